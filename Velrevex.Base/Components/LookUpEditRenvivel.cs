/*
 * Extends the DevExpress lookup editor with a registered repository-item type and a popup filter
 * that hides rows by their flag columns. The static constructor registers the editor before any
 * instance exists, so Properties can be typed as RepositoryItemLookUpEditRenvivel. Both
 * constructors run Init, which attaches the binding and popup handlers only outside design mode.
 * Each time the popup opens, the filter picks its criteria from the control's Name, the parent's
 * ProductName and Properties.tname.
 */
namespace Velrevex.Base.Components
{
    using Velrevex.Interface;
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;

    [ToolboxBitmap(typeof(LookUpEditRenvivel), "LookUpEditRenvivel.bmp")]
    public class LookUpEditRenvivel : LookUpEdit, IRenvivelControl
    {
        /// <summary>
        /// Filled in Init with a ControlService built around this editor, so every instance has one
        /// from construction on.
        /// </summary>
        private IControlService _controlSer;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IControlService ControlSer
		{
			get { return _controlSer; }
			set { _controlSer = value; }
		}

		static LookUpEditRenvivel()
        {
            // Registers the editor and repository-item pair once per type, before any instance is
            // built, so the designer and runtime can resolve the "LookUpEditRenvivel" editor type
            // name.
            RepositoryItemLookUpEditRenvivel.RegisterLookUpEditRenvivel();
        }

        public LookUpEditRenvivel(LookUpColumnInfo[] kolonlar)
        {
            this.Init(kolonlar);
        }

        public LookUpEditRenvivel()
        {
            this.Init(null);
        }

        /// <summary>
        /// Both constructors end here. EnterMoveNextControl makes Enter move focus to the next
        /// control. The event wiring is skipped in the designer so that data-bound handlers never
        /// run while a form is being edited.
        /// </summary>
        private void Init(LookUpColumnInfo[] kolonlar)
        {
            zamanla zaman = new zamanla("Init LookUpedit Renvivel");
            ControlSer = new Velrevex.DesktopUtil.ControlService(this);
            this.EnterMoveNextControl = true;

            if (!this.IsInDesignMode)
            {
                this.BindingContextChanged += new EventHandler(this.Properties.VelrevexTanimLookUpEdit_BindingContextChanged);
                this.Properties.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.LookUpEditRenvivel_QueryPopUp1);
                this.Properties.PopupFilter += new PopupFilterEventHandler(this.LookUpEditRenvivel_PopupFilter1);
                this.OnRunTimeInit();
            }
            zaman.bitir();
        }

        /// <summary>
        /// Three named lookups filter only on silinmis. Every other lookup also filters on pasif,
        /// unless its parent's ProductName is "Velrevex.Report" or tname is "Rez". In those cases
        /// e.Criteria is left as it is, so inactive rows still appear.
        /// </summary>
        private void LookUpEditRenvivel_PopupFilter1(object sender, PopupFilterEventArgs e)
        {
            LookUpEditRenvivel look = (LookUpEditRenvivel)sender;

            if (look.Name == "lookulke" || look.Name == "lookil" || look.Name == "lookilce")
            {
                e.Criteria = CriteriaOperator.TryParse("[silinmis] == 'false'", new object[0]);
            }
            else
            {
                if (look.Parent.ProductName != "Velrevex.Report" && this.Properties.tname != "Rez")
                {
                    e.Criteria = CriteriaOperator.TryParse("[pasif] == 'false'  and [silinmis] == 'false'", new object[0]);
                }
            }
        }

        private void LookUpEditRenvivel_QueryPopUp1(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// This string has to match the name used when the editor is registered; DevExpress uses it
        /// to find the matching repository item class.
        /// </summary>
        public override string EditorTypeName
        {
            get
            {
                return "LookUpEditRenvivel";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditRenvivel Properties
        {
            get
            {
                return (base.Properties as RepositoryItemLookUpEditRenvivel);
            }
        }

        private void OnRunTimeInit()
        {
        }

        /// <summary>
        /// DesignMode is still false while the constructor runs, so LicenseManager.UsageMode and
        /// the devenv process name are checked as well.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }
    }
}
