/*
 * Shows a list of report codes in a grid and, after the user confirms, works through them and
 * rebinds the grid with each report's outcome. The caller assigns gelenRapor before the form
 * loads. The chosen constructor decides which Load handler fills the grid with an initial status
 * and which Click handler the button runs. The bool constructor pairs the "Guncellenecek" list
 * with the handler that calls BaseRapor.RaporCek for each code and counts results, while the
 * parameterless one pairs "Gönderilecek" with a handler that only asks for confirmation and shows
 * a wait form.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Report
{
    public partial class FrmRaporGuncelle : BaseForm
    {
        /// <summary>
        /// Input list read by every loader and handler; the loaders loop over it without a null
        /// check, so it must be set before Load fires.
        /// </summary>
        public List<Rapor> gelenRapor;
        bool guncelleme = false;
        public FrmRaporGuncelle()
        {
            InitializeComponent();
            // Wires the confirmation-only handler and the "Gönderilecek" loader; the dock panel
            // inherited from the base form is hidden in both constructors.
            rapGuncelle.Click += RapGuncelle_Click1;
            this.Load += FrmRaporGuncelle_Load;
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Builds one row per report, in input order, with status "Gönderilecek"; an empty list
        /// gives an empty grid.
        /// </summary>
        private void FrmRaporGuncelle_Load(object sender, EventArgs e)
        {
            List<GeciRaporClass> gcl = new List<GeciRaporClass>();
            foreach (Rapor rapor in gelenRapor)
            {
                GeciRaporClass geciRaporClass = new GeciRaporClass();
                geciRaporClass.RaporKodu = rapor.Kodu;
                geciRaporClass.Durum = "Gönderilecek";
                gcl.Add(geciRaporClass);
            }
            velrevexGridControl1.DataSource = gcl;
            // Regenerates the columns from the bound GeciRaporClass properties, so RaporKodu and
            // Durum show as columns.
            velrevexGridControl1.gvListe.PopulateColumns();
        }

        /// <summary>
        /// Same layout, but wires the RaporCek handler and the "Guncellenecek" loader and relabels
        /// the button.
        /// </summary>
        public FrmRaporGuncelle(bool guncelleme)
        {
            this.guncelleme = guncelleme;
            InitializeComponent();
            rapGuncelle.Click += RapGuncelle_Click;
            this.Load += FrmRaporGuncelle_Load1;
            this.rapGuncelle.Text = "Raporları Base'e Gönder";
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void FrmRaporGuncelle_Load1(object sender, EventArgs e)
        {
            List<GeciRaporClass> gcl = new List<GeciRaporClass>();
            foreach (Rapor rapor in gelenRapor)
            {
                GeciRaporClass geciRaporClass = new GeciRaporClass();
                geciRaporClass.RaporKodu = rapor.Kodu;
                geciRaporClass.Durum = "Guncellenecek";
                gcl.Add(geciRaporClass);
            }
            velrevexGridControl1.DataSource = gcl;
            velrevexGridControl1.gvListe.PopulateColumns();
        }

        /// <summary>
        /// Only a Yes answer goes on; No or Cancel leaves the form as it was.
        /// </summary>
        private void RapGuncelle_Click1(object sender, EventArgs e)
        {
            if (gelenRapor != null)
            {
                var msj = GenelStaticler.UserMessages.MesajVer(gelenRapor.Count().ToString() + " Adet Rapor RenvivelBase Sunucusundan Güncellenecektir. Devam Etmek İstiyormusunuz?", RenvivelMessageBoxButtons.YesNoCancel, RenvivelMessageBoxIcon.Question);
                if (msj == DialogResultRenvivel.Yes)
                {
                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true);
                    SplashScreenManager.Default.SetWaitFormDescription("Raporlar Güncelleniyor...");
                    SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");
                    SplashScreenManager.CloseForm();

                }
            }

        }
        /// <summary>
        /// Refills the grid with "Guncellenecek" rows, like the bool constructor's loader, so the
        /// grid can be rebuilt after gelenRapor changes.
        /// </summary>
        public void guncellemeGrid()
        {
            List<GeciRaporClass> gcl = new List<GeciRaporClass>();
            foreach (Rapor rapor in gelenRapor)
            {
                GeciRaporClass geciRaporClass = new GeciRaporClass();
                geciRaporClass.RaporKodu = rapor.Kodu;
                geciRaporClass.Durum = "Guncellenecek";
                gcl.Add(geciRaporClass);
            }
            velrevexGridControl1.DataSource = gcl;
            velrevexGridControl1.gvListe.PopulateColumns();
        }
        /// <summary>
        /// Refills the grid with "Gönderilecek" rows, like the parameterless constructor's loader.
        /// </summary>
        public void gondermeGrid()
        {
            List<GeciRaporClass> gcl = new List<GeciRaporClass>();
            foreach (Rapor rapor in gelenRapor)
            {
                GeciRaporClass geciRaporClass = new GeciRaporClass();
                geciRaporClass.RaporKodu = rapor.Kodu;
                geciRaporClass.Durum = "Gönderilecek";
                gcl.Add(geciRaporClass);
            }
            velrevexGridControl1.DataSource = gcl;
            velrevexGridControl1.gvListe.PopulateColumns();
        }
        /// <summary>
        /// After a Yes answer, processes each report in turn behind a wait form, then reports
        /// totals and shows per-report results.
        /// </summary>
        private void RapGuncelle_Click(object sender, EventArgs e)
        {
            var geciListeCs = new List<GeciRaporClass>();

            int basarili = 0;
            int basarisiz = 0;
            if (gelenRapor != null)
            {
                var msj = GenelStaticler.UserMessages.MesajVer(gelenRapor.Count().ToString() + " Adet Rapor RenvivelBase Sunucusundan Güncellenecektir. Devam Etmek İstiyormusunuz?", RenvivelMessageBoxButtons.YesNoCancel, RenvivelMessageBoxIcon.Question);
                if (msj == DialogResultRenvivel.Yes)
                {
                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true);
                    SplashScreenManager.Default.SetWaitFormDescription("Raporlar Güncelleniyor...");
                    SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");
                    foreach (Rapor rapor in gelenRapor)
                    {
                        // The bool returned by RaporCek decides the row's status and which counter
                        // goes up.
                        if (BaseRapor.RaporCek(rapor.Kodu))
                        {
                            GeciRaporClass geciRaporClass = new GeciRaporClass();
                            geciRaporClass.RaporKodu = rapor.Kodu;
                            geciRaporClass.Durum = "Başarılı";
                            geciListeCs.Add(geciRaporClass);
                            basarili++;


                        }
                        else
                        {
                            GeciRaporClass geciRaporClass = new GeciRaporClass();
                            geciRaporClass.RaporKodu = rapor.Kodu;
                            geciRaporClass.Durum = "Başarısız";
                            geciListeCs.Add(geciRaporClass);
                            basarisiz++;
                        }
                    }
                    SplashScreenManager.CloseForm();
                    // Example: three codes whose calls return true, false, true give "Başarılı" 2
                    // and "Başarısız" 1 here, and three result rows in input order. An empty list
                    // gives 0 and 0.
                    GenelStaticler.UserMessages.MesajVer("Başarılı Güncelleme Sayısı: " + basarili.ToString() + " Başarısız Güncelleme Sayısı: " + basarisiz.ToString());
                    // Replaces the initial status list with the results; if the user did not
                    // answer Yes, the grid keeps the initial statuses.
                    velrevexGridControl1.DataSource = geciListeCs;
                    velrevexGridControl1.gvListe.PopulateColumns();

                }
            }
        }
    }
    /// <summary>
    /// Row type bound to the grid; its two public properties become the grid's columns.
    /// </summary>
    class GeciRaporClass
    {
        public string RaporKodu { get; set; }
        public string Durum { get; set; }
    }
}
