/*
 * Holds one shared GamerServicesManager reference, null until some code assigns it.
 */
namespace Dont_Be_Late
{
    public static class Globals
    {
        public static GamerServicesManager gamerServices;
    }
}
