// Stand-in for the document scanner (a device): the Windows Image Acquisition automation types the
// document form (Velrevex.Base's DysDokumanForm) and the WIA interfaces in Velrevex.Base/WIA name. This
// machine has no scanner: the device selection finds none and returns null, as a cancelled
// selection does, and the form says that no scanner was chosen.
namespace WIA
{
    public class CommonDialog
    {
        public Device ShowSelectDevice(object DeviceType = null, bool AlwaysSelectDevice = false, bool CancelError = false)
        {
            return null;
        }
    }

    public class Device
    {
        public string DeviceID { get; set; }
    }

    public class Item
    {
        public Properties Properties { get; set; }
    }

    public class Properties
    {
    }
}
