/*
 * Lazily creates one shared VelrevexBaseHelper on first read of Instance, then returns that same
 * object on later reads.
 */
namespace Velrevex.Base
{
    public class VelrevexBaseHelper
    {
        private static VelrevexBaseHelper _instance;

        public VelrevexBaseHelper()
        {
        }


        public static VelrevexBaseHelper Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new VelrevexBaseHelper();
                return _instance;
            }
        }
    }
}
