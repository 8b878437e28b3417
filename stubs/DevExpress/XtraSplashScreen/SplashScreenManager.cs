// Stand-in for the DevExpress WinForms suite (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm): splash and wait forms are not shown;
// the manager only records whether one was asked for.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public enum ParentFormState { Locked }
    public enum SplashFormStartPosition { Default }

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
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible { get; private set; }
        /// <summary>
        /// Created on first use and never null, unlike DevExpress's Default, which is null while no
        /// splash or wait form is shown.
        /// </summary>
        public static SplashScreenManager Default => active ?? (active = new SplashScreenManager());

        public void ShowWaitForm() { IsSplashFormVisible = true; active = this; }
        public void CloseWaitForm() { IsSplashFormVisible = false; }
        public void SetWaitFormCaption(string caption) { }
        public void SetWaitFormDescription(string description) { }

        /// <summary>
        /// Every overload ignores its type, parent, position and throwExceptionIfAlreadyOpened, and
        /// only flags Default as showing.
        /// </summary>
        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, SplashFormStartPosition startPos, Point location) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, ParentFormState parentFormState) => Default.ShowWaitForm();
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, SplashFormStartPosition startPos, Point location, ParentFormState parentFormState) => Default.ShowWaitForm();
        public static void CloseForm() { if (active != null) active.IsSplashFormVisible = false; }
        /// <summary>
        /// The argument is ignored, so nothing is thrown when no form is open, whereas DevExpress
        /// throws when it is true.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) => CloseForm();
    }

    public class SplashScreen : XtraEditors.XtraForm
    {
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraEditors.XtraForm
    {
    }
}
