/*
 * Checks that progress carries from one run to the next. A game that finishes a level saves the
 * unlock, score and coins, and a later game in the same data folder reads them back. A save with
 * missing parts loads with them filled in, and a cut-off save is ignored. The trial caps play at
 * three levels whatever the save holds, while a bought game can play beyond that. Each progress
 * test points the save location at one folder first, then builds its games with TestGame(false) so
 * they keep that folder instead of taking a new one.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Dont_Be_Late.Tests
{
    public class ProgressTests
    {
        /// <summary>
        /// The game's save path under a data folder. NewDataFolder points XDG_DATA_HOME at that
        /// folder, and these tests expect the save to appear at this path.
        /// </summary>
        static string SaveFile(string sDataFolder)
        {
            return Path.Combine(sDataFolder, "DontBeLateForYourDate_StorageContainer", "DontBeLateSaveGame.dat");
        }

        /// <summary>
        /// A save with every level open, as a bought game could leave it.
        /// </summary>
        static string WriteSaveWithEveryLevelOpen()
        {
            // Making the folder here also sets XDG_DATA_HOME, so callers must build their game
            // with TestGame(false) afterwards or it would look in another folder.
            string sFolder = TestGame.NewDataFolder();
            SaveGameData data = new SaveGameData();
            // All 30 entries are 1, so every level reads as open; the scores and the four upgrade
            // entries start at zero.
            data.UnlockedLevel = Enumerable.Repeat(1, 30).ToArray();
            data.LevelScore = new int[30];
            data.UpgradesPurchased = new int[4];
            // File.Create does not make directories, so the container folder has to exist first.
            Directory.CreateDirectory(Path.GetDirectoryName(SaveFile(sFolder)));
            using (Stream stream = File.Create(SaveFile(sFolder)))
                new XmlSerializer(typeof(SaveGameData)).Serialize(stream, data);
            return sFolder;
        }

        [Fact]
        public void ACompletedLevelIsSavedAndTheNextStartOpensTheNextLevel()
        {
            // Both games below share this folder, so the second one reads what the first one
            // saved.
            string sFolder = TestGame.NewDataFolder();
            int iScore, iCoins;
            using (TestGame game = new TestGame(false))
            {
                game.ToTitle();
                // With no save yet the fresh data stays: only the first level is open.
                Assert.Null(game.Get<SaveGameData>("loadedData"));
                Assert.Equal(new[] { 1, 0 }, game.SaveData.UnlockedLevel.Take(2));
                // Space opens level 0's task screen and S starts the drive, the same steps
                // StartLevel takes.
                game.Press(Keys.Space);
                game.Press(Keys.S);
                game.PowerUps[1].Collected = true;
                game.PowerUps[3].Collected = true;
                // The coin count is set directly, so the saved total has a known run to match.
                game.Set("iPlayerCoins", 12);
                game.DriveIntoTheFinishLine();
                // Score and coins are read after the finish, so anything the finish adds is part
                // of what the next game must show.
                iScore = game.Get<int>("iPlayerScore");
                iCoins = game.Get<int>("iPlayerCoins");
                game.Frames(10);
                Assert.True(File.Exists(SaveFile(sFolder)));
            }
            using (TestGame game = new TestGame(false))
            {
                game.ToTitle();
                // loadedData is set only when a save was read; in the first game it stayed null.
                Assert.NotNull(game.Get<SaveGameData>("loadedData"));
                Assert.Equal(1, game.SaveData.UnlockedLevel[1]);
                Assert.Equal(iScore, game.SaveData.LevelScore[0]);
                Assert.Equal(iCoins, game.SaveData.TotalCoins);
                // One step right selects the second level, and reaching TaskScreen shows that the
                // saved unlock is honoured.
                game.MenuKey(Keys.Right);
                game.Press(Keys.Space);
                Assert.Equal("TaskScreen", game.Status);
            }
        }

        [Fact]
        public void ASaveWithoutLevelsOrUpgradesLoadsRepairedAndABrokenOneIsSkipped()
        {
            string sFolder = TestGame.NewDataFolder();
            Directory.CreateDirectory(Path.GetDirectoryName(SaveFile(sFolder)));
            // The save holds only TotalCoins, with no level, score or upgrade arrays.
            File.WriteAllText(SaveFile(sFolder), "<?xml version=\"1.0\"?><SaveGameData><TotalCoins>7</TotalCoins></SaveGameData>");
            using (TestGame game = new TestGame(false))
            {
                game.ToTitle();
                Assert.Equal(7, game.SaveData.TotalCoins);
                // Loading fills in the missing arrays: 30 levels with only the first open (sum 1)
                // and four upgrades at zero, while the saved coin count of 7 is kept.
                Assert.Equal(30, game.SaveData.UnlockedLevel.Length);
                Assert.Equal(1, game.SaveData.UnlockedLevel.Sum());
                Assert.Equal(1, game.SaveData.UnlockedLevel[0]);
                Assert.Equal(new int[4], game.SaveData.UpgradesPurchased);
            }

            // A save cut off part way is skipped, and the fresh data stays.
            File.WriteAllText(SaveFile(sFolder), "<?xml version=\"1.0\"?><SaveGameData><TotalCoins>7");
            using (TestGame game = new TestGame(false))
            {
                game.ToTitle();
                // loadedData stays null and the coins fall back to 0, not the 7 written in the
                // broken file.
                Assert.Null(game.Get<SaveGameData>("loadedData"));
                Assert.Equal(0, game.SaveData.TotalCoins);
                Assert.Equal(1, game.SaveData.UnlockedLevel[0]);
            }
        }

        [Fact]
        public void TheTrialLocksEveryLevelAboveTheThirdAndNothingUnlocksIt()
        {
            // The save opens all 30 levels, so any lock seen below comes from the trial.
            WriteSaveWithEveryLevelOpen();
            using (TestGame game = new TestGame(false))
            {
                game.ToTitle();
                // TestGame starts every game unbought, so the game reports trial mode here.
                Assert.True(Globals.gamerServices.IsTrialMode);
                // Levels one to three stay open, but the fourth and fifth read 0 despite the save.
                Assert.Equal(new[] { 1, 1, 1, 0, 0 }, game.SaveData.UnlockedLevel.Take(5));
                // Three steps right select index 3, the fourth level.
                for (int i = 0; i < 3; i++)
                    game.MenuKey(Keys.Right);
                // Whatever the save says, the trial refuses the fourth level.
                game.SaveData.UnlockedLevel[3] = 1;
                game.Press(Keys.Space);
                Assert.Equal("TitleScreen", game.Status);
                // The status stays on the title, and the test takes the low error-effect timer as
                // the sign that the press was refused on this frame.
                Assert.True(game.Get<float>("fMenuSelectErrorFXDelayTimer") < 0.1f);

                game.Frames(40);
                // After pressing R the game is still in the trial, and after another wait the
                // fourth level is still refused.
                game.Press(Keys.R);
                Assert.True(Globals.gamerServices.IsTrialMode);
                game.Frames(40);
                game.Press(Keys.Space);
                Assert.Equal("TitleScreen", game.Status);

                // X on the game-over screen asks the marketplace, which sells nothing.
                game.MenuKey(Keys.Left);
                // Going back one step selects the third level, which the trial allows, so a run
                // can reach the game-over screen.
                game.Frames(40);
                game.Press(Keys.Space);
                game.Press(Keys.S);
                // The clock is restarted with 1, and the shield is kept up so no crash intervenes.
                // Within the frames given the run reaches iProcessEvents 3, the state the X press
                // below relies on.
                game.Get<ClockTimer>("gameClockTimer").start(1);
                game.DriveShielded(100);
                game.Frames(150);
                Assert.Equal(3, game.Get<int>("iProcessEvents"));
                StringWriter output = new StringWriter();
                TextWriter console = Console.Out;
                // Console output is captured around the X press so the marketplace message can be
                // checked. The finally block restores Console.Out even if the press throws,
                // because later tests in this run share the console.
                Console.SetOut(output);
                try
                {
                    game.Press(Keys.X);
                }
                finally
                {
                    Console.SetOut(console);
                }
                Assert.Contains("Marketplace", output.ToString());
                Assert.Equal("TitleScreen", game.Status);
                // Nothing was bought, so the game is back on the title and still in the trial.
                Assert.True(Globals.gamerServices.IsTrialMode);
            }
        }

        [Fact]
        public void ABoughtGameStartsASavedLevelAboveTheThird()
        {
            WriteSaveWithEveryLevelOpen();
            using (TestGame game = new TestGame(false))
            {
                // This is set after the constructor, which clears it, and before the title, so the
                // game reads itself as bought.
                Guide.Purchased = true;
                game.ToTitle();
                Assert.False(Globals.gamerServices.IsTrialMode);
                // Without the trial, the saved unlock of the fifth level (index 4) is kept.
                Assert.Equal(1, game.SaveData.UnlockedLevel[4]);
                // With bombs only bought, the fifth level's bombs do 5 damage.
                game.SaveData.UpgradesPurchased[0] = 1;
                // Four steps right select index 4. TaskScreen and iLevelSelected 4 then show that
                // a level above the third starts.
                for (int i = 0; i < 4; i++)
                    game.MenuKey(Keys.Right);
                game.Press(Keys.Space);
                Assert.Equal("TaskScreen", game.Status);
                Assert.Equal(4, game.Get<int>("iLevelSelected"));
                Assert.Equal(5, game.Player.BulletDamage);

                // T simulates the trial even for a bought game.
                game.Press(Keys.Back);
                game.Frames(60);
                game.Press(Keys.T);
                Assert.True(Globals.gamerServices.IsTrialMode);
            }
        }

        [Fact]
        public void TheTitleMenuMovesWrapsAndOpensItsScreens()
        {
            using (TestGame game = new TestGame())
            {
                game.ToTitle();
                // The menu behaves as a 20-entry grid of five columns. Left from 0 wraps to 19 and
                // Right from 19 wraps to 0. Down adds 5 and Up subtracts 5, but Up at 0 stays at 0
                // and Down at 15 stays at 15.
                Keys[] keys = { Keys.Left, Keys.Right, Keys.Down, Keys.Up, Keys.Up, Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.Right, Keys.Right, Keys.Right, Keys.Right, Keys.Right };
                int[] expected = { 19, 0, 5, 0, 0, 5, 10, 15, 15, 16, 17, 18, 19, 0 };
                for (int i = 0; i < keys.Length; i++)
                {
                    game.MenuKey(keys[i]);
                    Assert.Equal(expected[i], game.Get<int>("iCurrentMenuLevelSelected"));
                }

                game.Press(Keys.Y);
                Assert.Equal("Controls", game.Status);
                game.Press(Keys.Back);
                Assert.Equal("TitleScreen", game.Status);
                game.Press(Keys.Q);
                Assert.Equal("ExitScreen", game.Status);
                game.Press(Keys.Back);
                Assert.Equal("TitleScreen", game.Status);
                // A second Q alone does not ask the game to exit; only Space afterwards does.
                game.Press(Keys.Q);
                Assert.False(game.ExitAsked);
                game.Press(Keys.Space);
                Assert.True(game.ExitAsked);
            }
        }
    }
}
