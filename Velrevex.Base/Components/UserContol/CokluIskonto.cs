using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The discounts of a line, one TekIskonto row per discount: a row's add button appends a
    /// new discount under it, its remove button (which marks the discount deleted) drops the row.
    /// The last row cannot be removed.
    /// </summary>
    public class CokluIskonto : UserControl
    {
        private readonly FlowLayoutPanel satirlar = new FlowLayoutPanel();
        private BindingList<Iskonto> iskontolar;

        public CokluIskonto()
        {
            satirlar.Dock = DockStyle.Fill;
            satirlar.FlowDirection = FlowDirection.TopDown;
            satirlar.AutoScroll = true;
            satirlar.WrapContents = false;
            Controls.Add(satirlar);
            Size = new System.Drawing.Size(310, 150);
        }

        /// <summary>The line's discount list (a BindingList&lt;Iskonto&gt;); an empty list gets one new discount.</summary>
        public object DataSourceIskontolar
        {
            get => iskontolar;
            set
            {
                RemoveAllSatir();
                iskontolar = value as BindingList<Iskonto>;
                if (iskontolar == null) return;
                if (!iskontolar.Any(s => !s.Silinmis))
                    iskontolar.Add(new Iskonto());
                foreach (var iskonto in iskontolar.Where(s => !s.Silinmis).ToList())
                    SatirEkle(iskonto);
                CikarmaAyarla();
            }
        }

        private void SatirEkle(Iskonto iskonto)
        {
            var satir = new TekIskonto(Guid.NewGuid().ToString(), iskonto);
            satir.SatirEkle += (s, e) =>
            {
                var yeni = new Iskonto();
                iskontolar.Add(yeni);
                SatirEkle(yeni);
                CikarmaAyarla();
            };
            satir.SatirCikar += (s, e) =>
            {
                satirlar.Controls.Remove((Control)s);
                CikarmaAyarla();
            };
            satirlar.Controls.Add(satir);
        }

        private void CikarmaAyarla()
        {
            var tekler = satirlar.Controls.OfType<TekIskonto>().ToList();
            foreach (var tek in tekler)
            {
                if (tekler.Count > 1) tek.Enable_iskonto_eksilt();
                else tek.Disable_iskonto_eksilt();
            }
        }

        /// <summary>Takes every row off the panel; the discounts stay in the list.</summary>
        public bool RemoveAllSatir()
        {
            bool vardi = satirlar.Controls.Count > 0;
            satirlar.Controls.Clear();
            return vardi;
        }
    }
}
