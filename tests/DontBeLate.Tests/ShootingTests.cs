/*
 * Checks the game's shooting and crash rules frame by frame. A shot costs ammo and removes a car,
 * an armoured car takes three hits, and a crash explodes the player but takes a life only after a
 * wait. The sprite, explosion and bullet types are also stepped under fixed 0.1 s updates. The
 * game tests drive TestGame, read its private fields by name, and count live shots with
 * ActiveBullets; the last test builds the sprite types directly.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Dont_Be_Late.Tests
{
    public class ShootingTests
    {
        /// <summary>
        /// Counts shots still in flight in the game's private bullets array. A shot that hits, or
        /// that leaves the screen, stops counting.
        /// </summary>
        static int ActiveBullets(TestGame game)
        {
            return game.Get<Bullet[]>("bullets").Count(b => b.IsActive);
        }

        [Fact]
        public void SpaceFiresAShotThatDestroysACarAndNothingWithoutAmmo()
        {
            using (TestGame game = new TestGame())
            {
                game.StartLevel();
                Enemy[] enemies = game.Get<Enemy[]>("Enemies");
                // Level 0's first car comes on screen in the player's lane.
                game.Frames(60);
                // The index of the first live enemy; the same index picks out its explosion below.
                int iCar = Array.FindIndex(enemies, e => e.IsActive);
                Assert.True(iCar >= 0);

                game.Press(Keys.Space);
                // One press fires exactly one shot and leaves 19 rounds.
                Assert.Equal(19, game.Player.Ammo);
                Assert.Equal(1, ActiveBullets(game));
                // Steps at most 100 frames and stops once the car is gone, so a miss fails the
                // assert instead of looping forever.
                for (int i = 0; i < 100 && enemies[iCar].IsActive; i++)
                    game.Frame();
                Assert.False(enemies[iCar].IsActive);
                // The kill scores 10, the explosion plays in the enemy's own slot, and the hit
                // uses up the shot.
                Assert.Equal(10, game.Get<int>("iPlayerScore"));
                Assert.True(game.Get<Explosion[]>("Explosions")[iCar].IsActive);
                Assert.Equal(0, ActiveBullets(game));

                game.Player.Ammo = 0;
                // The same 20-frame wait that the armoured test leaves between shots comes first.
                // Then a press with no ammo fires nothing, and ammo stays at 0 rather than going
                // below.
                game.Frames(20);
                game.Press(Keys.Space);
                Assert.Equal(0, ActiveBullets(game));
                Assert.Equal(0, game.Player.Ammo);
            }
        }

        [Fact]
        public void AnArmouredCarTakesThreeHits()
        {
            using (TestGame game = new TestGame())
            {
                game.StartLevel();
                // AddCarToLevel queues an armoured police car at x 1100, and one frame lets it
                // become active.
                game.QueueCar(Cars.Armoured_Police, CarPosition.Armoured_Police_Top, 1100);
                game.Frame();
                // Health 100 singles out the queued car among the live enemies.
                Enemy armoured = game.Get<Enemy[]>("Enemies").First(e => e.IsActive && e.Health == 100);
                for (int iShot = 1; iShot <= 3; iShot++)
                {
                    // Before each shot the test waits 20 frames, then fires and steps until no
                    // shot is in flight. The car must survive shots 1 and 2 and be gone after shot
                    // 3.
                    game.Frames(20);
                    game.Press(Keys.Space);
                    for (int i = 0; i < 60 && ActiveBullets(game) > 0; i++)
                        game.Frame();
                    Assert.Equal(iShot < 3, armoured.IsActive);
                }
                // The run scores 10 in all for the three hits on the one car.
                Assert.Equal(10, game.Get<int>("iPlayerScore"));
            }
        }

        [Fact]
        public void ACrashExplodesThePlayerAndAfterTheWaitALifeIsGoneAndTheShieldIsUp()
        {
            using (TestGame game = new TestGame())
            {
                game.StartLevel();
                // The player starts in the lane of level 0's first car and drives into it.
                for (int i = 0; i < 400 && game.Get<int>("iProcessEvents") == 1; i++)
                    game.Frame();
                // iProcessEvents reads 0 after the crash. Slot 30 of Explosions plays the player's
                // blast, and the life count still reads 3 during the wait.
                Assert.Equal(0, game.Get<int>("iProcessEvents"));
                Assert.True(game.Get<Explosion[]>("Explosions")[30].IsActive);
                Assert.Equal(3, game.Get<int>("iLivesLeft"));

                // After 125 more frames iProcessEvents is back at 1, with one life fewer and the
                // shield on.
                game.Frames(125);
                Assert.Equal(1, game.Get<int>("iProcessEvents"));
                Assert.Equal(2, game.Get<int>("iLivesLeft"));
                Assert.True(game.Player.ShieldOn);
            }
        }

        [Fact]
        public void SpritesStepAndLoopExplosionsPlayOnceAndShotsLeaveOnTheirSide()
        {
            using (TestGame game = new TestGame())
            {
                Texture2D coins = game.Content.Load<Texture2D>("Textures\\coin2");
                GameTime tenth = new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(0.1));

                // With FrameLength 0.25 and 0.1 s updates, the third update brings the total to
                // 0.3 s, past 0.25, and frame 1 shows. Three more updates bring it back to frame
                // 0, giving {0,0,1,1,1,0}.
                AnimatedSprite sprite = new AnimatedSprite(coins, 0, 0, 46, 44, 2);
                sprite.FrameLength = 0.25f;
                int[] frames = new int[6];
                for (int i = 0; i < 6; i++)
                {
                    sprite.Update(tenth);
                    frames[i] = sprite.Frame;
                }
                Assert.Equal(new[] { 0, 0, 1, 1, 1, 0 }, frames);
                sprite.IsAnimating = false;
                for (int i = 0; i < 6; i++)
                    sprite.Update(tenth);
                Assert.Equal(0, sprite.Frame);

                Explosion explosion = new Explosion(game.Content.Load<Texture2D>("Textures\\Explosion2"), 0, 64, 64, 64, 16);
                explosion.Activate(500, 300);
                int iUpdates = 0;
                // The 100-update cap ends the loop even if the explosion never finishes.
                while (explosion.IsActive && iUpdates < 100)
                {
                    explosion.Update(tenth, 0);
                    iUpdates++;
                }
                // Each frame shows a little over 0.05 s, so two updates of 0.1 s a frame.
                Assert.Equal(16, iUpdates);

                // Facing 0 sends the shot right until its left edge is past x 1280, and facing 1
                // sends it left until its right edge is below 0. Either way the shot turns itself
                // off.
                foreach (int iFacing in new[] { 0, 1 })
                {
                    Bullet bullet = new Bullet();
                    bullet.Fire(600, 300, iFacing, true);
                    for (int i = 0; i < 100 && bullet.IsActive; i++)
                        bullet.Update(tenth);
                    Assert.False(bullet.IsActive);
                    if (iFacing == 0)
                        Assert.True(bullet.BoundingBox.Left > 1280);
                    else
                        Assert.True(bullet.BoundingBox.Right < 0);
                }
            }
        }
    }
}
