using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.POSServices;

namespace Velrevex.Pos
{
    /// <summary>Which of a product's four prices a bulk price change writes.</summary>
    public enum FormPriceType
    {
        BirinciFiyat = 1,
        IkinciFiyat,
        UcuncuFiyat,
        DorduncuFiyat,
    }

    /// <summary>A choice of the price list in FrmPosTopluFiyat.</summary>
    public class FormPriceSelection
    {
        public FormPriceType FormPriceType { get; set; }
        public int ValueMember { get; set; }
        public string DisplayMember { get; set; }
    }

    /// <summary>Asks the VAT type a new price is saved with.</summary>
    public class FrmPosTopluFiyatKdvSecim : XtraForm
    {
        public PosKdvTipi _PosKdvTipi;

        public FrmPosTopluFiyatKdvSecim()
        {
            Text = "KDV Tipi Seçimi";
            Size = new Size(380, 150);
            StartPosition = FormStartPosition.CenterScreen;
            var lkp = new LookUpEdit { Dock = DockStyle.Top };
            lkp.Properties.DataSource = Interface.Data.ReadRam<PosKdvTipi>(x => x.Silinmis == false);
            lkp.Properties.DisplayMember = "Adi";
            var btn = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Text = "Tamam" };
            Controls.Add(lkp);
            Controls.Add(btn);
            btn.Click += (s, e) =>
            {
                _PosKdvTipi = lkp.GetSelectedDataRow() as PosKdvTipi;
                DialogResult = DialogResult.OK;
            };
        }
    }

    /// <summary>A line of the department summary (FrmDepOzet): a sales or payment total of a department.</summary>
    public class PosDepOzet
    {
        public string GroupKey { get; set; }
        public string Adi { get; set; }
        public double Tutar { get; set; }
        public string Order { get; set; }
        public string PosDepartman { get; set; }
    }

    /// <summary>A department with its summary lines, as the summary report groups them.</summary>
    public class PosDepOzetMain
    {
        public string PosDepartman { get; set; }
        public List<PosDepOzet> PosDepOzet { get; set; }
    }

    /// <summary>Takes part of an order line's quantity into the payment being made.</summary>
    public class FrmOdemeMiktarBol : XtraForm
    {
        public FrmOdemeMiktarBol(PosSipDetayView satir, Data.Model.Pos.Views.PosOdemelerProcessView islem, PosOdemelerService odemeler)
        {
            Text = "Miktar Böl";
            Size = new Size(320, 150);
            StartPosition = FormStartPosition.CenterScreen;
            var miktar = new NumericUpDown { Dock = DockStyle.Top, DecimalPlaces = 2, Minimum = 0, Maximum = 100000 };
            var btn = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Text = "Tamam" };
            Controls.Add(miktar);
            Controls.Add(btn);
            btn.Click += (s, e) =>
            {
                if (satir != null && miktar.Value > 0)
                    odemeler.CreatePaymentProducts(islem, satir, false, (double)miktar.Value);
                DialogResult = DialogResult.OK;
            };
        }
    }
}
