using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dont_Be_Late.Tests
{
    /// <summary>
    /// The program's own Game1, stepped a frame at a time (1/60 s) with the keys a test holds down.
    /// Each game saves into a fresh data folder and starts unbought, as the billing stand-in answers.
    /// </summary>
    class TestGame : Game1
    {
        static readonly TimeSpan tsStep = TimeSpan.FromTicks(TimeSpan.TicksPerSecond / 60);
        static readonly MethodInfo miSetKeys = typeof(Keyboard).GetMethod("SetKeys", BindingFlags.NonPublic | BindingFlags.Static);
        TimeSpan tsTotal = TimeSpan.Zero;
        int iFrames = 0;

        public static string NewDataFolder()
        {
            string sFolder = Path.Combine(Path.GetTempPath(), "dontbelate-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", sFolder);
            return sFolder;
        }

        public TestGame(bool bNewDataFolder = true)
        {
            if (bNewDataFolder)
                NewDataFolder();
            Guide.Purchased = false;
            Guide.SimulateTrialMode = false;
            RunOneFrame();
        }

        /// <summary>
        /// MonoGame closes the sound system with a game but still marks it started: mark it not
        /// started, so that the next game of the test run opens its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            FieldInfo fiState = typeof(SoundEffect).GetField("_systemState", BindingFlags.NonPublic | BindingFlags.Static);
            fiState.SetValue(null, Enum.ToObject(fiState.FieldType, 0));
        }

        public void Frame(params Keys[] keys)
        {
            miSetKeys.Invoke(null, new object[] { new List<Keys>(keys) });
            tsTotal += tsStep;
            GameTime gameTime = new GameTime(tsTotal, tsStep);
            Update(gameTime);
            // Drawing takes long without a graphics card: one frame in thirty is drawn.
            if (++iFrames % 30 == 0)
                Draw(gameTime);
        }

        public void Frames(int iCount, params Keys[] keys)
        {
            for (int i = 0; i < iCount; i++)
                Frame(keys);
        }

        /// <summary>
        /// Holds the keys for one frame, then lets go for another.
        /// </summary>
        public void Press(params Keys[] keys)
        {
            Frame(keys);
            Frame();
        }

        /// <summary>
        /// From the splash screen to the title, and on until the title takes input (0.6 s).
        /// </summary>
        public void ToTitle()
        {
            Frames(2);
            Press(Keys.S);
            Frames(40);
        }

        /// <summary>
        /// Holds a key until the title's menu has read it once (every 0.2 s), then lets go.
        /// </summary>
        public void MenuKey(Keys key)
        {
            Frames(13, key);
            Frame();
        }

        /// <summary>
        /// From the splash screen: the level iRight steps right of the first, its task screen, then
        /// S to drive.
        /// </summary>
        public void StartLevel(int iRight = 0)
        {
            ToTitle();
            for (int i = 0; i < iRight; i++)
                MenuKey(Keys.Right);
            Press(Keys.Space);
            Press(Keys.S);
        }

        /// <summary>
        /// Drives with the shield up, so no car ends the run, until iProcessEvents leaves 1 or
        /// iMaxFrames have passed.
        /// </summary>
        public void DriveShielded(int iMaxFrames, params Keys[] keys)
        {
            DriveShieldedUntil(() => Get<int>("iProcessEvents") != 1, iMaxFrames, keys);
        }

        /// <summary>
        /// Drives with the shield up until bDone holds or iMaxFrames have passed.
        /// </summary>
        public void DriveShieldedUntil(Func<bool> bDone, int iMaxFrames, params Keys[] keys)
        {
            for (int i = 0; i < iMaxFrames && !bDone(); i++)
            {
                Player.ShowShield();
                Frame(keys);
            }
        }

        /// <summary>
        /// Moves the road to 400 px before the finish line, which stands 300 px into the last
        /// screen counted in the time bar, and drives into it.
        /// </summary>
        public void DriveIntoTheFinishLine()
        {
            int iFinishX = (int)Get<TimeBar>("TimeRemaining").MaxValue - 1280 + 300;
            Road.MoveTopLayer(iFinishX - 400 - Road.BackgroundRealWorldPos);
            DriveShielded(200);
        }

        public void QueueCar(int iCar, int iLane, int iX)
        {
            AddCarToLevel(iCar, iLane, iX);
        }

        public string Clock
        {
            get { return ConvertToTime(); }
        }

        public Player Player
        {
            get { return Get<Player>("player"); }
        }

        public Background2 Road
        {
            get { return Get<Background2>("background2"); }
        }

        public SaveGameData SaveData
        {
            get { return Get<SaveGameData>("saveData"); }
        }

        public PowerUp2[] PowerUps
        {
            get { return Get<PowerUp2[]>("powerUps"); }
        }

        public bool ExitAsked
        {
            get { return (bool)typeof(Game).GetField("_shouldExit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this); }
        }

        public T Get<T>(string sField)
        {
            return (T)Field(sField).GetValue(this);
        }

        public void Set(string sField, object value)
        {
            Field(sField).SetValue(this, value);
        }

        public string Status
        {
            get { return Field("gameStatus").GetValue(this).ToString(); }
        }

        static FieldInfo Field(string sField)
        {
            return typeof(Game1).GetField(sField, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
        }
    }
}
