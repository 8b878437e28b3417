using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif
using System.Xml.Serialization;
using ExpressMapper;
using System.Dynamic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Velrevex.Data.Model.Crm
{
    using RestoranBolumMasaEnum = Velrevex.Interface.RestoranBolumMasaTipi;
    using CrmAlacarteHakKullanimSekli = Velrevex.Interface.CrmAlacarteHakTanimSekli;
    /// <summary>
    /// Rezervasyon modülüne ait tablo ile ilgili tüm kod Model katmanında altda alanlarının ve relationlarının tanımlandığı "Alanlar & Tablolar" BÖLÜMÜNDE tanımlanır.
    /// (Buradaki tüm alanlar ve veritabanı görünümü ile ilgili diğer parametreler yine model katmanında BaseModelDataAttribute, PropDefineAttribute, PropRelationAttribute ile tanımlanır.)
    /// 
    /// Tabloya ait Event ve kodlamaya ihtiyaç duyulan Global alanlar ana sınıfın İLK SATIRLARINDA tanımlanır.
    /// 
    /// ContructorLar MEVCUT OLABİLİR !..
    /// 
    /// Bundan sonraki bölüm bu modülün yani bu tabloya ait kayıtlar ile ilgili İŞLEMLERİN BULUNDUĞU bölümdür. 
    /// Bundan sonra gelecek olan bölüm ise bu işlemlerden SADECE SERVİS TARAFINDA ÇALIŞACAK İŞLEMLER İÇİNDİR.
    /// İşlemlerin formları veya Generic Dataegrid içindeki tuşlara basılma olayları sonrasında çalıştırılacak metotlar burada kullanılır.
    /// Burada kullanılanamayacak metotlar ve içlerinde gerekli olan kodlar plugin katmanı üzerindedir.
    /// 
    /// </summary>
    /// 
    #region Alanlar & Tablolar
    public partial class Rezervasyon : BaseModelData, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, ISil, IFormIslem, ITopluIslem, IDokumanYazdir, ICachelenecek<Rezervasyon>, IslemYetkiKontrol
    {
        /// <summary>
        /// Builds print settings for a single copy, using this reservation's print data as the
        /// report source.
        /// </summary>
        public VaytpeycmngSettings PrintDirectly()
        {
            var data = PrintData();

            VaytpeycmngSettings settings = new VaytpeycmngSettings
            {
                Adet = 1,
                DataSource = data
            };

            return settings;
        }


        [NotMapped]
        [PropDefine(TempValue = 0, DefaultValueIfNotExist = true, IsFavorite = false, IsPublic = false, IsRequired = false, IsVisibilityable = false, LabelSize = 0, ListOnlyReadedFromTable = false, Length = 100, OnlyForInsert = false, OnlyForQbe = false, OnlyForSubInsert = false, OnlyForSubQbe = false, OnlyForSubUpdate = false, OnlyForUpdate = false, ToolTip = "", Width = 0, OrderNo = 1, OnlyShownAmongWritableClass = false, BelirtilenPropertyDegiserse = null, CategoryGroupName = "", CategoryGroupOrder = 0, Category = "", DrawingOrder_Length = 2073, DrawingOrder_LengthX = 5000, DefineType = (PropDefineAttribute.DefineTypeOfRenvivel)0, DisplayName = "Restoranı", FilterSorting = (PropDefineAttribute.FilterSortingInGrid)0, MetaData = "")]
        public string RestoranAdi
        {
            // An empty string is returned when no table is set, when the lookup finds nothing, or
            // when the name is null. The grid therefore always gets a non-null value.
            get
            {
                if (RestoranBolumMasaTanimId != 0)
                {
                    RestoranBolumMasaTanim restoran = RestoranBilgisi(RestoranBolumMasaTanimId);

                    if (restoran != null)
                    {
                        return restoran.Adi == null ? "" : restoran.Adi;
                    }
                    else
                    {
                        return "";
                    }

                }
                else
                {
                    return "";
                }
            }
        }

        [NotMapped]
        [PropDefine(TempValue = 0, DefaultValueIfNotExist = true, IsFavorite = false, IsPublic = false, IsRequired = false, IsVisibilityable = false, LabelSize = 0, ListOnlyReadedFromTable = false, Length = 100, OnlyForInsert = false, OnlyForQbe = false, OnlyForSubInsert = false, OnlyForSubQbe = false, OnlyForSubUpdate = false, OnlyForUpdate = false, ToolTip = "", Width = 0, OrderNo = 1, OnlyShownAmongWritableClass = false, BelirtilenPropertyDegiserse = null, CategoryGroupName = "", CategoryGroupOrder = 0, Category = "", DrawingOrder_Length = 2074, DrawingOrder_LengthX = 5000, DefineType = (PropDefineAttribute.DefineTypeOfRenvivel)0, DisplayName = "MasaAdi", FilterSorting = (PropDefineAttribute.FilterSortingInGrid)0, MetaData = "")]

        public string MasaAdi
        {
            get
            {
                if (RestoranBolumMasaTanimId != 0)
                {
                    RestoranBolumMasaTanim masa = MasaBilgisi(RestoranBolumMasaTanimId);

                    if (masa != null)
                    {
                        return masa.Adi == null ? "" : masa.Adi;
                    }
                    else
                    {
                        return "";
                    }

                }
                else
                {
                    return "";
                }
            }
        }


        [NotMapped]
        [PropDefine(TempValue = 0, DefaultValueIfNotExist = true, IsFavorite = false, IsPublic = false, IsRequired = false, IsVisibilityable = false, LabelSize = 100, ListOnlyReadedFromTable = false, Length = 100, OnlyForInsert = false, OnlyForQbe = false, OnlyForSubInsert = false, OnlyForSubQbe = false, OnlyForSubUpdate = false, OnlyForUpdate = false, ToolTip = "", Width = 100, OrderNo = 1, OnlyShownAmongWritableClass = false, BelirtilenPropertyDegiserse = null, CategoryGroupName = "", CategoryGroupOrder = 0, Category = "", DrawingOrder_Length = 2075, DrawingOrder_LengthX = 5000, DefineType = (PropDefineAttribute.DefineTypeOfRenvivel)0, DisplayName = "OdaAdi", FilterSorting = (PropDefineAttribute.FilterSortingInGrid)0, MetaData = "")]

        public string OdaAdi
        {
            get
            {
                // Reads the room name from the in-memory cache. A room id that is set is expected
                // to exist there.
                if (RezervasyonOdaId.HasValue == true)
                    return Velrevex.Interface.Data.ReadRam<Onburo.Oda>(x => x.Id == RezervasyonOdaId).FirstOrDefault().Adi;
                else
                    return "";
            }
        }

        [NotMapped]
        [PropDefine(TempValue = 0, DefaultValueIfNotExist = true, IsFavorite = false, IsPublic = false, IsRequired = false, IsVisibilityable = false, LabelSize = 100, ListOnlyReadedFromTable = false, Length = 100, OnlyForInsert = false, OnlyForQbe = false, OnlyForSubInsert = false, OnlyForSubQbe = false, OnlyForSubUpdate = false, OnlyForUpdate = false, ToolTip = "", Width = 100, OrderNo = 1, OnlyShownAmongWritableClass = false, BelirtilenPropertyDegiserse = null, CategoryGroupName = "", CategoryGroupOrder = 0, Category = "", DrawingOrder_Length = 2076, DrawingOrder_LengthX = 5000, DefineType = (PropDefineAttribute.DefineTypeOfRenvivel)0, DisplayName = "Saat", FilterSorting = (PropDefineAttribute.FilterSortingInGrid)0, MetaData = "")]

        public string SaatAdi
        {
            get
            {
                // The time shown is the section's BolumSaat, found through the section above the
                // table. It is empty when the table, section or time row is missing.
                if (RestoranBolumMasaTanimId != 0)
                {
                    RestoranBolumMasaTanim bolumSaat = BolumBilgisi(RestoranBolumMasaTanimId);
                    if (bolumSaat != null)
                    {
                        BolumSaat a = Velrevex.Interface.Data.ReadRam<BolumSaat>(x => x.Id == bolumSaat.BolumSaatId).FirstOrDefault();
                        if (a != null)
                            return (a.RezervasyonSaati).ToString();
                        else
                            return "";
                    }
                    else
                        return "";
                }
                else
                    return "";
            }
        }


        [NotMapped]
        [PropDefine(TempValue = 0, DefaultValueIfNotExist = true, IsFavorite = false, IsPublic = false, IsRequired = false, IsVisibilityable = false, LabelSize = 0, ListOnlyReadedFromTable = false, Length = 100, OnlyForInsert = false, OnlyForQbe = false, OnlyForSubInsert = false, OnlyForSubQbe = false, OnlyForSubUpdate = false, OnlyForUpdate = false, ToolTip = "", Width = 0, OrderNo = 1, OnlyShownAmongWritableClass = false, BelirtilenPropertyDegiserse = null, CategoryGroupName = "", CategoryGroupOrder = 0, Category = "", DrawingOrder_Length = 2080, DrawingOrder_LengthX = 5000, DefineType = (PropDefineAttribute.DefineTypeOfRenvivel)0, DisplayName = "BolumAdi", FilterSorting = (PropDefineAttribute.FilterSortingInGrid)0, MetaData = "")]
        public string BolumBilgisiProperty
        {
            get
            {

                // No check for a zero id is made here. A missing section yields an empty string,
                // while a section with a null name returns null.
                RestoranBolumMasaTanim bolum = BolumBilgisi(RestoranBolumMasaTanimId);
                if (bolum == null)
                    return "";
                else
                    return bolum.Adi;

            }

        }

        public List<Velrevex.Data.Model.Ortak.Musteri> OdadakiMusteriler(int odaId)
        {
            return OrtakMethod.OdadakiCheckInliMusteriler(odaId);
        }

        public List<Velrevex.Data.Model.Ortak.Musteri> RezeBagliMusteriler(int _rezId)
        {

            return OrtakMethod.RezeBagliMusteriler(_rezId);
        }

        public void RestoranInfoVer(int restoranId)
        {
            var restoranInfo = Velrevex.Interface.Data.ReadRam<CrmRestoranInfo>(x => x.Silinmis == false && x.Id == restoranId).FirstOrDefault();

            if (restoranInfo != null)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer(restoranInfo.RestoranInfo);
            }

        }

        /// <summary>
        /// Compares only the calendar day, so two reservations at different hours on the same date
        /// count as a clash. For example, 19:00 and 21:30 on the same day both match.
        /// </summary>
        private bool TarihteRezVarmi(DateTime rezTarihi, int? rezId, int? musteriId)
        {
            // Finds reservations of the same stay and guest on the given day that are not deleted.
            var rezler = Velrevex.Interface.Data.ReadRam<Rezervasyon>(x => x.Silinmis == false && x.RezId == rezId && x.MusteriId == musteriId && x.RezervasyonTarih.Date == rezTarihi.Date).ToList();
            if (rezler.Count != 0)
                return true;
            else
                return false;
        }

        private List<Rezervasyon> TumRezleri(int? rezId, int? musteriId)
        {
            var tumrezler = Velrevex.Interface.Data.ReadRam<Rezervasyon>(x => x.Silinmis == false && x.RezId == rezId && x.MusteriId == musteriId).ToList();
            return tumrezler;
        }

        private List<Rezervasyon> TarihteMasaninTumRezleri(DateTime tarih, int masaId)
        {
            // All non-deleted reservations of one table on the given day, regardless of time.
            var tumRezler = Velrevex.Interface.Data.ReadRam<Rezervasyon>(x => x.Silinmis == false && x.RestoranBolumMasaTanimId == masaId && x.RezervasyonTarih.Date == tarih.Date).ToList();
            return tumRezler;
        }

        private RestoranBolumMasaTanim MasaGetir(int id)
        {
            var masa = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.Id == id).FirstOrDefault();
            return masa;
        }

        /// <summary>
        /// Flattens the restaurant → section → table hierarchy into one row per table. Each table
        /// is paired with its section and restaurant through UstKirilimId. A table is listed only
        /// if its section's parent is a restaurant that is not deleted. Sections or tables whose
        /// parent is missing never appear, and a restaurant with no sections yields no rows.
        /// </summary>
        public List<ViewRestoranBolumMasa> TumMasalarBolumlerRestoranlar()
        {
            List<ViewRestoranBolumMasa> liste = new List<ViewRestoranBolumMasa>();
            var restoranlar = Velrevex.Interface.Data.ReadWrite<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasaEnum.Restoran).DataList.ToList();
            var bolumler = Velrevex.Interface.Data.ReadWrite<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasaEnum.Bolum).DataList.ToList();
            var masalar = Velrevex.Interface.Data.ReadWrite<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasaEnum.Masa).DataList.ToList();

            foreach (var restoran in restoranlar)
            {
                foreach (var bolum in bolumler.Where((x => x.UstKirilimId == restoran.Id)).ToList())
                {
                    foreach (var masa in masalar.Where(x => x.UstKirilimId == bolum.Id).ToList())
                    {
                        liste.Add(new ViewRestoranBolumMasa
                        {
                            MasaId = masa.Id,
                            Masa = masa,
                            BolumId = bolum.Id,
                            Bolum = bolum,
                            RestoranId = restoran.Id,
                            Restoran = restoran
                        });
                    }

                }
            }

            return liste;
        }

        /// <summary>
        /// Walks up two levels from the table: table → section (via UstKirilimId) → restaurant. It
        /// stores the section id in _BolumId and the restaurant id in _RestoranId.
        /// YasGeciyormuRestoran and YasGeciyormuBolum read these fields, so this must run first.
        /// CocukGirebilirRestoran and CocukGirebilirBolum both call it. The id passed must belong
        /// to a table, because the chain assumes exactly two parents above it.
        /// </summary>
        private void RestoranSaatIdDoldur(int masaId)
        {
            var masa = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == masaId).FirstOrDefault();
            var saat = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == masa.UstKirilimId).FirstOrDefault();
            var restoranId = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == saat.UstKirilimId).FirstOrDefault();
            this._BolumId = saat.Id;
            this._RestoranId = restoranId.Id;
        }


        #endregion
        #region Tabloya Bağlı İşlemlerin Presentation katmanına mal olan kısımları. Form & Rapor & Tablo & ve diğer görünümleri için Gerekli metot ve propertyler

        [NotMapped]
        public IRenvivelParam parameters { get; set; }

        /// <summary>
        /// Cancellation flow. CrmAlacarteRezIptalSebSorsun decides whether to ask for a reason. If
        /// asking is off, the base delete runs directly. If asking is on, a reason form is shown
        /// and the delete proceeds only after OK, with both a reason id and a reason text set. The
        /// paid-reservation block below runs in every case. It acts only when the stored row is
        /// already marked deleted.
        /// </summary>
        public override bool ISilRun(ref IRenvivelParam parametreler)
        {
            bool sonuc = false;
            // Marks the record for deletion before validation, so IcValidate checks the deletion
            // case rather than a save.
            _Silinecekmi = true;
            IcValidate("");


            CrmAlacarteRezIptalNedenSorsun rezIptalSebep = (CrmAlacarteRezIptalNedenSorsun)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteRezIptalSebSorsun));

            if (rezIptalSebep == CrmAlacarteRezIptalNedenSorsun.Sor)
            {
                IRenvivelParam bas = new BasitParams();
                var frmSil = Velrevex.Interface.EnBaseModel.IcFormAc("FrmRezervasyonSil", this, ref bas);
                // The opened form is handed back to the caller through the "Form" parameter,
                // whatever the dialog result.
                parametreler.PutParam("Form", frmSil);

                if (FormOnay.Tamam(frmSil))
                {
                    // Normalises an empty reason id to null, so 0 and null are treated the same
                    // from here on.
                    if (CrmRezSilSebId == null || CrmRezSilSebId == 0)
                    {
                        CrmRezSilSebId = 0;
                        CrmRezSilSebId = null;
                    }

                    // An empty reason text becomes null and the user is told to enter both a
                    // reason and an explanation. The check below then returns false.
                    if (RezSilSebepAciklama == "" || RezSilSebepAciklama == null)
                    {
                        RezSilSebepAciklama = "";
                        RezSilSebepAciklama = null;
                        GenelStaticler.UserMessages.MesajVer("Silme Sebebi ve Silme Açıklaması Girin");
                    }

                    if (string.IsNullOrEmpty(this.RezSilSebepAciklama) == true ||
                        this.CrmRezSilSebId == null || this.CrmRezSilSebId == 0)
                    {
                        sonuc = false;
                    }
                    else
                    {
                        // When a "Context" parameter exists, the reservation is only flagged as
                        // deleted inside the customer's in-memory MusteriRezervasyonlar
                        // collection, and nothing is written here. The "Mus" parameter must hold a
                        // Musteri whose collection contains this Id.
                        if (parameters != null && (parameters as BasitParams).CheckParamsIfExist("Context"))
                        {
                            Ortak.Musteri mus = (parameters as BasitParams).GetParam("Mus") as Ortak.Musteri;

                            mus.MusteriRezervasyonlar.Where(x => x.Id == Id).FirstOrDefault().Silinmis = true;

                            sonuc = true;
                        }
                        else
                        {
                            sonuc = base.ISilRun(ref parametreler);
                        }


                    }
                }
                else
                {
                    sonuc = false;
                }


            }
            else
            {
                sonuc = base.ISilRun(ref parametreler);
            }

            #region Ucretli Rez Ise ortak islemleri

            // Paid-reservation cleanup. It removes the linked charges only when all of the
            // following hold: the stored row is deleted, has no CrmOdaId, is marked Ucretli, and
            // the CrmAlacarteUcretliRez setting is Onemli. The row is reloaded from the database
            // with RezervasyonHrklar, so the decision uses the persisted Silinmis flag rather than
            // this in-memory instance.
            var ucretliRezKontrol = (CrmAlacarteUcretliRez)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteUcretliRez));
            Rezervasyon rez;
            using (var db = datastatic._dbContextyeni)
            {
                rez = db.Set<Rezervasyon>().Where(x => x.Id == this.Id).Include("RezervasyonHrklar").FirstOrDefault();

                if (rez != null && rez.Silinmis && rez.CrmOdaId == null && rez.Ucretli == true &&
                    ucretliRezKontrol != CrmAlacarteUcretliRez.Onemsiz && ucretliRezKontrol == CrmAlacarteUcretliRez.Onemli)
                {
                    ServiceOperationResult<AlacarteDepBaglantiView> sonucSrvOp = new ServiceOperationResult<AlacarteDepBaglantiView>(false);
                    sonucSrvOp = OrtakMethod.UcretliAlacarteIslemleri(this.Id, OrtakMethod.UcretliAlacarteIsleTip.Sil);

                    // A failed service result shows its messages as an error. A successful one
                    // still shows whatever messages it returned, as plain information.
                    if (sonucSrvOp.OperationResultStatus == false)
                    {
                        GenelStaticler.UserMessages.MesajVer(sonucSrvOp.GetErrorMessagesRowsProp, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                    }
                    else
                    {
                        GenelStaticler.UserMessages.MesajVer(sonucSrvOp.GetErrorMessagesRowsProp);
                    }
                }

            }

            #endregion


            return sonuc;
        }

        /// <summary>
        /// Matches RezervasyonTarih exactly against midnight of the given day. Only rows whose
        /// stored time is 00:00 are returned. Guest lists are loaded with the result through
        /// "RezervasyonMusteriler".
        /// </summary>
        public static List<Rezervasyon> TarihtekiRezervasyonlar(DateTime tarih)
        {
            DateTime aranacakTarih = tarih.Date;
            var liste = Velrevex.Interface.Data.ReadWrite<Rezervasyon>(x => x.RezervasyonTarih == aranacakTarih && x.Silinmis == false, "RezervasyonMusteriler").DataList.ToList();

            return liste;
        }

        /// <summary>
        /// A restaurant counts as open unless a non-deleted RestoranAcKapat row for that exact date
        /// says Kapali. No row at all means open. A restaurant id of 0 is always reported as
        /// closed.
        /// </summary>
        public Velrevex.Interface.CrmRestoranDurum RestoranDurumuVer(DateTime tarih, int restoranId)
        {

            if (restoranId != 0)
            {
                RestoranAcKapat restoranAcKapat = Velrevex.Interface.Data.ReadSrv<RestoranAcKapat>(x =>
                x.Silinmis == false &&
                x.RestoranBolumMasaTanimId == restoranId &&
                x.Tarih == tarih.Date).FirstOrDefault();

                if (restoranAcKapat != null && restoranAcKapat.CrmRestoranDurum == CrmRestoranDurum.Kapali)
                    return CrmRestoranDurum.Kapali;
                else
                    return CrmRestoranDurum.Acik;
            }
            else
            {
                return CrmRestoranDurum.Kapali;
            }
        }

        /// <summary>
        /// Returns the non-deleted restaurant, section and table definitions that apply on the
        /// given day, with the time part dropped.
        /// </summary>
        public List<RestoranBolumMasaTanim> RestoranDatasiDoldur(DateTime tarih)
        {
            var liste = OrtakMethod.TarihFiltreliRestoranBolumMasaTanim(tarih.Date, true).Where(x => x.Silinmis == false).ToList();
            return liste;
        }

        public override bool IKaydetRun(ref IRenvivelParam parametreler)
        {
            var rezervasyon = this;

            if (IKaydetRunable(ref parametreler))
                return base.IKaydetRun(ref parametreler);
            else
                return false;
        }

        /// <summary>
        /// All validation errors are shown to the user. Only a failed FormValidate entry blocks
        /// saving, while other entries are displayed but let the base check decide.
        /// </summary>
        public override bool IKaydetRunable(ref IRenvivelParam parametreler)
        {
            ModelValidate("");
            if (ModelResultList != null)
            {
                HataGoster(ModelResultList, this);
                if (ModelResultList.Tumhatalar.FirstOrDefault(s => s is FormValidate && ((FormValidate)s).sonuc == false) != null)
                    return false;
            }

            return base.IKaydetRunable(ref parametreler);
        }

        public GecelemeMusteri MusteriDetayi(int rezId, int musteriId)
        {
            return OrtakMethod.MusteriDetayi(rezId, musteriId);
        }

        public Velrevex.Data.Model.Ortak.Musteri MusteriDetayi(int MusteriId)
        {
            return Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Musteri>(x => x.Id == MusteriId).FirstOrDefault();
        }


        public List<GecelemeMusteri> OdadaKalancheckInliMusteriler(int odaId, int rezId)
        {
            return OrtakMethod.OdadaKalancheckInliMusteriler(odaId, rezId);
        }

        public List<GecelemeMusteri> OdadaKalancheckInliMusteriler(int odaId)
        {
            return OrtakMethod.OdadaKalancheckInliMusteriler(odaId);

        }

        public IEnumerable<Onburo.Oda> OdaDoldur()
        {
            return OrtakMethod.TumOdalar();
        }

        /// <summary>
        /// Returns the child-entry flag of the restaurant above the current table. The restaurant
        /// must exist, be non-deleted and be of type Restoran for the lookup to return a row.
        /// </summary>
        private bool? CocukGirebilirRestoran()
        {

            RestoranSaatIdDoldur(this.RestoranBolumMasaTanimId);

            var restoran = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == this._RestoranId && x.RestoranBolumMasa == RestoranBolumMasaEnum.Restoran && x.Silinmis == false).FirstOrDefault();
            return restoran.CocukGirebilir;

        }

        /// <summary>
        /// Same as above, but for the section directly above the current table.
        /// </summary>
        private bool? CocukGirebilirBolum()
        {

            RestoranSaatIdDoldur(this.RestoranBolumMasaTanimId);

            var restoran = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == this._BolumId && x.RestoranBolumMasa == RestoranBolumMasaEnum.Bolum && x.Silinmis == false).FirstOrDefault();
            return restoran.CocukGirebilir;

        }

        /// <summary>
        /// Checks every guest against the restaurant's YasSiniri, using _RestoranId set by
        /// RestoranSaatIdDoldur. A limit of 99 means no age limit. A guest not found on the server
        /// fails the check. A guest with no age is skipped, and the remaining guests are still
        /// checked. For example, with a limit of 18, a guest aged 16 fails and a
        /// guest aged 18 passes. A reservation with no guests passes.
        /// </summary>
        public bool YasGeciyormuRestoran()
        {
            bool sonuc = true;

            var restoran = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == this._RestoranId && x.RestoranBolumMasa == RestoranBolumMasaEnum.Restoran && x.Silinmis == false).FirstOrDefault();
            int pax = this.RezervasyonPax + this.RezervasyonChild;


            foreach (var alacarteKullanMusteri in this.RezervasyonMusteriler)
            {
                var musteri = Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Musteri>(x => x.Id == alacarteKullanMusteri.MusteriId).FirstOrDefault();
                if (musteri == null)
                {
                    sonuc = false;
                    break;
                }
                if (musteri.yas == null)
                {
                    sonuc = true;
                    continue;
                }

                if (restoran.YasSiniri != 99 && musteri.yas < restoran.YasSiniri)
                {
                    sonuc = false;
                    break;
                }

            }
            return sonuc;
        }

        /// <summary>
        /// Same rules as YasGeciyormuRestoran, applied to the section's YasSiniri through _BolumId.
        /// </summary>
        public bool YasGeciyormuBolum()
        {
            bool sonuc = true;

            var restoran = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == this._BolumId && x.RestoranBolumMasa == RestoranBolumMasaEnum.Bolum && x.Silinmis == false).FirstOrDefault();
            int pax = this.RezervasyonPax + this.RezervasyonChild;


            foreach (var alacarteKullanMusteri in this.RezervasyonMusteriler)
            {
                var musteri = Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Musteri>(x => x.Id == alacarteKullanMusteri.MusteriId).FirstOrDefault();
                if (musteri == null)
                {
                    sonuc = false;
                    break;
                }
                if (musteri.yas == null)
                {
                    sonuc = true;
                    continue;
                }

                if (restoran.YasSiniri != 99 && musteri.yas < restoran.YasSiniri)
                {
                    sonuc = false;
                    break;
                }
                else
                    sonuc = true;

            }
            return sonuc;
        }

        /// <summary>
        /// True only when the date falls inside the stay, with both ends included and times
        /// ignored. For example, with check-in on the 10th and check-out on the 14th, the 10th
        /// through the 14th pass and the 15th fails. An unknown rezId returns false.
        /// </summary>
        public bool RezervasyonCheckInOutTarihKontrolu(DateTime rezTarihi, int rezId)
        {

            Velrevex.Data.Model.Onburo.Rez rez = Velrevex.Interface.Data.ReadSrv<Onburo.Rez>(x => x.Id == rezId).FirstOrDefault();

            if (rez == null)
                return false;

            if (rez.CinTarih.Date <= rezTarihi.Date && rez.CoutTarih.Date >= rezTarihi.Date)
                return true;

            return false;

        }

        /// <summary>
        /// Shows the remaining reservation allowance for the guest and table. Unlimited usage
        /// returns an empty string, so nothing is displayed.
        /// </summary>
        public string KullanilanHakSayisi(int rezId, int musteriId, int masaId)
        {
            var hakSonuc = RezHakkiVarmi(rezId, musteriId, masaId);
            if (hakSonuc.HakKullanimSekli != CrmAlacarteHakKullanimSekli.Sinirsiz)
            {
                return "Kalan Rezervasyon Tanım Hakkı : " + hakSonuc.KalanHak;
            }
            else
                return "";
        }

        public List<CrmRezSilSeb> SilinmeSebepleri()
        {
            var silinmeSebepleri = Velrevex.Interface.Data.ReadRam<CrmRezSilSeb>(x => x.Silinmis == false).ToList();
            return silinmeSebepleri;
        }

        /// <summary>
        /// Resets adult, child, free and baby counts together, so the totals start from zero when
        /// the party is re-entered.
        /// </summary>
        public void RezervasyonKisiSifirla()
        {
            this.RezervasyonPax = 0;
            this.RezervasyonChild = 0;
            this.RezervasyonFree = 0;
            this.RezervasyonBeb = 0;
        }

        public Onburo.Oda OdaBilgisiGetir(int _odaId)
        {
            // Deleted rooms are excluded, so a deleted id returns null.
            var odaBilgisi = Velrevex.Interface.Data.ReadRam<Onburo.Oda>(x => x.Silinmis == false && x.Id == _odaId).FirstOrDefault();
            return odaBilgisi;
        }

        #endregion

    }


}
