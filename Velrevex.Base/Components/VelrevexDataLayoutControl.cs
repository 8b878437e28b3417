/*
 * Extends the DataLayoutControl so that it supplies its own controls manager and layout creator.
 * The layout creator builds bound editor controls at design time through the designer host, lets
 * the editor's designer initialize each new component, and then applies the binding properties.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraDataLayout;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Collections;
using System.Diagnostics;

namespace Velrevex.Base.Components
{
    public class VelrevexDataLayoutControl : DataLayoutControl
    {

        public VelrevexDataLayoutControl()
        {

        }

        private bool IsInDesignMode
        {
            get
            {
                // True when the base DesignMode flag is set, the license usage mode is design
                // time, or the current process is named devenv.
                return (!(!base.DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime) || Process.GetCurrentProcess().ProcessName == "devenv");
            }
        }


        protected override ControlsManager CreateControlsManager()
        {
            return new RenvivelControlsManager();
        }

        public override LayoutCreator CreateLayoutCreator()
        {
            return new RenvivelLayoutCreator(this);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
			//
			// VelrevexDataLayoutControl
			//
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }


    }

    public class RenvivelLayoutCreator : LayoutCreator
    {

        public RenvivelLayoutCreator(DataLayoutControl d) : base(d)
        {
        }


        protected override Control CreateBindableControlDesignTime(LayoutElementBindingInfo elementBi)
        {
			
            if (elementBi.EditorType == null)
                throw new LayoutControlInternalException("Internal error:wrong binding info");
            // Requires the layout control to be sited in a container that is an IDesignerHost; the
            // host creates the editor of the bound type.
            Control control = ((IDesignerHost)dataLayoutControl.Site.Container).CreateComponent(elementBi.EditorType) as Control;
            IComponentInitializer designer = ((IDesignerHost)dataLayoutControl.Site.Container).GetDesigner(control) as IComponentInitializer;
            if (designer != null)
            {
                // Stays true if InitializeNewComponent throws, so the finally block destroys the
                // half-made component before the exception propagates.
                bool ret = true;
                try
                {
                    designer.InitializeNewComponent(new Hashtable());
                    ret = false;
                }
                finally
                {
                    if (ret)
                    {
                        ((IDesignerHost)dataLayoutControl.Site.Container).DestroyComponent(control);
                    }
                }
            }
            SetControlProperties(control, elementBi);
            return control;
        }
    }
}
