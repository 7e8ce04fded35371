// Stand-in for the Xbox LIVE Guide (Microsoft.Xna.Framework.GamerServices), which MonoGame does not
// have. It is a billing stand-in: nothing is sold here, so the game stays in trial mode. Only a
// test's own call may mark it bought, through the internal Purchased switch.
using System;

namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide
    {
        /// <summary>
        /// Set only by the tests; no start, setting or key reaches it.
        /// </summary>
        internal static bool Purchased = false;

        /// <summary>
        /// There is no Guide overlay here, so it is never on screen.
        /// </summary>
        public static bool IsVisible
        {
            get { return false; }
        }

        /// <summary>
        /// True keeps the trial on even for a bought game.
        /// </summary>
        public static bool SimulateTrialMode { get; set; }

        public static bool IsTrialMode
        {
            get { return SimulateTrialMode || !Purchased; }
        }

        public static void ShowMarketplace(PlayerIndex player)
        {
            Console.WriteLine("Marketplace asked for by player " + player + ": nothing is sold here.");
        }
    }
}
