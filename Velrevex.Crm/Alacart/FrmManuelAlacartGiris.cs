/*
 * Edits one a la carte booking, with two ways in and out decided by the "Context" parameter. With
 * it, the booking is handed over as "Mod" or made on the guest form's context, and saving only
 * adds it to that guest's list. Without it, the booking comes from the entity and the base form
 * saves it. DataSourceAt sets defaults for a new booking, fills the lookups, restores the saved
 * restaurant, section and table, and only then wires the handlers. After that, a change to the
 * date, party or location refills the restaurants, which clears the sections, which clear the
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Crm.Alacart
{
    /// <summary>
    /// The a la carte booking editor (Rezervasyon.YeniFormAc, DetayFormAc, BosFormAc): the day, an
    /// in-house guest picked by room, the party, then a restaurant, a section and a table that the
    /// model offers for them (RestoranVer, BolumVer, MasaVer); the save runs through the model.
    /// Opened with a guest form's Context, the booking goes to that guest's list instead
    /// (the guest form saves it) and the form answers OK.
    /// </summary>
    public partial class FrmManuelAlacartGiris : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// The caller's parameters; whether they hold "Context" decides both how the model is made
        /// and how it is saved.
        /// </summary>
        IRenvivelParam parameters;
        /// <summary>
        /// True while DataSourceAt fills the editors; the Doldur methods then keep the chosen
        /// values instead of clearing them and cascading.
        /// </summary>
        bool dolduruluyor;

        Rezervasyon Rez => AnaModel as Rezervasyon;

        public FrmManuelAlacartGiris()
        {
            InitializeComponent();
        }

        public FrmManuelAlacartGiris(LinkIViewModel entity)
        {
            InitializeComponent();
            this.entity = entity;
            parameters = entity.parametreler;
            if ((parameters as BasitParams)?.CheckParamsIfExist("Context") == true)
            {
                var context = parameters.GetParam("Context") as IRenvivelDBContext;
                var mod = parameters.GetParam("Mod") as Rezervasyon;
                if (mod != null)
                {
                    // Ties the handed-over booking to the guest form's context, so it is tracked
                    // with the guest's save.
                    mod.SetContext(context as DbContext);
                    baseentity = mod;
                }
                else
                    baseentity = (Rezervasyon)GenelStaticler.RenvivelData.CreateModel(typeof(Rezervasyon), 0, context);
            }
            else
                baseentity = (Rezervasyon)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            BasedenView();
            DataSourceAt();
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        public override void DataSourceAt()
        {
            dolduruluyor = true;
            if (Rez.Id == 0)
            {
                Rez.RezervasyonTarih = OnburoParams.OnburoTarihi.Date;
                Rez.RezervasyonKayitTarihi = DateTime.Now;
                Rez.KullaniciId = OnburoParams.KullaniciId;
                // Opened from a stay: the room, stay and guest come from the parameters, and their
                // editors are locked.
                if ((parameters as BasitParams)?.CheckParamsIfExist("Rezid") == true)
                {
                    Rez.RezervasyonOdaId = (int?)parameters.GetParam("Odaid");
                    Rez.RezId = (int?)parameters.GetParam("Rezid");
                    Rez.MusteriId = (int?)parameters.GetParam("Musid");
                    ItemForOda.Enabled = ItemForMusteri.Enabled = false;
                }
            }
            // The rows carry Pasif and Silinmis: a Renvivel lookup's popup lists the rows that are neither.
            lkpOda.Properties.DataSource = Rez.OdaDoldur().OrderBy(x => x.Adi).ToList();
            lkpKonum.Properties.DataSource = new[] { MasaKonumTipi.Balkon, MasaKonumTipi.Teras, MasaKonumTipi.WinterGarden }.Select(x => new { Adi = x.ToString(), Id = x, Pasif = false, Silinmis = false }).ToList();
            // A saved table gives its own location; no table, or no table info, falls back to
            // Balkon.
            lkpKonum.EditValue = Rez.RestoranBolumMasaTanimId > 0 ? (Rez.MasaBilgisi(Rez.RestoranBolumMasaTanimId)?.MasaKonum ?? MasaKonumTipi.Balkon) : MasaKonumTipi.Balkon;
            MisafirDoldur();
            rezervasyonBindingSource.DataSource = ViewModel;
            RestoranDoldur();
            // The order matters: BolumDoldur reads the restaurant set just before it, and
            // MasaDoldur reads the section.
            if (Rez.RestoranBolumMasaTanimId > 0)
            {
                lkpRestoran.EditValue = Rezervasyon.RestoranBilgisi(Rez.RestoranBolumMasaTanimId)?.Id;
                BolumDoldur();
                lkpBolum.EditValue = Rezervasyon.BolumBilgisi(Rez.RestoranBolumMasaTanimId)?.Id;
                MasaDoldur();
            }
            dolduruluyor = false;

            // Wired only after the fill, so the values bound above do not start refills or
            // overwrite the model.
            lkpOda.EditValueChanged += (s, e) => { Rez.RezervasyonOdaId = lkpOda.EditValue as int?; MisafirDoldur(); };
            lkpMusteri.EditValueChanged += LkpMusteri_EditValueChanged;
            RezervasyonTarihDateEditRenvivel.EditValueChanged += (s, e) => { Rez.RezervasyonTarih = RezervasyonTarihDateEditRenvivel.DateTime.Date; RestoranDoldur(); };
            RezervasyonPaxTextEditRenvivel.EditValueChanged += (s, e) => RestoranDoldur();
            RezervasyonChildTextEditRenvivel.EditValueChanged += (s, e) => RestoranDoldur();
            lkpKonum.EditValueChanged += (s, e) => RestoranDoldur();
            lkpRestoran.EditValueChanged += (s, e) => BolumDoldur();
            lkpBolum.EditValueChanged += (s, e) => MasaDoldur();
            // A cleared table leaves 0; the check runs on every change so the form shows at once
            // whether a table is set.
            lkpMasa.EditValueChanged += (s, e) => { Rez.RestoranBolumMasaTanimId = lkpMasa.EditValue as int? ?? 0; Rez.IcValidate("RestoranBolumMasaTanimId"); };
        }

        /// <summary>The guests checked in to the chosen room, each with the stay they are in.</summary>
        void MisafirDoldur()
        {
            // The editor may still be empty before binding, so the model's room stands in.
            var oda = lkpOda.EditValue as int? ?? Rez.RezervasyonOdaId;
            lkpMusteri.Properties.DataSource = oda == null ? null
                : Rez.OdadaKalancheckInliMusteriler(oda.Value).Select(x => new { Adi = x.Musteri?.Adsoyad, Id = x.MusteriId, x.Geceleme.RezId, Pasif = false, x.Silinmis }).ToList();
        }

        /// <summary>The guest picked books for the stay they are in: the booking's guest list holds them.</summary>
        private void LkpMusteri_EditValueChanged(object sender, EventArgs e)
        {
            // Finds the picked row by its Id through reflection over the anonymous rows; a cleared
            // or unknown value matches none and nothing changes.
            var secilen = (lkpMusteri.Properties.DataSource as System.Collections.IEnumerable)?.Cast<object>()
                .FirstOrDefault(x => Equals(x.GetType().GetProperty("Id").GetValue(x), lkpMusteri.EditValue));
            if (secilen == null) return;
            Rez.MusteriId = (int)lkpMusteri.EditValue;
            Rez.RezId = (int?)secilen.GetType().GetProperty("RezId").GetValue(secilen);
            // Unsaved rows (Id 0) are dropped so repeated picks leave only the latest new guest;
            // saved rows stay.
            foreach (var eski in Rez.RezervasyonMusteriler.Where(x => x.Id == 0).ToList()) Rez.RezervasyonMusteriler.Remove(eski);
            // No second row is added for a guest already on the booking and not deleted.
            if (!Rez.RezervasyonMusteriler.Any(x => x.MusteriId == Rez.MusteriId && !x.Silinmis))
                Rez.RezervasyonMusteriler.Add(new RezervasyonMusteri { MusteriId = Rez.MusteriId.Value, Aktif = true, KullaniciId = OnburoParams.KullaniciId });
            var musteri = Rez.MusteriDetayi(Rez.MusteriId.Value);
            Rez.RezervasyonAd = musteri?.Ad;
            Rez.RezervasyonSoyad = musteri?.Soyadi;
            // The party is the guests on the booking, counted by their place in their stay.
            var kisi = Rezervasyon.RezervasyonKapasiteVer(Rez.RezervasyonMusteriler.ToList());
            Rez.rezMusteriIdleri = Rez.RezervasyonMusteriler.Count(x => !x.Silinmis);
            Rez.RezervasyonPax = kisi.Pax;
            Rez.RezervasyonChild = kisi.Child;
            Rez.RezervasyonBeb = kisi.Beb;
            Rez.RezervasyonFree = kisi.Free;
            // Pushes the new counts and names back into the bound editors.
            rezervasyonBindingSource.ResetBindings(false);
            Rez.IcValidate("rezMusteriIdleri");
        }

        /// <summary>
        /// With no location chosen, Balkon is used, as in DataSourceAt.
        /// </summary>
        MasaKonumTipi Konum => lkpKonum.EditValue as MasaKonumTipi? ?? MasaKonumTipi.Balkon;

        /// <summary>Shows why a lookup is empty (the model's messages) on the form.</summary>
        List<RestoranBolumMasaTanim> Sonuc(ServiceOperationResult<List<RestoranBolumMasaTanim>> sonuc)
        {
            // A good result clears the label; otherwise the messages show one per line, and a
            // missing list becomes empty so Liste can still add to it.
            lblDurum.Text = sonuc.OperationResultStatus ? "" : string.Join(Environment.NewLine, sonuc.OperationResultMessages);
            return sonuc.GetData<List<RestoranBolumMasaTanim>>() ?? new List<RestoranBolumMasaTanim>();
        }

        /// <summary>Adds the booking's own restaurant, section or table, which its own party may hide.</summary>
        static object Liste(List<RestoranBolumMasaTanim> liste, RestoranBolumMasaTanim mevcut)
        {
            // Adds the current item only if its Id is absent: a list with 3 and 5 and a current 7
            // gives 3, 5, 7; a current 5 leaves it as it is.
            if (mevcut != null && liste.All(x => x.Id != mevcut.Id)) liste.Add(mevcut);
            return liste;
        }

        void RestoranDoldur()
        {
            // The saved table's restaurant stays selectable even when the model no longer offers
            // it for this date or party.
            var mevcut = Rez.RestoranBolumMasaTanimId > 0 ? Rezervasyon.RestoranBilgisi(Rez.RestoranBolumMasaTanimId) : null;
            lkpRestoran.Properties.DataSource = Liste(Sonuc(Rez.RestoranVer(Rez.RezervasyonTarih, Rez.RezervasyonPax, Rez.RezervasyonChild, Konum)), mevcut);
            // Outside the fill, a new restaurant list drops the choice and empties the lists below
            // it.
            if (!dolduruluyor) { lkpRestoran.EditValue = null; BolumDoldur(); }
        }

        void BolumDoldur()
        {
            var restoran = lkpRestoran.EditValue as int?;
            var mevcut = Rez.RestoranBolumMasaTanimId > 0 ? Rezervasyon.BolumBilgisi(Rez.RestoranBolumMasaTanimId) : null;
            lkpBolum.Properties.DataSource = restoran == null ? null
                : Liste(Sonuc(Rez.BolumVer(Rez.RezervasyonTarih, restoran.Value, Rez.RezervasyonPax, Rez.RezervasyonChild, Konum)), mevcut?.UstKirilimId == restoran ? mevcut : null);
            if (!dolduruluyor) { lkpBolum.EditValue = null; MasaDoldur(); }
        }

        void MasaDoldur()
        {
            var bolum = lkpBolum.EditValue as int?;
            var mevcut = Rez.RestoranBolumMasaTanimId > 0 ? Rez.MasaBilgisi(Rez.RestoranBolumMasaTanimId) : null;
            // As with sections: the saved table is added only under the chosen section.
            lkpMasa.Properties.DataSource = bolum == null ? null
                : Liste(Sonuc(Rez.MasaVer(Rez.RezervasyonTarih, bolum.Value, Rez.RezervasyonPax, Rez.RezervasyonChild, Konum)), mevcut?.UstKirilimId == bolum ? mevcut : null);
        }

        /// <summary>
        /// With a guest form's Context the booking joins the guest's bookings, saved with the guest;
        /// else it is saved through the model.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            if ((parameters as BasitParams)?.CheckParamsIfExist("Context") == true)
            {
                var mu = parameters.GetParam("Mus") as Musteri;
                // Only a new booking is added; removing first keeps it in the list once, even
                // after several saves.
                if (Rez.Id == 0)
                {
                    mu.MusteriRezervasyonlar.Remove(Rez);
                    mu.MusteriRezervasyonlar.Add(Rez);
                }
                // Nothing is written here; the guest form saves the booking with the guest.
                DialogResult = DialogResult.OK;
            }
            else
                base.OnKaydet(sender, e);
        }
    }
}
