using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The companies a customer invoices to (Musteri.MusteriKurumsallar), in a grid; the focused
    /// row is the chosen company and its address the invoice address.
    /// </summary>
    public class MusteriKurumsalUC : XtraUserControl
    {
        private object _DataSourceOzel;
        public GridControl grid = new GridControl();
        public GridView gvKurumsal = new GridView();

        public MusteriKurumsalUC()
        {
            grid.Dock = DockStyle.Fill;
            grid.MainView = gvKurumsal;
            grid.ViewCollection.Add(gvKurumsal);
            gvKurumsal.OptionsBehavior.Editable = false;
            Controls.Add(grid);
        }

        public IRenvivelDBContext Context { get; set; }

        /// <summary>The bound MusteriKurumsal list; null is ignored.</summary>
        public object DataSourceOzel
        {
            get => _DataSourceOzel;
            set
            {
                if (value == null || value == System.DBNull.Value) return;
                _DataSourceOzel = value;
                grid.DataSource = (value as IEnumerable)?.OfType<MusteriKurumsal>()
                    .Where(s => !s.Silinmis && s.Kurumsal != null).Select(s => s.Kurumsal).ToList();
            }
        }

        /// <summary>Set when the control picks an invoice company (the invoice popup).</summary>
        public bool IsInvoice { get; set; }

        public Kurumsal GetSeciliKurumsal()
        {
            return gvKurumsal.GetFocusedRow() as Kurumsal;
        }

        public SecilenAdresDonus GetSeciliAdres(bool mailkaydet)
        {
            Kurumsal kurumsal = GetSeciliKurumsal();
            return new SecilenAdresDonus { _Kurumsal = kurumsal, _Adres = kurumsal?.Adres, mailkaydetsinmi = mailkaydet };
        }
    }

    /// <summary>
    /// The invoice popup's panel: the companies of the customer chosen in the link, and whether
    /// the invoice mail is to be saved.
    /// </summary>
    public class FaturaMusterilerUC : XtraUserControl
    {
        public MusteriKurumsalUC musteriKurumsalUC1 = new MusteriKurumsalUC();
        public CheckEdit chkMailKaydet = new CheckEdit();
        private object _DataSourceMusteriler;

        public FaturaMusterilerUC()
        {
            Height = 500;
            musteriKurumsalUC1.Dock = DockStyle.Fill;
            musteriKurumsalUC1.IsInvoice = true;
            chkMailKaydet.Properties.Caption = "Mail adresini kaydet";
            chkMailKaydet.Dock = DockStyle.Bottom;
            Controls.Add(musteriKurumsalUC1);
            Controls.Add(chkMailKaydet);
        }

        public bool mailkaydet => chkMailKaydet.Checked;

        /// <summary>Lists the companies again (after one was added to the customer).</summary>
        public void UpdateUserControl()
        {
            DataSourceMusteriler = _DataSourceMusteriler;
        }

        /// <summary>A FaturaMusteriLink: the companies of its chosen customer are listed.</summary>
        public object DataSourceMusteriler
        {
            get => _DataSourceMusteriler;
            set
            {
                _DataSourceMusteriler = value;
                var link = value as FaturaMusteriLink;
                List<Musteri> liste = link?.MusteriListesi;
                if (liste == null || liste.Count == 0) return;
                Musteri secili = liste.FirstOrDefault(s => s.Id == link.SeciliMusteri)
                    ?? (link.SeciliMusteri >= 0 && link.SeciliMusteri < liste.Count ? liste[link.SeciliMusteri] : liste[0]);
                musteriKurumsalUC1.DataSourceOzel = secili.MusteriKurumsallar;
            }
        }
    }
}
