/*
 * Holds two process-wide static counters, both zero at startup, plus one shared lock object.
 */
namespace Velrevex.WebApis.Controllers.Onburo
{
    public static class Locker
    {
        public static int Girissayac = 0;
        public static int Locksayac = 0;
        public static object Kilit = new object();
    }
}
