// Stand-in for the DevExpress WinForms suite (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm): splash and wait forms are not shown;
// the manager only records whether one was asked for.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public enum ParentFormState { Locked, Unlocked, Regular }
    public enum SplashFormStartPosition { Default, Manual, CenterScreen }
    public enum WaitAnimationType { Ring, Bar, Line, Default }

    public class SplashScreenManager : Component
    {
        private static SplashScreenManager active;
        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { ParentForm = parentForm; SplashFormType = splashFormType; }
        public SplashScreenManager(UserControl parentControl, Type splashFormType, bool useFadeIn, bool useFadeOut, Type parentType) { SplashFormType = splashFormType; }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool allowGlowEffect) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }
        public Form ParentForm { get; set; }
        public Type SplashFormType { get; }
        public string ActiveGlyphName { get; set; }
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible { get; private set; }
        public static SplashScreenManager Default => active ?? (active = new SplashScreenManager());

        public void ShowWaitForm() { IsSplashFormVisible = true; active = this; }
        public void CloseWaitForm() { IsSplashFormVisible = false; }
        public void SetWaitFormCaption(string caption) { }
        public void SetWaitFormDescription(string description) { }
        public void SendCommand(Enum cmd, object arg) { }

        public static void ShowForm(Type type) => Default.ShowWaitForm();
        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, SplashFormStartPosition startPos, Point location) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, ParentFormState parentFormState) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, SplashFormStartPosition startPos, Point location, ParentFormState parentFormState) => Default.ShowWaitForm();
        public static void ShowDefaultWaitForm() => Default.ShowWaitForm();
        public static void ShowDefaultWaitForm(string caption, string description) => Default.ShowWaitForm();
        public static void CloseForm() { if (active != null) active.IsSplashFormVisible = false; }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) => CloseForm();
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm) => CloseForm();
        public static void CloseDefaultWaitForm() => CloseForm();
    }

    public class SplashScreen : XtraEditors.XtraForm
    {
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        public string Caption { get; set; } = "";
        public string Description { get; set; } = "";
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
        public XtraSplashScreen.WaitAnimationType WaitAnimationType { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class WaitForm : XtraEditors.XtraForm
    {
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}
