using System;
using Microsoft.Xna.Framework;

namespace Dont_Be_Late
{
    /// <summary>
    /// The level's countdown. It runs only in frames that check it, so it stands still while
    /// nothing asks.
    /// </summary>
    class ClockTimer
    {
        private float fSecondsLeft = 0f;

        private int iSecondsLeft = 0;

        private TimeSpan tsLastFrame = TimeSpan.MinValue;

        /// <summary>
        /// Whole seconds left at the last check.
        /// </summary>
        public int remainingTime
        {
            get { return iSecondsLeft; }
        }

        public void start(int iSeconds)
        {
            fSecondsLeft = iSeconds;
            iSecondsLeft = iSeconds;
        }

        /// <summary>
        /// Takes off the time of the frame it is called for, once however often that frame asks,
        /// and returns the whole seconds left, never below 0.
        /// </summary>
        public int checkTime(GameTime gameTime)
        {
            if (gameTime.TotalGameTime != tsLastFrame)
            {
                tsLastFrame = gameTime.TotalGameTime;
                fSecondsLeft -= (float)gameTime.ElapsedGameTime.TotalSeconds;
            }
            iSecondsLeft = Math.Max(0, (int)fSecondsLeft);
            return iSecondsLeft;
        }
    }
}
