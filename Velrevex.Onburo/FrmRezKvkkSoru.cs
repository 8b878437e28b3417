/*
 * Builds one checklist row per guest and question pair, reusing a stored answer or starting a new
 * one, and records the row's tick state. On Kaydet, ticks that changed, plus every answer not yet
 * saved, are written back and stamped with the current user.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    /// <summary>
    /// A stay's KVKK answers (Rez.IKvkkSoruRun): each guest against each question defined in
    /// FrmKvkkSoruTanim, ticked where the guest agrees (RezKvkkSoru.Aktif). Kaydet puts the answers in
    /// the reservation's RezKvkkSorular with the user who changed them; the reservation saves them.
    /// </summary>
    public class FrmRezKvkkSoru : Base.Forms.BaseForm
    {
        /// <summary>
        /// Answers are kept in the same order as the checklist items, so index i in the save loop
        /// reads the tick of answer i.
        /// </summary>
        private readonly List<RezKvkkSoru> cevaplar = new List<RezKvkkSoru>();
        public readonly CheckedListBoxControl sorular = new CheckedListBoxControl { Dock = DockStyle.Fill, CheckOnClick = true };
        public readonly SimpleButton btnKaydet = new SimpleButton { Text = "Kaydet", Dock = DockStyle.Bottom, Height = 35 };
        public readonly SimpleButton btnVazgec = new SimpleButton { Text = "Vazgeç", Dock = DockStyle.Bottom, Height = 35, DialogResult = DialogResult.Cancel };

        public FrmRezKvkkSoru(Rez rez)
        {
            Text = "KVKK - " + rez.No + " " + rez.Adi;
            ClientSize = new Size(560, 320);
            StartPosition = FormStartPosition.CenterScreen;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // Ensures the list exists, so the lookup below and the Add on save never meet null.
            if (rez.RezKvkkSorular == null) rez.RezKvkkSorular = new List<RezKvkkSoru>();
            var kvkkSorulari = Velrevex.Interface.Data.ReadRam<KvkkSoru>(x => !x.Silinmis && !x.Pasif && x.Aktif);
            foreach (var misafir in rez.DefGeceleme().GecelemeMusteriler.Where(x => !x.Silinmis && x.Musteri != null).Select(x => x.Musteri))
                foreach (var soru in kvkkSorulari)
                {
                    // A missing or deleted answer gets a new one with Id 0, which joins
                    // rez.RezKvkkSorular only on save.
                    var cevap = rez.RezKvkkSorular.FirstOrDefault(x => !x.Silinmis && x.MusteriId == misafir.Id && x.KvkkSoruId == soru.Id)
                        ?? new RezKvkkSoru { MusteriId = misafir.Id, KvkkSoruId = soru.Id };
                    cevaplar.Add(cevap);
                    sorular.Items.Add(misafir.Adsoyad + ": " + (soru.Soru ?? soru.Adi), cevap.Aktif);
                }
            Controls.Add(sorular);
            Controls.Add(btnKaydet);
            Controls.Add(btnVazgec);
            CancelButton = btnVazgec;
            btnKaydet.Click += (s, e) =>
            {
                for (int i = 0; i < cevaplar.Count; i++)
                {
                    var cevap = cevaplar[i];
                    // Saved answers with an unchanged tick are skipped. An unsaved answer (Id 0)
                    // is always stamped and added, even when left unticked. For example, 2 guests
                    // and 3 questions give 6 new answers on the first save.
                    if (cevap.Id != 0 && cevap.Aktif == sorular.GetItemChecked(i)) continue;
                    cevap.Aktif = sorular.GetItemChecked(i);
                    cevap.GuncelleyenKullaniciId = OnburoParams.KullaniciId;
                    cevap.GuncelleyenKullaniciAdi = (OnburoParams.LoginUser as Velrevex.Data.Model.Ortak.Kullanici)?.AdSoyad;
                    // Contains keeps a second Kaydet click from adding the same new answer twice.
                    if (cevap.Id == 0 && !rez.RezKvkkSorular.Contains(cevap)) rez.RezKvkkSorular.Add(cevap);
                }
                DialogResult = DialogResult.OK;
            };
        }
    }
}
