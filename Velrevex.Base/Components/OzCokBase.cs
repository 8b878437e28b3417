/*
 * Hosts a DevExpress TokenEdit in a LayoutControl that fills this user control, and fills it with
 * tokens for undeleted Ozellik rows. The constructor applies the designer settings and then calls
 * Init, which builds the layout. Assigning a non-null AAltModel outside design mode calls InitIc,
 * which is empty here. A subclass override of InitIc can call InitIc2<T> to load every token and
 * preselect those whose Id matches the OzellikId of the items in AAltModel.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components
{
    public class OzCokBase : XtraUserControl, IRenvivelControl
    {
        private System.ComponentModel.IContainer components = null;

        public OzCokBase()
        {
            InitializeComponent();

            // Init is virtual, so a subclass override runs here before that subclass's constructor
            // body has run.
            this.Init();
        }
        #region AAltModel
        private object _aAltModel;
        private IControlService _controlSer;
        public DevExpress.XtraEditors.TokenEdit tokenedit;
        public DevExpress.XtraLayout.LayoutControl lc;

        public object AAltModel
        {
            get
            {
                return _aAltModel;
            }
            set
            {
                _aAltModel = value;
                // A null value is stored but InitIc is skipped, and the designer never triggers
                // InitIc.
                if (!IsInDesignMode)
                    if (value != null)
                        InitIc();
            }
        }
        #endregion
        #region ControlSer
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer
        {
            get
            {
                return _controlSer;
            }

            set
            {
                _controlSer = value;
            }
        }
        #endregion
        public virtual void Init()
        {
            lc = new LayoutControl();
            lc.Dock = System.Windows.Forms.DockStyle.Fill;
            tokenedit = new TokenEdit();
            
           // The item gets no caption, so the token editor takes the whole layout item.
           var lci =  lc.AddItem(string.Empty, tokenedit);
            lci.TextVisible = false;
            tokenedit.Properties.EditValueType = TokenEditValueType.String;
            tokenedit.Properties.AutoHeightMode = TokenEditAutoHeightMode.RestrictedExpand;
            tokenedit.Properties.MaxExpandLines = 5;
            this.Controls.Add(lc);
            Dock = DockStyle.Fill;
        }
        public virtual void InitIc() { }
        public TokenEditToken[] Tokenlar;
        public TokenEditToken[] TumTokenlar;
        public virtual void InitIc2<T>() where T : IRenvivelOzellik
        {
            // Only rows with Silinmis false are loaded; a null result leaves TumTokenlar and the
            // current tokens unchanged.
            var Ozellikler = VelrevexDbManager.Instance.GetTableListPredicateF<Ozellik>(s => !s.Silinmis);
            if (Ozellikler != null)
            {
                TumTokenlar = Ozellikler.Select(q => new TokenEditToken(q.ToString(), q)).ToArray();
                tokenedit.Properties.Tokens.Clear();
                tokenedit.Properties.Tokens.AddRange(TumTokenlar);
            }

            // A non-null AAltModel of any other type makes this cast throw.
            var Malzeme = (List<T>)AAltModel;

            if (Malzeme != null)
            {
                var sonuc = new List<object>();
                foreach (var Ozel in Malzeme)
                {
                    // Items with no matching token are dropped, and duplicates are kept:
                    // OzellikIds 3, 7, 3 with tokens for Ids 3 and 5 give two entries for Ozellik
                    // 3.
                    var token = TumTokenlar == null ? null : TumTokenlar.FirstOrDefault(s => ((Ozellik)s.Value).Id == Ozel.OzellikId);
                    if (token != null)
                        sonuc.Add(token.Value);
                }               
                // A null AAltModel skips this, so the previous selection stays.
                tokenedit.EditValue = sonuc;
            }

        }
        private bool IsInDesignMode
        {
            // True if any one of the three checks holds, including running inside a process named
            // devenv.
            get { return (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || Process.GetCurrentProcess().ProcessName == "devenv"); }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // OzCokBase
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MaximumSize = new System.Drawing.Size(450, 250);
            this.Name = "OzCokBase";
            this.Size = new System.Drawing.Size(450, 250);
            this.ResumeLayout(false);
        }



        #endregion
    }
}
