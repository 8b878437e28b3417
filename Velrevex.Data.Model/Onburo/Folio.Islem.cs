using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// Balance and account operations of a folio. A movement counts against the balance when it
    /// is a payment (IslemTipi.Odenti), for it otherwise, as IFolioCagirRun counts them.
    /// </summary>
    public partial class Folio : IFolioKapat, IFolioHesapKapat, IFolioAcikHesap, IFolioRouteYap, IDokumanYazdir, IExtraHrkGir
    {
        /// <summary>Movements posted from this folio to another (Hrk.KaynakFolio).</summary>
        [InverseProperty("KaynakFolio")]
        public virtual List<Hrk> KaynakHareketler { get; set; } = new List<Hrk>();

        /// <summary>Deposits (extra items given to the guest) of the folio.</summary>
        public virtual List<ExtraHrk> ExtraHrk { get; set; } = new List<ExtraHrk>();

        /// <summary>The folio is being corrected after check-out (the form then lets its movements change).</summary>
        [NotMapped]
        public bool FolioDuzeltme { get; set; }

        static double Isaret(Hrk h) => h.IslemTipi == IslemTipi.Odenti ? -1 : 1;

        /// <summary>The live movements that make up the balance.</summary>
        [NotMapped]
        public List<Hrk> FolioBakiyeList => (Hareketler ?? new List<Hrk>()).Where(x => !x.Silinmis).ToList();

        /// <summary>The balance in TL.</summary>
        [NotMapped]
        public double FolioBakiyeTutar => Math.Round(FolioBakiyeList.Sum(x => Isaret(x) * x.Tutar), 2);

        /// <summary>Currency to close the account in, and the balance in TL and in that currency (FolHesapKapamaHesapla).</summary>
        [NotMapped] public int? FolKapamaBakiyeDovizId { get; set; }
        [NotMapped] public double FolKapamaBakiyeTutar { get; set; }
        [NotMapped] public double FolKapamaBakiyeTutarDv { get; set; }

        /// <summary>
        /// The balance of the given movements in TL and, at the front-office date's rate of
        /// FolKapamaBakiyeDovizId, in that currency (0 when there is no rate).
        /// </summary>
        public void FolHesapKapamaHesapla(List<Hrk> hareketler)
        {
            FolKapamaBakiyeTutar = Math.Round((hareketler ?? new List<Hrk>()).Where(x => !x.Silinmis).Sum(x => Isaret(x) * x.Tutar), 2);
            var gun = OnburoParams.OnburoTarihi.Date;
            int? dovizId = FolKapamaBakiyeDovizId;
            var kur = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Kur>(x => !x.Silinmis && x.Tarih == gun && x.DovizId == dovizId).FirstOrDefault();
            FolKapamaBakiyeTutarDv = kur != null && kur.KurTutar > 0 ? Math.Round(FolKapamaBakiyeTutar / kur.KurTutar, 2) : 0;
        }

        /// <summary>Deposits given on the folio and not returned yet.</summary>
        public int FolioDepozitKontrolAdet()
        {
            return (ExtraHrk ?? new List<ExtraHrk>()).Count(x => !x.Silinmis && x.IadeTarih == null);
        }

        /// <summary>
        /// Movements may be posted on the folio, or moved to or from it: it is live, not
        /// cancelled and not closed (a closed folio only while it is being corrected).
        /// </summary>
        public bool FolioHrkIslemKontrol(ref IRenvivelParam parametreler)
        {
            if (Silinmis || Durumu == FolioDurumu.Iptal) return false;
            if ((Durumu == FolioDurumu.Kapali || Durumu == FolioDurumu.Hesap_Kapandi) && !FolioDuzeltme)
            {
                GenelStaticler.UserMessages?.MesajVer("Folio Kapalı. Hareket İşlemi Yapılamaz.");
                return false;
            }
            return true;
        }

        /// <summary>After movements changed: the kept balance is brought up to date.</summary>
        public void FolioIslemlerRun()
        {
            FolioBakiyeTutarRam = FolioBakiyeTutar;
        }

        /// <summary>
        /// Closes the account to credit (city ledger): a payment posting of the credit
        /// department for the balance of the given movements, so the folio's balance is nil;
        /// saved unless kaydetme is set.
        /// </summary>
        public bool HesapKapatKrediyeKaldir(List<Hrk> hareketler, bool kaydetme = false)
        {
            double bakiye = Math.Round((hareketler ?? new List<Hrk>()).Where(x => !x.Silinmis).Sum(x => Isaret(x) * x.Tutar), 2);
            if (bakiye == 0) return false;
            var kredi = Velrevex.Interface.Data.ReadRam<Depkod>(x => !x.Silinmis && x.DepartmanTipi == DepartmanTipi.Kredi).FirstOrDefault();
            if (kredi == null)
            {
                GenelStaticler.UserMessages?.MesajVer("Kredi Departmanı Tanımlı Değil.");
                return false;
            }
            var dovizId = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(x => !x.Silinmis && x.MbKodu == "TL").FirstOrDefault()?.Id;
            var hrk = Hrk.CekIsleYap(new Hrk.CekIsle
            {
                FolioId = Id, DepID = kredi.Id, DovizId = dovizId ?? 0, IslemTipi = IslemTipi.Odenti,
                Tutar = bakiye, TutarDv = bakiye, Aciklama = "Krediye Kapatıldı"
            });
            Hareketler.Add(hrk);
            FolioIslemlerRun();
            if (kaydetme) return true;
            IRenvivelParam p = new BasitParams();
            return IKaydetRun(ref p);
        }

        public bool IFolioKapatRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && Durumu != FolioDurumu.Kapali && Durumu != FolioDurumu.Hesap_Kapandi && Durumu != FolioDurumu.Iptal && FolioBakiyeTutar == 0;
        }

        /// <summary>Closes a folio whose balance is nil; saved unless "NotSave" is given.</summary>
        public bool IFolioKapatRun(ref IRenvivelParam parametreler)
        {
            if (!IFolioKapatRunable(ref parametreler))
            {
                if ((parametreler as BasitParams)?.CheckParamsIfExist("InfoMsg") != true)
                    GenelStaticler.UserMessages?.MesajVer("Bakiyesi Olan Folio Kapatılamaz.");
                return false;
            }
            Durumu = FolioDurumu.Hesap_Kapandi;
            if ((parametreler as BasitParams)?.CheckParamsIfExist("NotSave") == true) return true;
            return IKaydetRun(ref parametreler);
        }

        public bool IFolioHesapKapatRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && Durumu != FolioDurumu.Hesap_Kapandi && Durumu != FolioDurumu.Iptal;
        }

        /// <summary>Opens the account-closing form (collections) on the given movements, the folio's balance list by default.</summary>
        public bool IFolioHesapKapatRun(ref IRenvivelParam parametreler)
        {
            if ((parametreler as BasitParams)?.CheckParamsIfExist("FolioHesapKapatList") != true)
                parametreler.PutParam("FolioHesapKapatList", FolioBakiyeList);
            IcFormAc("FrmFolioHesapKapat", parametreler, ref parametreler);
            return true;
        }

        public bool IFolioAcikHesapRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && Durumu != FolioDurumu.AcikHesap && Durumu != FolioDurumu.Hesap_Kapandi && Durumu != FolioDurumu.Iptal;
        }

        /// <summary>Leaves the folio as an open account (to be collected later); saved.</summary>
        public bool IFolioAcikHesapRun(ref IRenvivelParam parametreler)
        {
            if (!IFolioAcikHesapRunable(ref parametreler)) return false;
            Durumu = FolioDurumu.AcikHesap;
            return IKaydetRun(ref parametreler);
        }

        public bool IFolioCagirRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis;
        }

        public bool IFolioRouteYapRunable(ref IRenvivelParam parametreler)
        {
            return !Silinmis && Id != 0;
        }

        /// <summary>Opens the routing form of the folio.</summary>
        public bool IFolioRouteYapRun(ref IRenvivelParam parametreler)
        {
            IcFormAc("FrmRoute", this, ref parametreler);
            return true;
        }

        /// <summary>
        /// Starts an invoice for the folio in the named layout ("Departman Detay Fatura" by
        /// department, "Departman Tipi Fatura" by department type, "Özet Fatura" one hotel-service
        /// text) as the invoice list hands its invoices to Foturaci: the invoice in a context of its
        /// own with the folio and the stay's guests (its addresses) read there; Foturaci fills its
        /// lines from the folio's movements and opens it on the invoice form.
        /// </summary>
        public bool IFaturaAcRun(ref IRenvivelParam parametreler, string secenek)
        {
            var tip = secenek == "Departman Tipi Fatura" ? OnburoFaturalastirmaTip.Gastro
                : secenek == "Özet Fatura" ? OnburoFaturalastirmaTip.Otel : OnburoFaturalastirmaTip.Normal;
            // Onaylanmis: the state the accounting's number for it (api/Fatura/GercekFatNoGuncelle) finds it by.
            var fatura = new Velrevex.Data.Model.Ortak.Fatura
            {
                AltTip = FaturaAltTip.SatisFaturasi, Tip = FaturaTip.OdaServis, Tarih = OnburoParams.OnburoTarihi.Date,
                KdvDahil = true, KurDegeri = 1, Durumu = FaturaDurumu.Onaylanmis
            };
            fatura.GetRep().Add(fatura);
            var context = (IRenvivelDBContext)fatura.GetRep(false)._dbContext;
            var folio = Velrevex.Interface.Data.ReadWrite<Folio>(Id, context, "Rez.Gecelemeler.GecelemeMusteriler").Data;
            fatura.OnburoFoliolar.Add(folio);
            fatura.DovizId = folio.Rez.DovizId;
            foreach (var misafir in folio.Rez.DefGeceleme().GecelemeMusteriler.Where(x => !x.Silinmis).OrderBy(x => x.ColumnOrder))
                fatura.AlternatifAdresler.Add(Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.Musteri>(misafir.MusteriId, context,
                    "GecelemeMusteriler.Geceleme", "MusteriKurumsallar.Kurumsal.Adres").Data);
            var link = new Velrevex.Data.Model.Ortak.LinkFatura
            {
                GelenFaturalar = new List<Velrevex.Data.Model.Ortak.Fatura> { fatura },
                FormAc = true,
                faturaIslemTuru = FaturaIslemTuru.Folio,
                OnburoFaturalastirmaTip = tip,
                FaturaTarihi = OnburoParams.OnburoTarihi.Date
            };
            IcFormAc("Foturaci", link, ref parametreler);
            return fatura.Id != 0;
        }

        public List<string> IDokumanYazdirGetSecenekler()
        {
            return null;
        }

        public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        /// <summary>Prints the folio on the document printer form (Vaytpeycmng), as Rez does.</summary>
        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            var vs = new Velrevex.Data.Model.Ortak.VaytpeycmngSettings { Adet = 1, DataSource = new List<Folio> { this } };
            parametreler.PutParam("Form", IcFormAc("Vaytpeycmng", vs, ref parametreler));
            return true;
        }

        public bool IDysOperasyonRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        /// <summary>Opens the document form for this folio (as Rez does).</summary>
        public bool IDysOperasyonRun(ref IRenvivelParam parametreler)
        {
            if (Id == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Kaydedilmemiş İşlemlere Döküman Eklenemez... Lütfen Öncelikle İşleminizi Kaydediniz. Tekrar Deneyiniz...");
                return false;
            }
            parametreler.PutParamOverWrite("BaseDataObject", this);
            IcFormAc("DysDokumanForm", parametreler, ref parametreler);
            return true;
        }

        public List<string> IExtraHrkGirGetSecenekler()
        {
            return new List<string>();
        }

        public bool IExtraHrkGirRunable(ref IRenvivelParam parametreler, string Secenek = null)
        {
            return Id != 0 && Durumu != FolioDurumu.Kapali;
        }

        /// <summary>Opens the extra entry form (deposit and the like) on a new entry posted to this folio.</summary>
        public bool IExtraHrkGirRun(ref IRenvivelParam parametreler, string Secenek = null)
        {
            parametreler.PutParamOverWrite("FolioId", Id);
            IcFormAc("ExtraHrkIcTanim", new LinkIViewModel(typeof(ExtraHrk), new Dictionary<Type, int>(), parametreler), ref parametreler);
            return true;
        }
    }
}
