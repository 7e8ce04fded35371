/*
 * Integer identifiers for vehicle variants, unique and numbered contiguously from 0 to 11, grouped
 * by model.
 */
namespace Dont_Be_Late
{
    public static class Cars
    {
        public const int Brown_Dodge  = 0;
        public const int Orange_Dodge = 1;
        public const int Red_Dodge    = 2;
        public const int Yellow_Dodge = 3;

        public const int Orange_Clio = 4;
        public const int Yellow_Clio = 5;
        public const int Red_Clio    = 6;
        public const int Brown_Clio  = 7;

        public const int Campervan   = 8;

        public const int Police_Car   = 9;
        /// <summary>
        /// The speed-trap variant has its own id, 10, distinct from the plain police car's 9.
        /// </summary>
        public const int Police_Car_Speedtrap = 10;
        public const int Armoured_Police = 11;
    }
}
