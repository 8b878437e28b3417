using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public partial class Musteri : IDysOperasyon
    {
        /// <summary>The guest's documents (identity card sides) go to the document store (DYS) as Folio's do.</summary>
        [NotMapped] public List<object> IDysDokumanListesi { get; set; }

        public bool IDysOperasyonRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        public bool IDysOperasyonRun(ref IRenvivelParam parametreler)
        {
            parametreler.PutParamOverWrite("BaseDataObject", this);
            IcFormAc("DysDokumanForm", parametreler, ref parametreler);
            return true;
        }

        public OperationResult IDysOperasyonRunOperation(ref IRenvivelParam parametreler)
        {
            return new OperationResult();
        }

        /// <summary>Guests are read from RAM across the program (ReadRam&lt;Musteri&gt;).</summary>
        public override bool GetRamde() => true;

        /// <summary>Total stays and the police (KBS) line of the guest, filled by the lists that show them.</summary>
        [NotMapped] public int? TopKalis { get; set; }
        [NotMapped] public string AKBSstring { get; set; }
        /// <summary>File paths of the scanned front and back of the identity document.</summary>
        public string BelgeOnYuz { get; set; }
        public string BelgeArkaYuz { get; set; }

        public virtual List<MusteriAdres> MusteriAdres { get; set; } = new List<MusteriAdres>();
        public virtual List<MusteriPlaka> MusteriPlaka { get; set; } = new List<MusteriPlaka>();
        public virtual List<MusteriOzellik> MusteriOzellik { get; set; } = new List<MusteriOzellik>();
        public virtual List<MusteriKurumsal> MusteriKurumsallar { get; set; } = new List<MusteriKurumsal>();
        public virtual List<Velrevex.Data.Model.Onburo.GecelemeMusteri> GecelemeMusteriler { get; set; } = new List<Velrevex.Data.Model.Onburo.GecelemeMusteri>();
        public virtual List<Velrevex.Data.Model.Crm.CrmSaglik> MusteriSagliklar { get; set; } = new List<Velrevex.Data.Model.Crm.CrmSaglik>();
        public virtual List<Velrevex.Data.Model.Crm.Reklamasyon> MusteriReklamasyonlar { get; set; } = new List<Velrevex.Data.Model.Crm.Reklamasyon>();
        public virtual List<Velrevex.Data.Model.Crm.CrmYorumAna> MusteriCrmYorumAnalar { get; set; } = new List<Velrevex.Data.Model.Crm.CrmYorumAna>();

        /// <summary>The guest is on the black list (KaraListede under the name the forms use).</summary>
        [NotMapped]
        public bool? Karalistede { get => KaraListede; set => KaraListede = value; }

        /// <summary>
        /// Puts the guest on the black list or takes it off, with the reason, and keeps a
        /// KaraListe entry of who did it and when; saved with the guest.
        /// </summary>
        public void Musterikaralisteyaz(bool karalistede, string aciklama, int kullaniciId)
        {
            KaraListede = karalistede;
            if (MusteriKonaklamaEk == null) MusteriKonaklamaEk = new MusteriKonaklamaEk { Musteri = this };
            MusteriKonaklamaEk.KaraListeler.Add(new KaraListe
            {
                Aciklama = aciklama,
                OlusturmaTarihi = System.DateTime.Now,
                KullaniciId = kullaniciId,
                EkleyenId = kullaniciId,
                MusteriKonaklamaEk = MusteriKonaklamaEk,
                Notlar = karalistede ? "Kara listeye alındı" : "Kara listeden çıkarıldı"
            });
            IRenvivelParam p = new BasitParams();
            IKaydetRun(ref p);
        }

        /// <summary>Loads the guest's own rows (phones, e-mails, addresses, plates, features, stay details) through the context.</summary>
        public void TumEkleriniIncludeEt(DbContext db)
        {
            if (db == null || Id == 0) return;
            var entry = db.Entry(this);
            entry.Collection(x => x.MusteriTel).Load();
            entry.Collection(x => x.MusteriEmail).Load();
            entry.Collection(x => x.MusteriAdres).Load();
            entry.Collection(x => x.MusteriPlaka).Load();
            entry.Collection(x => x.MusteriOzellik).Load();
            entry.Collection(x => x.MusteriKurumsallar).Load();
            entry.Reference(x => x.MusteriKonaklamaEk).Load();
            foreach (var t in MusteriTel) db.Entry(t).Reference(x => x.Tel).Load();
            foreach (var e in MusteriEmail) db.Entry(e).Reference(x => x.Email).Load();
            foreach (var a in MusteriAdres) db.Entry(a).Reference(x => x.Adres).Load();
            foreach (var p in MusteriPlaka) db.Entry(p).Reference(x => x.Plaka).Load();
        }

        /// <summary>
        /// A new guest with this guest's fields and copies of its phones, e-mails, addresses,
        /// plates and stay details, added to the context (so editing a guest of a stay leaves the
        /// shared profile as it is).
        /// </summary>
        public Musteri YeniMusteriKopyala(DbContext db, Velrevex.Data.Model.Onburo.Rez rez)
        {
            TumEkleriniIncludeEt(db);
            var yeni = new Musteri
            {
                Ad = Ad, Soyadi = Soyadi, Adsoyad = Adsoyad, DogumTarihi = DogumTarihi, ProfilTipi = ProfilTipi,
                KaraListede = KaraListede, Benzerisimkaralistede = Benzerisimkaralistede, BelgeOnYuz = BelgeOnYuz, BelgeArkaYuz = BelgeArkaYuz
            };
            foreach (var t in MusteriTel.Where(x => !x.Silinmis)) yeni.MusteriTel.Add(new MusteriTel { Tel = new Tel { Telno = t.Tel?.Telno } });
            foreach (var e in MusteriEmail.Where(x => !x.Silinmis)) yeni.MusteriEmail.Add(new MusteriEmail { Email = new Email { EmailText = e.Email?.EmailText } });
            foreach (var a in MusteriAdres.Where(x => !x.Silinmis && x.Adres != null))
                yeni.MusteriAdres.Add(new MusteriAdres { ColumnOrder = a.ColumnOrder, Adres = new Adres { AdresText = a.Adres.AdresText, AdresIlId = a.Adres.AdresIlId, AdresIlceId = a.Adres.AdresIlceId, AdresUlkeId = a.Adres.AdresUlkeId } });
            foreach (var p in MusteriPlaka.Where(x => !x.Silinmis)) yeni.MusteriPlaka.Add(new MusteriPlaka { ColumnOrder = p.ColumnOrder, PlakaId = p.PlakaId });
            if (MusteriKonaklamaEk != null)
            {
                var ek = (MusteriKonaklamaEk)db.Entry(MusteriKonaklamaEk).CurrentValues.ToObject();
                ek.Id = 0;
                ek.Musteri = yeni;
                ek.MusteriIcibot = null;
                yeni.MusteriKonaklamaEk = ek;
            }
            db?.Set<Musteri>().Add(yeni);
            return yeni;
        }

        /// <summary>
        /// Merges the guest the form held before (onceki) into this one: fields this guest lacks
        /// are taken from it, its phones, e-mails and plates not already here are moved over, and
        /// it is marked merged into this guest (Mergedid).
        /// </summary>
        public void AutoMergeBirlestir(Musteri onceki, Velrevex.Data.Model.Onburo.Rez rez, DbContext db)
        {
            if (onceki == null || ReferenceEquals(onceki, this) || (onceki.Id != 0 && onceki.Id == Id)) return;
            onceki.TumEkleriniIncludeEt(db);
            if (string.IsNullOrEmpty(Ad)) Ad = onceki.Ad;
            if (string.IsNullOrEmpty(Soyadi)) Soyadi = onceki.Soyadi;
            if (DogumTarihi == null) DogumTarihi = onceki.DogumTarihi;
            if (string.IsNullOrEmpty(BelgeOnYuz)) BelgeOnYuz = onceki.BelgeOnYuz;
            if (string.IsNullOrEmpty(BelgeArkaYuz)) BelgeArkaYuz = onceki.BelgeArkaYuz;
            foreach (var t in onceki.MusteriTel.Where(x => !x.Silinmis && !MusteriTel.Any(y => y.Tel?.Telno == x.Tel?.Telno)).ToList())
                MusteriTel.Add(new MusteriTel { Tel = new Tel { Telno = t.Tel?.Telno } });
            foreach (var e in onceki.MusteriEmail.Where(x => !x.Silinmis && !MusteriEmail.Any(y => y.Email?.EmailText == x.Email?.EmailText)).ToList())
                MusteriEmail.Add(new MusteriEmail { Email = new Email { EmailText = e.Email?.EmailText } });
            foreach (var p in onceki.MusteriPlaka.Where(x => !x.Silinmis && !MusteriPlaka.Any(y => y.PlakaId == x.PlakaId)).ToList())
                MusteriPlaka.Add(new MusteriPlaka { PlakaId = p.PlakaId, ColumnOrder = p.ColumnOrder });
            if (onceki.Id != 0) onceki.Mergedid = Id;
        }
    }

    /// <summary>A feature (Ozellik) recorded for a guest.</summary>
    public class MusteriOzellik : BaseModel
    {
        public int? SirketId { get; set; }
        public int? MusteriId { get; set; }
        public virtual Musteri Musteri { get; set; }
        public int? OzellikId { get; set; }
        public virtual Ozellik Ozellik { get; set; }
    }

    /// <summary>A vehicle plate; guests are linked to it through MusteriPlaka.</summary>
    public class Plaka : BaseModel
    {
        public string Plakano { get; set; }
    }
}
