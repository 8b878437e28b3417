using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Rez
    {
        [NotMapped]
        Task bekleyenKontrol;

        /// <summary>
        /// The reservation's own checks for a changed field ("" for all): a change of agency or
        /// dates starts the agency quota check (acentaMismatchCheck), which runs on its own;
        /// ValidateBekleWeb waits for it.
        /// </summary>
        public void IcValidate(string s)
        {
            if (s == "" || s == "AcentaId" || s == "CinTarih" || s == "CoutTarih")
                bekleyenKontrol = acentaMismatchCheck();
        }

        /// <summary>Waits for the checks IcValidate started, so their warnings are in ModelResultList.</summary>
        public async Task ValidateBekleWeb()
        {
            if (bekleyenKontrol != null)
                await bekleyenKontrol;
        }

        /// <summary>The reservation was new when its save was prepared (the form then shows its number).</summary>
        [NotMapped]
        public bool yenirez { get; set; }

        /// <summary>The save comes from a bulk edit of the list.</summary>
        [NotMapped]
        public bool TopluUpdateden { get; set; }

        /// <summary>Saves the reservation off the caller's thread.</summary>
        public Task<bool> IKaydetRunAsync()
        {
            return Task.Run(() =>
            {
                Velrevex.Interface.IRenvivelParam p = new Velrevex.Interface.BasitParams();
                return IKaydetRun(ref p);
            });
        }

        /// <summary>
        /// The reservation's total: the fixed daily price times the nights for a fixed-price
        /// booking, else the sum of the calculated night prices (Hesayr) of its live nights.
        /// </summary>
        [NotMapped]
        public double ToplamTutar
        {
            get
            {
                var geceler = (Gecelemeler ?? new System.Collections.Generic.List<Geceleme>()).Where(x => !x.Silinmis && x.Gun != Velrevex.Interface.GenelStaticler.NullDay).ToList();
                if (SabitFiyat) return GunlukTutar * geceler.Count;
                return geceler.SelectMany(x => x.Hesayrler ?? new System.Collections.Generic.List<Hesayr>()).Where(x => !x.Silinmis).Sum(x => x.Tutar);
            }
        }

        /// <summary>Form state: copies to make, the source of a copy, a room-change/share choice, the room is picked from the vacant-room list.</summary>
        [NotMapped] public int CogaltAdet { get; set; }
        /// <summary>The source of a copy (the card's "kaynakrez"): the copy takes its stay as Çoğalt's copies do, its guests too unless it is a share.</summary>
        [NotMapped] public Rez EskiRez { get => eskiRez; set { eskiRez = value; if (value != null) RezAlandoldur(Velrevex.Interface.Data.ReadSrv<Rez>(value.Id, "RezOzellik", "RezDetayEk", "Gecelemeler", "Gecelemeler.GecelemeDetayEk", "Gecelemeler.GecelemeMusteriler", "Gecelemeler.GecelemeMusteriler.Musteri"), this, !rezshare); } }
        [NotMapped] Rez eskiRez;
        [NotMapped] public bool rezformu { get; set; }
        [NotMapped] public bool odadegisim { get; set; }
        [NotMapped] public bool rezdoluyashareet { get; set; }
        [NotMapped] public bool rezshareboz { get; set; }
        [NotMapped] public bool VacantRoomArama { get; set; }

        /// <summary>The advance-payment condition of the agency's price plan (empty when none).</summary>
        [NotMapped]
        public string OnOdemeBilgi => Rate?.RatePaketler?.Where(x => !x.Silinmis).Select(x => x.Paket).Where(x => x != null && !x.Silinmis && x.OdemeOrani > 0)
            .Select(x => "%" + x.OdemeOrani + (x.OdemeTarihi != null ? " " + x.OdemeTarihi.Value.ToShortDateString() : "")).FirstOrDefault() ?? "";

        /// <summary>
        /// A new reservation of the group: the group reservation's dates, agency, board and
        /// price position (RezAlandoldur), linked to it, with the given guests in its columns
        /// and as its adults (Pax).
        /// </summary>
        public void GrupRezDfaultlariyükle(int grupRezId, System.Collections.Generic.List<adlar> misafirler = null)
        {
            // Read with what RezAlandoldur copies from it (the cached row carries no features or details).
            var grup = Velrevex.Interface.Data.ReadSrv<Rez>(grupRezId, "RezOzellik", "RezDetayEk", "Gecelemeler", "Gecelemeler.GecelemeDetayEk");
            if (grup != null)
            {
                RezAlandoldur(grup, this, false);
                CinTarih = grup.CinTarih;
                CoutTarih = grup.CoutTarih;
                SatisTarih = grup.SatisTarih;
                DovizId = grup.DovizId;
            }
            GrupRezId = grupRezId;
            int sira = DefGeceleme().GecelemeMusteriler.Count;
            foreach (var ad in misafirler ?? new System.Collections.Generic.List<adlar>())
                DefGeceleme().GecelemeMusteriler.Add(new GecelemeMusteri
                {
                    ColumnOrder = ++sira,
                    Musteri = new Velrevex.Data.Model.Ortak.Musteri { Ad = ad.ad, Soyadi = ad.soyad, Adsoyad = ad.adsoyad, DogumTarihi = ad.dtarihi }
                });
            if (misafirler != null && misafirler.Count > 0)
                DefGeceleme().Pax = misafirler.Count;
        }

        /// <summary>Opens the age-code form of the reservation's price (its YasKod) with the reservation.</summary>
        public void YasDetayAc(Rez rez)
        {
            Velrevex.Interface.IRenvivelParam p = new Velrevex.Interface.BasitParams();
            p.PutParam("Rez", rez);
            Velrevex.Interface.EnBaseModel.formacstatic("FrmYaskodTanim", ref p, YasKodIdBul(rez), typeof(YasKod), true);
        }

        /// <summary>Opens the reservation form on the given reservation (0: a new one), as the list's next/previous buttons do.</summary>
        public static void NextOrPrevious(int rezId, ref Velrevex.Interface.IRenvivelParam parametreler)
        {
            Velrevex.Interface.EnBaseModel.formacstatic("OzelForm", ref parametreler, rezId, typeof(Rez), false);
        }
    }
}
