/*
 * Holds one boss's health, position and type as plain read-write properties with no range checks,
 * plus an active flag that only Deactivate changes here.
 */
namespace Dont_Be_Late
{
    /// <summary>
    /// The boss that BigBossHit damages.
    /// </summary>
    class Boss
    {
        private int iHealth;

        private int iX;

        private int iY;

        private int iBossType;

        private bool bActive;

        /// <summary>
        /// Health is stored as given, so damage that takes it past zero leaves a negative value.
        /// </summary>
        public int Health
        {
            get { return iHealth; }
            set { iHealth = value; }
        }

        public int X
        {
            get { return iX; }
            set { iX = value; }
        }

        public int Y
        {
            get { return iY; }
            set { iY = value; }
        }

        public int BossType
        {
            get { return iBossType; }
            set { iBossType = value; }
        }

        public void Deactivate()
        {
            bActive = false;
        }
    }
}
