/*
 * Provides a DevExpress popup editor for entering several discounts, shown as one comma-separated
 * line. The repository item builds its popup in the constructor, outside design mode: a
 * CokluIskonto control and a "Tamam" button that closes the popup. Before each opening, QueryPopUp
 * hands DataSource to the control; after each close, Closed clears the control's rows.
 * QueryDisplayText turns a BindingList<Iskonto> edit value into text such as "%10,%5".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Ortak;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// Repository item owning the discount popup and its display-text formatting.
    /// </summary>
    [UserRepositoryItem("RegisterPopUpContainerCokluIskonto")]
    public class RepositoryItemPopUpContainerCokluIskonto : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// Created with the popup and reused for every opening.
        /// </summary>
        CokluIskonto _CokluIskontoKontrol;

        object _dataSource;
        public const string CustomEditName = "PopUpContainerCokluIskonto";

        static RepositoryItemPopUpContainerCokluIskonto()
        {
            RegisterPopUpContainerCokluIskonto();
        }

        /// <summary>
        /// Only stores the value, ignoring null and the same reference; the control receives it the
        /// next time the popup opens.
        /// </summary>
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                if (value != null && _dataSource != value)
                {
                    _dataSource = value;
                }
            }
        }

        public Func<BindingList<Iskonto>> Funccalistir = null;

        /// <summary>
        /// The popup is built here, once per repository item, so the editor always has a popup
        /// control outside design mode.
        /// </summary>
        public RepositoryItemPopUpContainerCokluIskonto()
        {
            if (!this.IsDesignMode)
            {
                PopUpContainerOlustur();
            }
        }
        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }


        public static void RegisterPopUpContainerCokluIskonto()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(PopUpContainerCokluIskonto), typeof(RepositoryItemPopUpContainerCokluIskonto),
                typeof(PopUpContainerCokluIskontoViewInfo), new PopUpContainerCokluIskontoPainter(), true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPopUpContainerCokluIskonto src = item as RepositoryItemPopUpContainerCokluIskonto;
                if (src == null) return;


            }
            finally
            {
                EndUpdate();
            }
        }


        /// <summary>
        /// Builds a 340x200 container holding the discount control and an undocked button.
        /// </summary>
        public void PopUpContainerOlustur()
        {
            _CokluIskontoKontrol = new CokluIskonto();
            PopupControl = new PopupContainerControl();
            PopupControl.Controls.Add(_CokluIskontoKontrol);

            PopupControl.Height = 200;
            PopupControl.Width = 340;
            ShowPopupCloseButton = false;

            // The button's corner lands at (250, 175): 340 - 90 across and 200 - 25 down, 10
            // pixels from the right edge.
            DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton
            {
                Location = new Point(PopupControl.Width - 90, PopupControl.Height - 25),
                Text = "Tamam",
                Size = new System.Drawing.Size(80, 25)
            };
            btn.Click += (object sender, EventArgs e) =>
            {
                (((sender as DevExpress.XtraEditors.SimpleButton).Parent as DevExpress.XtraEditors.PopupContainerControl).OwnerEdit as PopupContainerEdit).ClosePopup();
            };
            PopupControl.Controls.Add(btn);
            QueryPopUp += new CancelEventHandler(RepositoryItemPopUpContainerCokluIskonto_QueryPop);
            Closed += new ClosedEventHandler(RepositoryItemPopUpContainerCokluIskonto_Closed);
            QueryDisplayText += new QueryDisplayTextEventHandler(RepositoryItemPopUpContainerCokluIskonto_QueryDisplayText);
        }



        private void RepositoryItemPopUpContainerCokluIskonto_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// Empties the control's rows after every close; the next QueryPopUp fills it again from
        /// DataSource.
        /// </summary>
        private void RepositoryItemPopUpContainerCokluIskonto_Closed(object sender, ClosedEventArgs e)
        {
            bool vw = _CokluIskontoKontrol.RemoveAllSatir();
        }

        /// <summary>
        /// Each discount shows its rate as "%rate" when the rate is positive; otherwise it shows
        /// its amount, if positive, as two-decimal currency in the current culture. A rate wins
        /// when both are set.
        /// </summary>
        private void RepositoryItemPopUpContainerCokluIskonto_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            string sonuc = string.Empty;
            // An edit value that is not a BindingList<Iskonto> yields an empty display text.
            BindingList<Iskonto> tsGrup = e.EditValue as BindingList<Iskonto> != null ? (BindingList<Iskonto>)e.EditValue : null;

            if (tsGrup != null && tsGrup != null && tsGrup.Count > 0)
            {
                int i = 0;
                foreach (Iskonto iskonto in tsGrup)
                {
                    if (iskonto.Oran != null && iskonto.Oran > 0)
                    {
                        if (i > 0) sonuc = sonuc + ",";
                        sonuc = sonuc + "%" + iskonto.Oran.ToString();
                    }
                    else if (iskonto.Tutar != null && iskonto.Tutar > 0)
                    {
                        if (i > 0) sonuc = sonuc + ",";
                        sonuc = sonuc + String.Format("{0:C2}", iskonto.Tutar);
                    }
                    i++;
                }
            }

            e.DisplayText = sonuc;
        }

        /// <summary>
        /// Passes the stored DataSource to the control just before the popup opens.
        /// </summary>
        private void RepositoryItemPopUpContainerCokluIskonto_QueryPop(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_CokluIskontoKontrol != null)
            {
                _CokluIskontoKontrol.DataSourceIskontolar = _dataSource;
            }
        }

        private void RepositoryItemPopUpContainerCokluIskonto_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
        }
    }

    /// <summary>
    /// Editor placed on forms; it returns the typed repository item through Properties.
    /// </summary>
    [ToolboxItem(true)]
    public class PopUpContainerCokluIskonto : PopupContainerEdit
    {
        static PopUpContainerCokluIskonto()
        {
            RepositoryItemPopUpContainerCokluIskonto.RegisterPopUpContainerCokluIskonto();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopUpContainerCokluIskonto Properties
        {
            get { return base.Properties as RepositoryItemPopUpContainerCokluIskonto; }
        }
        public override string EditorTypeName
        {
            get { return "PopUpContainerCokluIskonto"; }
        }
        /// <summary>
        /// In design mode no popup control exists, so no popup form is made.
        /// </summary>
        protected override PopupBaseForm CreatePopupForm()
        {
            if (Properties.PopupControl == null) return null;
            return new PopUpContainerCokluIskontoPopupForm(this);
        }


    }

    public class PopUpContainerCokluIskontoViewInfo : PopupContainerEditViewInfo
    {
        public PopUpContainerCokluIskontoViewInfo(RepositoryItem item) : base(item)
        {

        }
    }
    /// <summary>
    /// Painter instance passed to the editor registration; it adds nothing to ButtonEditPainter.
    /// </summary>
    public class PopUpContainerCokluIskontoPainter : ButtonEditPainter
    {
        public PopUpContainerCokluIskontoPainter()
        {

        }
    }
    public class PopUpContainerCokluIskontoPopupForm : PopupContainerForm
    {
        public PopUpContainerCokluIskontoPopupForm(PopUpContainerCokluIskonto ownerEdit) : base(ownerEdit)
        {
        }
    }

}
