/*
 * Integer screen identifiers, unique and numbered contiguously from 0 to 16, seventeen values in
 * all.
 */
namespace Dont_Be_Late
{
    public static class TopScreens
    {
        public const int Houses1        = 0;
        public const int Pizza          = 1;
        public const int Coffee         = 2;
        public const int Movie          = 3;
        public const int BoxOffice      = 4;
        public const int Burger         = 5;
        public const int CarWash        = 6;
        public const int CupCake        = 7;
        public const int Doughnut       = 8;
        public const int Flowers        = 9;
        public const int HotDog         = 10;
        public const int IceCream       = 11;
        public const int Noodles        = 12;
        public const int Ring   = 13;
        public const int Sushi = 14;
        public const int Grass = 15;
        /// <summary>
        /// GirlfriendHouse has the highest id, 16, so it closes the contiguous range and maps to
        /// exactly one name.
        /// </summary>
        public const int GirlfriendHouse = 16;
    }
}
