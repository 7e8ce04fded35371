/*
 * Constant lane values for each vehicle kind, with Top, Middle and Bottom values rising in that
 * order.
 */
namespace Dont_Be_Late
{
    public static class CarPosition
    {
        public const int Dodge_Top    = 295;
        public const int Dodge_Middle = 430;
        public const int Dodge_Bottom = 570;

        public const int Clio_Top    = 295;
        public const int Clio_Middle = 430;
        public const int Clio_Bottom = 570;

        /// <summary>
        /// Campervan and armoured police use 275/400/540, each 20 or 30 below the 295/430/570
        /// shared by the other kinds.
        /// </summary>
        public const int Campervan_Top    = 275;
        public const int Campervan_Middle = 400;
        public const int Campervan_Bottom = 540;

        public const int Police_Car_Top    = 295;
        public const int Police_Car_Middle = 430;
        public const int Police_Car_Bottom = 570;

        public const int Armoured_Police_Top    = 275;
        public const int Armoured_Police_Middle = 400;
        public const int Armoured_Police_Bottom = 540;
    }
}
