/*
 * Provides a DevExpress popup editor for choosing an invoice customer, its corporate record and
 * its address. Assigning a new non-null EditValue to the repository item, outside design mode,
 * builds the popup: a FaturaMusterilerUC control above a bottom-docked save button. Clicking save
 * closes the popup, reads the selection from the inner control and raises GetSeciliKurumsal and
 * GetSeciliAdres. The item also handles its own GetSeciliKurumsal to keep the last choice in
 * GelenKurumsal. Before each opening, QueryPopUp hands EditValue back to the inner control as its
 * customer data.
 */
using System;
using System.Collections.Generic;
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
    /// Repository item that builds the popup and passes the user's choice out through its events.
    /// </summary>
    [UserRepositoryItem("RegisterPopUpContainerFaturaMusteri")]
    public class RepositoryItemPopUpContainerFaturaMusteri : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// Stays null until the first EditValue assignment builds the popup.
        /// </summary>
        public FaturaMusterilerUC _FaturaMusterilerUC;

        object _EditValue;
        public const string CustomEditName = "PopUpContainerFaturaMusteri";

        static RepositoryItemPopUpContainerFaturaMusteri()
        {
            RegisterPopUpContainerFaturaMusteri();
        }

        public object EditValue
        {
            get
            {
                return _EditValue;
            }
            set
            {
                // A new non-null reference rebuilds the whole popup with a fresh control and
                // container; null and the same reference are ignored.
                if (value != null && _EditValue != value)
                {
                    _EditValue = value;
                    if (!this.IsDesignMode)
                    {
                        PopUpContainerOlustur();
                    }
                }
            }
        }

        /// <summary>
        /// Updated by the item's own GetSeciliKurumsal handler each time save is clicked.
        /// </summary>
        public Kurumsal GelenKurumsal = null;

        public delegate void SecilenAdres(SecilenAdresDonus _SecilenAdresDonus);

        public event SecilenAdres GetSeciliAdres;

        public delegate void SecilenKurumsal(Kurumsal _Kurumsal);

        public event SecilenKurumsal GetSeciliKurumsal;

        /// <summary>
        /// Copied from the inner control's mailkaydet on save and passed on to GetSeciliAdres.
        /// </summary>
        public bool popupmailkaydet = false;

        public RepositoryItemPopUpContainerFaturaMusteri()
        {
        }
        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }


        public static void RegisterPopUpContainerFaturaMusteri()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(PopUpContainerFaturaMusteri), typeof(RepositoryItemPopUpContainerFaturaMusteri),
                typeof(PopUpContainerFaturaMusteriViewInfo), new PopUpContainerFaturaMusteriPainter(), true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPopUpContainerFaturaMusteri src = item as RepositoryItemPopUpContainerFaturaMusteri;
                if (src == null) return;


            }
            finally
            {
                EndUpdate();
            }
        }


        /// <summary>
        /// Sets up the handler subscriptions, the 400x550 container and the save button, then loads
        /// the data; DevExpress opens no popup while PopupControl is null.
        /// </summary>
        public void PopUpContainerOlustur()
        {
            GetSeciliKurumsal += RepositoryItemPopUpContainerFaturaMusteri_GetSeciliKurumsal;
            _FaturaMusterilerUC = new FaturaMusterilerUC();
            PopupControl = new PopupContainerControl();

            _FaturaMusterilerUC.Dock = DockStyle.Top;
            PopupControl.Controls.Add(_FaturaMusterilerUC);

            PopupControl.Height = 550;
            PopupControl.Width = 400;
            ShowPopupCloseButton = false;


            // Dock = Bottom places the button along the lower edge, overriding the given Location.
            DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton
            {
                Location = new Point(PopupControl.Width - 100, PopupControl.Height - 25),
                Text = "Fatura Bilgilerini Kaydet",
                Size = new System.Drawing.Size(80, 25),
                Dock = DockStyle.Bottom
            };
            // Walks from the button to its container's OwnerEdit to close the popup, then reads
            // the selection from the inner control.
            btn.Click += (object sender, EventArgs e) =>
            {
                (((sender as DevExpress.XtraEditors.SimpleButton).Parent as DevExpress.XtraEditors.PopupContainerControl).OwnerEdit as PopupContainerEdit).ClosePopup();
                if (_FaturaMusterilerUC != null)
                {
                    Kurumsal kurumsal = _FaturaMusterilerUC.musteriKurumsalUC1.GetSeciliKurumsal();
                    SecilenAdresDonus sad = _FaturaMusterilerUC.musteriKurumsalUC1.GetSeciliAdres(false);
                    popupmailkaydet = _FaturaMusterilerUC.mailkaydet;
                    GetSeciliKurumsal?.Invoke(_FaturaMusterilerUC.musteriKurumsalUC1.GetSeciliKurumsal());
                    // The address is read again with the mail flag, so listeners get it with the
                    // user's mail choice applied.
                    GetSeciliAdres?.Invoke(_FaturaMusterilerUC.musteriKurumsalUC1.GetSeciliAdres(popupmailkaydet));
                }
            };
            PopupControl.Controls.Add(btn);
            QueryPopUp += new CancelEventHandler(RepositoryItemPopUpContainerFaturaMusteri_QueryPop);
            Closed += new ClosedEventHandler(RepositoryItemPopUpContainerFaturaMusteri_Closed);
            // EditValue must be a FaturaMusteriLink here, or the cast throws InvalidCastException.
            _FaturaMusterilerUC.DataSourceMusteriler = (FaturaMusteriLink)_EditValue;
        }

        /// <summary>
        /// Accepts every address, including null.
        /// </summary>
        public bool ValidationInvoiceAdress(SecilenAdresDonus secilenAdresDonus)
        {
            return true;
        }

        private void RepositoryItemPopUpContainerFaturaMusteri_GetSeciliKurumsal(Kurumsal _Kurumsal)
        {
            GelenKurumsal = _Kurumsal;
        }

        private void RepositoryItemPopUpContainerFaturaMusteri_Closed(object sender, ClosedEventArgs e)
        {
        }
        /// <summary>
        /// Refreshes the inner control from EditValue each time the popup is about to open.
        /// </summary>
        private void RepositoryItemPopUpContainerFaturaMusteri_QueryPop(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_FaturaMusterilerUC != null)
            {
                _FaturaMusterilerUC.DataSourceMusteriler = _EditValue;
            }
        }
    }

    /// <summary>
    /// Editor placed on forms; it reaches the repository item through its typed Properties.
    /// </summary>
    [ToolboxItem(true)]
    public class PopUpContainerFaturaMusteri : PopupContainerEdit
    {
        static PopUpContainerFaturaMusteri()
        {
            RepositoryItemPopUpContainerFaturaMusteri.RegisterPopUpContainerFaturaMusteri();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopUpContainerFaturaMusteri Properties
        {
            get { return base.Properties as RepositoryItemPopUpContainerFaturaMusteri; }
        }
        public override string EditorTypeName
        {
            get { return "PopUpContainerFaturaMusteri"; }
        }
        /// <summary>
        /// Returns no popup form until an EditValue assignment has built the popup control.
        /// </summary>
        protected override PopupBaseForm CreatePopupForm()
        {
            if (Properties.PopupControl == null) return null;
            return new PopUpContainerFaturaMusteriPopupForm(this);
        }


    }

    public class PopUpContainerFaturaMusteriViewInfo : PopupContainerEditViewInfo
    {
        public PopUpContainerFaturaMusteriViewInfo(RepositoryItem item) : base(item)
        {

        }
    }
    public class PopUpContainerFaturaMusteriPainter : ButtonEditPainter
    {
        public PopUpContainerFaturaMusteriPainter()
        {

        }
    }
    public class PopUpContainerFaturaMusteriPopupForm : PopupContainerForm
    {
        public PopUpContainerFaturaMusteriPopupForm(PopUpContainerFaturaMusteri ownerEdit) : base(ownerEdit)
        {
        }
    }

    /// <summary>
    /// Result handed to GetSeciliAdres: the chosen address, its corporate record and whether mail
    /// should be saved.
    /// </summary>
    public class SecilenAdresDonus
    {
        public Adres _Adres = null;
        public Kurumsal _Kurumsal = null;
        public bool mailkaydetsinmi = false;
    }

    /// <summary>
    /// Customer data given to the popup as EditValue: the customer list and the selected customer
    /// as an int.
    /// </summary>
    public class FaturaMusteriLink
    {
        public List<Musteri> MusteriListesi;
        public int SeciliMusteri;
    }

}
