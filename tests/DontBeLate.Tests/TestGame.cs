using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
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

        public void Frame(params Keys[] keys)
        {
            miSetKeys.Invoke(null, new object[] { new List<Keys>(keys) });
            tsTotal += tsStep;
            GameTime gameTime = new GameTime(tsTotal, tsStep);
            Update(gameTime);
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
            get { return Field("iGameStarted").GetValue(this).ToString(); }
        }

        static FieldInfo Field(string sField)
        {
            return typeof(Game1).GetField(sField, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
        }
    }
}
