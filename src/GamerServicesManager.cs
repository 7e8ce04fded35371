using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;

namespace Dont_Be_Late
{
    /// <summary>
    /// The game's trial and purchase checks, handed on to the Guide. Nothing here passes the trial:
    /// only a bought game leaves it.
    /// </summary>
    public class GamerServicesManager
    {
        public GamerServicesManager(Game game)
        {
        }

        public bool IsTrialMode
        {
            get { return Guide.IsTrialMode; }
        }

        /// <summary>
        /// True simulates the trial even for a bought game; false drops that simulation.
        /// </summary>
        public bool EnterTrialMode
        {
            get { return Guide.SimulateTrialMode; }
            set { Guide.SimulateTrialMode = value; }
        }

        public void ShowPurchase(PlayerIndex player)
        {
            Guide.ShowMarketplace(player);
        }
    }
}
