/*
 * Queries the HES service once for each guest of a reservation's stay, saves each usable answer,
 * and lists one result line per guest. All of the work runs in the constructor, before the form is
 * shown. It reads the first non-deleted HesBilgi for the credentials and the first non-deleted
 * SirketBilgi for the location. It then looks up each guest's stored HES code, queries it, maps
 * the answer to a HesSaglikDurum, and saves a HesSorguSonuc.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.EntegrasyonlarClass.HESCodeQuery;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    /// <summary>
    /// HES Sorgula (Rez.IHesSorgulaRun): each guest of the stay with a HES code is queried at the HES
    /// service with the hotel's account (HesBilgi), as the web API's HesSorguController queries a code;
    /// an answer is kept (HesSorguSonuc), and each guest's answer is listed (HesSorguFormView).
    /// </summary>
    public class FrmHesSorgu : Base.Forms.BaseForm
    {
        public readonly ListBoxControl liste = new ListBoxControl { Dock = DockStyle.Fill };
        public readonly SimpleButton btnKapat = new SimpleButton { Text = "Kapat", Dock = DockStyle.Bottom, Height = 35, DialogResult = DialogResult.Cancel };

        public FrmHesSorgu(Rez rez)
        {
            Text = "HES Sorgula - " + rez.No + " " + rez.Adi;
            ClientSize = new Size(560, 240);
            StartPosition = FormStartPosition.CenterScreen;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            var hesBilgi = Velrevex.Interface.Data.ReadWrite<HesBilgi>(x => x.Silinmis == false).DataList.FirstOrDefault();
            var sb = Velrevex.Interface.Data.ReadWrite<SirketBilgi>(x => x.Silinmis == false).DataList.FirstOrDefault();
            var konum = new LocationInformation { city = sb?.TesisAdresi, district = sb?.TesisAdresi, location = new Location() };
            var hesCodeManager = new HesCodeManager();
            // Only non-deleted stay guests that have a Musteri are listed.
            foreach (var musteri in rez.DefGeceleme().GecelemeMusteriler.Where(x => !x.Silinmis && x.Musteri != null).Select(x => x.Musteri))
            {
                var sorgu = new HesSorguFormView { Musteri = musteri, Donus = "HES Kodu Yok" };
                // A guest with no MusteriKonaklamaEk or an empty code keeps "HES Kodu Yok" and is
                // not queried.
                string hesKodu = Velrevex.Interface.Data.ReadSrv<MusteriKonaklamaEk>(musteri.Id)?.HesKodu;
                if (!string.IsNullOrEmpty(hesKodu))
                {
                    var result = hesCodeManager.HesCodeQuery(hesBilgi?.KullaniciAdi, hesBilgi?.Parola, hesKodu, konum);
                    var durum = hesCodeManager.SetHesSaglikDurum(result);
                    // The error text stays unless the status is usable, in which case the save
                    // outcome replaces it.
                    sorgu.Donus = "İşlem Hatalı";
                    if (durum != HesSaglikDurum.BulunamadiVeyaIstisna)
                    {
                        var hs = new HesSorguSonuc
                        {
                            MusteriId = musteri.Id, KullaniciId = OnburoParams.KullaniciId, Tarih = DateTime.Now, GizliAd = result.masked_firstname,
                            GizliSoyad = result.masked_lastname, HesKodu = result.hesCode, GecerlilikTarihi = result.expiration_date,
                            HesSaglikDurum = durum, SonNegatifTestTarih = result.last_negative_test_date
                        };
                        IRenvivelParam iap = new BasitParams();
                        // The validity date prints like 05.03.2024, followed by the status and
                        // masked name.
                        sorgu.Donus = hs.IKaydetRun(ref iap)
                            ? durum + " - " + hs.GizliAd + " " + hs.GizliSoyad + " (" + hs.HesKodu + ", geçerlilik " + hs.GecerlilikTarihi.ToString("dd.MM.yyyy") + ")"
                            : "Kaydedilemedi";
                    }
                }
                // Every guest adds one line, with or without a code.
                liste.Items.Add(musteri.Adsoyad + ": " + sorgu.Donus);
            }
            // The list is added before the Bottom-docked button, so the button is docked first and
            // the Fill list takes the rest.
            Controls.Add(liste);
            Controls.Add(btnKapat);
            CancelButton = btnKapat;
        }
    }
}
