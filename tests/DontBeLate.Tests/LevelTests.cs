/*
 * xUnit tests that play levels through a TestGame, each inside its own using block so the game is
 * disposed when the test ends. A test moves the game on with frame and key-press calls, then
 * checks the status string, the HUD clock text and private game fields that it reads or writes by
 * name through Get and Set. The PowerUps indices are the same throughout: 0 is the ammo pickup,
 * and 1 and 3 are the first level's two required errands. Long waits go through the shielded
 * driving helpers, which take the condition to wait for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Dont_Be_Late.Tests
{
    public class LevelTests
    {
        [Fact]
        public void TheFirstLevelShowsItsErrandsAndSStartsTheClock()
        {
            using (TestGame game = new TestGame())
            {
                game.ToTitle();
                game.Press(Keys.Space);
                // Space on the title screen leads to the task screen, where errands 3 and 1 are
                // listed at costs of 20 and 25, and no other pickup is required.
                Assert.Equal("TaskScreen", game.Status);
                PowerUp2[] powerUps = game.PowerUps;
                Assert.True(powerUps[3].Required);
                Assert.Equal(20, powerUps[3].Cost);
                Assert.True(powerUps[1].Required);
                Assert.Equal(25, powerUps[1].Cost);
                Assert.Equal(2, powerUps.Count(p => p.Required));

                // The clock stands still on the task screen.
                game.Frames(120);
                game.Frame(Keys.S);
                Assert.Equal("GamePlaying", game.Status);
                // ClockTimer casts its float count down to whole seconds. The shown time therefore
                // changes as soon as the count crosses a whole second, not after a full second of
                // play.
                Assert.Equal("2:14", game.Clock);
                game.Frames(30);
                Assert.Equal("2:13", game.Clock);
            }
        }

        [Fact]
        public void DrivingChangesSpeedScrollsTheRoadAndBringsTheQueuedCars()
        {
            using (TestGame game = new TestGame())
            {
                game.StartLevel();
                Speedometer speedo = game.Get<Speedometer>("Speedo");
                float fNeedle = speedo.CurrentValue;
                game.Frames(60, Keys.D2);
                // Holding 2 for 60 frames leaves the scroll rate at 8, with the needle raised but
                // not above 178.
                Assert.Equal(8, game.Player.ScrollRate);
                Assert.True(speedo.CurrentValue > fNeedle && speedo.CurrentValue <= 178f);

                int iRoad = game.Road.BackgroundRealWorldPos;
                game.Frame();
                // At rate 8 the road moves 16 per frame, twice the rate.
                Assert.Equal(iRoad + 16, game.Road.BackgroundRealWorldPos);

                game.Frames(60, Keys.D1);
                Assert.Equal(4, game.Player.ScrollRate);
                fNeedle = speedo.CurrentValue;
                game.Frame();
                // After the rate falls back to 4, the needle drops by exactly 2 in one frame
                // instead of going straight to the new speed.
                Assert.Equal(fNeedle - 2f, speedo.CurrentValue);

                // Drawing the HUD's time bar makes no new texture.
                IList resources = (IList)typeof(GraphicsDevice).GetField("_resources", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game.GraphicsDevice);
                // This reads MonoGame's private list of graphics resources, so a texture created
                // on every draw of the time bar would show up as a larger count after 60 frames.
                int iResources = resources.Count;
                game.Frames(60);
                Assert.Equal(iResources, resources.Count);

                List<EnemyDetails> queue = game.Get<List<EnemyDetails>>("EnemyLevelDetails");
                // Done is 1 once a queued car has been spawned. The car must also be active with
                // its left edge inside the 1280-wide screen.
                Assert.Equal(1, queue[0].Done);
                Assert.Contains(game.Get<Enemy[]>("Enemies"), e => e.IsActive && e.GetScreenX < 1280);
            }
        }

        [Fact]
        public void CoinsAreCollectedAndAnErrandShowsWhenAffordableAndIsBought()
        {
            using (TestGame game = new TestGame())
            {
                game.StartLevel();
                // The first coin wave has a coin in the player's lane.
                game.DriveShieldedUntil(() => game.Get<int>("iPlayerCoins") != 0, 600, Keys.D2);
                Assert.Equal(1, game.Get<int>("iPlayerCoins"));
                // The first coin gives 1 coin and 10 points.
                Assert.Equal(10, game.Get<int>("iPlayerScore"));

                PowerUp2 pizza = game.PowerUps[1];
                Assert.False(pizza.IsVisible);
                game.Set("iPlayerCoins", 30);
                game.Frame();
                // The pizza errand stays hidden until the coins cover its cost; 30 coins make it
                // visible on the next frame.
                Assert.True(pizza.IsVisible);
                int iCoins = 30;
                // iCoins is read before each frame, so after the loop it holds the count from just
                // before the buying frame. For example, 30 becomes 5 once the cost of 25 is taken.
                for (int i = 0; i < 600 && !pizza.Collected; i++)
                {
                    iCoins = game.Get<int>("iPlayerCoins");
                    game.Player.ShowShield();
                    game.Frame();
                }
                Assert.True(pizza.Collected);
                Assert.Equal(iCoins - 25, game.Get<int>("iPlayerCoins"));
                // A bought errand is taken out of play as well as marked collected.
                Assert.False(pizza.IsActive);
            }
        }

        [Fact]
        public void TheAmmoPickupAddsTwentyRoundsAndComesBackAtItsNextPlace()
        {
            using (TestGame game = new TestGame())
            {
                game.StartLevel();
                // Level 0's first ammo pickup stands in the bottom lane.
                game.Frames(60, Keys.Down);
                PowerUp2 ammo = game.PowerUps[0];
                game.DriveShieldedUntil(() => game.Player.Ammo != 20, 1000, Keys.D2);
                Assert.Equal(40, game.Player.Ammo);
                // The ammo pickup is hidden after use but stays active. PowerUp2.Update moves it
                // to its next place once the current one has scrolled off the left edge, and shows
                // it again there.
                Assert.False(ammo.IsVisible);
                Assert.True(ammo.IsActive);
                game.DriveShieldedUntil(() => ammo.IsVisible, 100, Keys.D2);
                Assert.True(ammo.IsVisible);
                // CollisionBox takes the world position away from the place's x, so the new place
                // starts on screen past x 1000.
                Assert.True(ammo.CollisionBox.Left > 1000);
            }
        }

        [Fact]
        public void WithEveryErrandTheFinishLineCompletesTheLevelAndSpaceReturnsToTheTitle()
        {
            using (TestGame game = new TestGame())
            {
                game.StartLevel();
                // Both required errands are marked as collected directly, so the run goes straight
                // to the finish line.
                game.PowerUps[1].Collected = true;
                game.PowerUps[3].Collected = true;
                game.DriveIntoTheFinishLine();
                Assert.Equal(2, game.Get<int>("iProcessEvents"));
                // Finishing the level unlocks level 1 in the saved data.
                Assert.Equal(1, game.SaveData.UnlockedLevel[1]);
                Assert.Equal("Next Level Unlocked", game.Get<string>("sNextLevelUnlocked"));

                game.Frames(30);
                game.Press(Keys.Space);
                Assert.Equal("TitleScreen", game.Status);
            }
        }

        [Fact]
        public void AMissedErrandFailsTheLevelAndTimeOutEndsTheRunWithoutCostingALife()
        {
            using (TestGame game = new TestGame())
            {
                game.StartLevel();
                // Only errand 3 is collected here, so errand 1 is missed.
                game.PowerUps[3].Collected = true;
                game.DriveIntoTheFinishLine();
                Assert.True(game.Get<bool>("bFailedToCollectEverything"));
                game.Frames(125);
                // The billing stand-in answers unpaid, so the run ends on the game-over screen.
                Assert.Equal(3, game.Get<int>("iProcessEvents"));
                // Neither failure costs a life, and level 1 stays locked.
                Assert.Equal(3, game.Get<int>("iLivesLeft"));
                Assert.Equal(0, game.SaveData.UnlockedLevel[1]);
            }
            using (TestGame game = new TestGame())
            {
                game.StartLevel();
                // start resets both the float and the whole-second counts, so one second is left
                // and the clock runs out within the 100 frames.
                game.Get<ClockTimer>("gameClockTimer").start(1);
                game.DriveShielded(100);
                Assert.True(game.Get<bool>("bOutOfTime"));
                // remainingTime is held at 0 by ClockTimer's Math.Max even after the count goes
                // negative.
                Assert.Equal(0, game.Get<ClockTimer>("gameClockTimer").remainingTime);
                game.Frames(125);
                Assert.Equal(3, game.Get<int>("iProcessEvents"));
                Assert.Equal(3, game.Get<int>("iLivesLeft"));
            }
        }

        [Fact]
        public void PassingASpeedTrapFastSoundsTheSirenAndQueuesThePolice()
        {
            using (TestGame game = new TestGame())
            {
                game.ToTitle();
                // Level 1 is unlocked in the save data before Right selects it on the title menu.
                game.SaveData.UnlockedLevel[1] = 1;
                game.MenuKey(Keys.Right);
                game.Press(Keys.Space);
                game.Press(Keys.S);
                // A trap passed at the starting rate of 4 lets the player by.
                game.QueueCar(Cars.Police_Car_Speedtrap, CarPosition.Police_Car_Middle, 1600);
                game.DriveShielded(450);
                // This trap has already scrolled off the left edge with no catch counted.
                Assert.Contains(game.Get<Enemy[]>("Enemies"), e => e.IsSpeedTrap && e.GetScreenX < 0);
                Assert.Equal(0, game.Get<int>("iCaughtSpeeding"));

                // Level 1's own trap, passed at rate 8.
                game.DriveShieldedUntil(() => game.Get<int>("iCaughtSpeeding") != 0, 1500, Keys.D2);
                Assert.Equal(1, game.Get<int>("iCaughtSpeeding"));
                Assert.Equal(Microsoft.Xna.Framework.Audio.SoundState.Playing, game.Get<Microsoft.Xna.Framework.Audio.SoundEffectInstance>("PoliceSirenFX").State);
                List<EnemyDetails> queue = game.Get<List<EnemyDetails>>("EnemyLevelDetails");
                game.DriveShieldedUntil(() => queue.Any(d => d.CarType == Cars.Police_Car), 1500, Keys.D2);
                // The police car is expected at the front of the queue.
                Assert.Equal(Cars.Police_Car, queue[0].CarType);
            }
        }

        [Fact]
        public void EscapePausesBackspaceResumesAndYGoesToTheTitle()
        {
            using (TestGame game = new TestGame())
            {
                game.StartLevel();
                game.Frames(5);
                game.Press(Keys.Escape);
                Assert.Equal("GamePaused", game.Status);
                string sClock = game.Clock;
                game.Frames(120);
                // The clock text does not change during 120 paused frames.
                Assert.Equal(sClock, game.Clock);
                game.Press(Keys.Back);
                Assert.Equal("GamePlaying", game.Status);
                game.Frames(5);
                game.Press(Keys.Escape);
                game.Press(Keys.Y);
                // From the pause screen, Y leaves the level for the title screen.
                Assert.Equal("TitleScreen", game.Status);
            }
        }
    }
}
