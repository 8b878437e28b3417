using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;

namespace Velrevex.Base.Forms
{
    /// <summary>The "please wait" window shown while a menu form loads.</summary>
    public class BekleForm : WaitForm
    {
        public BekleForm()
        {
            Text = "Lütfen Bekleyiniz...";
        }
    }

    /// <summary>The wait window of the search forms (FrmAIDFiltre).</summary>
    public class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            Text = "Lütfen Bekleyiniz...";
        }
    }

    /// <summary>The start-up splash of the main form.</summary>
    public class BaseSplashScreenForm : SplashScreen
    {
        public BaseSplashScreenForm()
        {
            Text = "Velrevex";
        }
    }
}
