/*
 * Lets the user choose one reservation of the group tied to the passed Hrk, then repoints that Hrk
 * at the chosen reservation's Genel folio. The constructor keeps the Hrk, and the Load handler
 * queries the group's Rez records, turns each into a GridClass row and binds them to the grid. A
 * double-click on a row asks for confirmation, then writes KaynakFolioId, KurTipi and Tutar into
 * the same Hrk instance and closes the form.
 */
using System;
using System.Collections.Generic;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Model;
using Velrevex.Interface;
using static Velrevex.Interface.GenelStaticler;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;

    public partial class MasterFolioCekGir : Velrevex.Base.Forms.BaseForm, IEditForm
    {
        /// <summary>
        /// The caller's own Hrk object; edits made on double-click land on it directly.
        /// </summary>
        private Hrk gelenHrks;
        #region VirtualMetods

        #region IEditForm Members

        public string Gelentip { get; set; }

        public string Gelenparam { get; set; }

        public UpdateForm UpdateDelegate { get; set; }

        public INavigator ListeNavigator { get; set; }

        public IListeGrid Gelengrid { get; set; }

        public ListeGit ListeGit { get; set; }

        public IRenvivelDBContext FormContext { get; set; }

        #endregion

        #endregion
        public MasterFolioCekGir(Hrk gelenHrk)
        {
            gelenHrks = gelenHrk;
            InitializeComponent();
            Load += MasterFolioCekGir_Load;
        }

        private void MasterFolioCekGir_Load(object sender, EventArgs e)
        {
            // Matches reservations whose GrupRezId equals the Hrk folio's RezId, skipping deleted
            // and Iptal ones; the Gecelemeler include chain is what
            // DefGeceleme().RezSahibi.Musteri.Adsoyad walks below.
            List<Rez> rez = Data.ReadSrv<Rez>(s => s.GrupRezId == gelenHrks.Folio.RezId && s.Silinmis==false && s.Status!=TipRezStatus.Iptal, new[] { "Gecelemeler", "Gecelemeler.GecelemeMusteriler", "Gecelemeler.GecelemeMusteriler.Musteri" }).ToList();
            List<GridClass> gecelemelers=new List<GridClass>();
            foreach (Rez rezs in rez)
            {
                gecelemelers.Add(new GridClass(){CinTarih = rezs.CinTarih,CoutTarih = rezs.CoutTarih,rezId = rezs.Id,rezNo = rezs.No,RezSahibi = rezs.DefGeceleme().RezSahibi.Musteri.Adsoyad,voucher = rezs.Voucher});
            }

            velrevexGridControl1.DataSource = gecelemelers;
            // Columns are generated from GridClass properties, so the field names "rezId" and
            // "RezSahibi" read back in the double-click handler must match those property names.
            velrevexGridControl1.gvListe.PopulateColumns();
            velrevexGridControl1.gvListe.BestFitColumns();
            ControlBox = false;
            velrevexGridControl1.gvListe.DoubleClick += GvListe_DoubleClick;
        }

        /// <summary>
        /// Flat row shape for the grid; its property names double as column field names.
        /// </summary>
        private class GridClass
        {
            public int rezId { get; set; }
            public int rezNo { get; set; }
            public string voucher { get; set; }
            public string RezSahibi { get; set; }

            public DateTime CinTarih { get; set; }

            public DateTime CoutTarih { get; set; }
            
        }

        private void GvListe_DoubleClick(object sender, EventArgs e)
        {
            // Only the first selected row is used; an empty selection or a negative row handle
            // exits without changes.
            int[] selectedRows = velrevexGridControl1.gvListe.GetSelectedRows();
            if (selectedRows == null || selectedRows.Length == 0 || selectedRows[0] < 0)
                return;
            int selectedRezId =  (int) velrevexGridControl1.gvListe.GetRowCellValue(selectedRows[0], "rezId");
            string SelectedRez = (string)velrevexGridControl1.gvListe.GetRowCellValue(selectedRows[0], "RezSahibi");
            // Reloaded with Foliolar included because the folio search below runs over it.
            var selectedRez = Data.ReadSrv<Rez>(selectedRezId, new[] { "Foliolar", "RezDetayEk" });
            if(UserMessages.SoruSor(selectedRez.No.ToString()+" Numaralı "+SelectedRez+" Müşterisine Bağlamak İstediğinize Eminmisiniz ?"))
            {
                // Points the charge at the reservation's Genel folio. If that reservation has no
                // Genel folio, or no rate is dated on its arrival date, nothing on the charge is changed.
                var genelFolio = selectedRez.Foliolar.Where(a=>a.Tipi==FolioTipi.Genel).FirstOrDefault();
                // Needs a rate whose DovizId matches the Hrk's and whose Tarih equals CinTarih
                // exactly; a rate from any other day is not used.
                var kur = Data.ReadSrv<Kur>(s => s.DovizId == gelenHrks.DovizId && s.Tarih == selectedRez.CinTarih).FirstOrDefault();
                if (genelFolio == null || kur == null)
                {
                    UserMessages.MesajVer("Rezervasyonun genel foliosu veya giriş tarihine ait kur bulunamadı.");
                    return;
                }
                gelenHrks.KaynakFolioId = genelFolio.Id;
                gelenHrks.KurTipi = HrkKurTipi.DovizKuru;
                // Tutar is the foreign amount times the rate dated exactly on the arrival date,
                // rounded to two decimals through a formatted string. Example: 100 × 35.4567 =
                // 3545.67.
                gelenHrks.Tutar =Convert.ToDouble( (gelenHrks.TutarDv * (double)kur.KurTutar).ToString("N2"));
                // Reached only after confirmation and a successful update of the Hrk.
                this.Close();
            }
        }
    }
}
