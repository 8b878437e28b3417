/*
 * Holds one entity of text values keyed by a DilId and stamped with the SirketId read from
 * OnburoParams.Sid in the constructor. Each string property wraps a private field with a setter
 * that compares the new value to the stored one. Only when they differ does it store the value and
 * then raise OnPropertyChanged with the property's name, so bound listeners hear of real changes
 * only. DilId also joins a unique database index and pairs with the virtual Dil navigation
 * property. The closing overrides name the editor form FrmCrmGenelInfoTanim, add that name to the
 * inherited list of choices and return true from GetRamde.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    /// <summary>
    /// BaseModelData has to supply SirketId, OnPropertyChanged and the virtual DefEditor,
    /// IEditGetSecenekler and GetRamde members overridden at the end of this class.
    /// </summary>
    public class CrmGenelInfo : BaseModelData
    {

        /// <summary>
        /// Only SirketId is assigned here, so DilId, Dil and every text property start as null and
        /// a new instance carries no texts until they are set.
        /// </summary>
        public CrmGenelInfo()
        {
            // OnburoParams.Sid is read at construction, so each new instance takes whatever value
            // it holds at that moment.
            SirketId = OnburoParams.Sid;
        }        
        /// <summary>
        /// A null DilId leaves the row with no linked Dil.
        /// </summary>
        private int? _DilId;
        /// <summary>
        /// IsUnique makes the database refuse a second row whose values match in every column of
        /// the index named SirketKod, in which DilId sits at column order 2.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public int? DilId
        {
            get { return _DilId; }
            set
            {
                // This is a lifted int? comparison: null against 3 counts as different, so 3 to
                // null or null to 3 raises a notification, while 3 to 3 or null to null raises
                // none.
                if (_DilId != value)
                {
                    _DilId = value;
                    // The name is a literal, not nameof, so it has to be kept equal to the
                    // property name by hand, or a listener filtering on DilId would miss the
                    // change.
                    OnPropertyChanged("DilId");
                }
            }
        }

        /// <summary>
        /// It is virtual so Entity Framework can substitute a lazy-loading proxy, and under its
        /// naming convention this navigation uses DilId as its foreign key. Assigning it raises no
        /// notification, unlike DilId.
        /// </summary>
        public virtual Dil Dil
        {
            get;
            set;
        }


        /// <summary>
        /// Like every text field below, it has no initializer, so it is null until the setter runs.
        /// </summary>
        private string _LutfenGRIleIletisimeGecin;
        /// <summary>
        /// The setter does no trimming, length check or null guard, so null, empty and
        /// whitespace-only texts are all stored exactly as given.
        /// </summary>
        public string LutfenGRIleIletisimeGecin
        {
            get => _LutfenGRIleIletisimeGecin;
            set
            {
                // String inequality compares content ordinally, so a different string object with
                // the same characters is ignored, while null and an empty string count as
                // different and do raise a change.
                if (_LutfenGRIleIletisimeGecin != value)
                {
                    _LutfenGRIleIletisimeGecin = value;
                    // The field is written before the event fires, so a handler that reads the
                    // property back already sees the new text.
                    OnPropertyChanged(nameof(LutfenGRIleIletisimeGecin));
                }
            }
        }

        private string _GirisBilgileriniKontrolEdin;
        public string GirisBilgileriniKontrolEdin
        {
            get => _GirisBilgileriniKontrolEdin;
            set
            {
                if (_GirisBilgileriniKontrolEdin != value)
                {
                    _GirisBilgileriniKontrolEdin = value;
                    // nameof ties the notified name to the property, so renaming the property also
                    // renames what listeners receive.
                    OnPropertyChanged(nameof(GirisBilgileriniKontrolEdin));
                }
            }
        }

        /// <summary>
        /// Trace: from null, setting "A" stores it and raises one UygunDegil notification; setting
        /// "A" again raises nothing; setting "" then raises a second one, since "" differs from
        /// "A".
        /// </summary>
        private string _UygunDegil;
        public string UygunDegil
        {
            get => _UygunDegil;
            set
            {
                if (_UygunDegil != value)
                {
                    _UygunDegil = value;
                    OnPropertyChanged(nameof(UygunDegil));
                }
            }
        }

        /// <summary>
        /// Each text has its own field and raises only its own name, so copying a full set of texts
        /// into an existing instance raises one event per text that actually differs and none for
        /// the rest.
        /// </summary>
        private string _RestoranSecimeUygunDegil;
        public string RestoranSecimeUygunDegil
        {
            get => _RestoranSecimeUygunDegil;
            set
            {
                if (_RestoranSecimeUygunDegil != value)
                {
                    _RestoranSecimeUygunDegil = value;
                    OnPropertyChanged(nameof(RestoranSecimeUygunDegil));
                }
            }
        }

        /// <summary>
        /// The comparison is case-sensitive, so changing only the case of one letter, or adding a
        /// trailing space, counts as a change and is notified.
        /// </summary>
        private string _RestoranSaatiSecimeUygunDegil;
        public string RestoranSaatiSecimeUygunDegil
        {
            get => _RestoranSaatiSecimeUygunDegil;
            set
            {
                if (_RestoranSaatiSecimeUygunDegil != value)
                {
                    _RestoranSaatiSecimeUygunDegil = value;
                    OnPropertyChanged(nameof(RestoranSaatiSecimeUygunDegil));
                }
            }
        }

        /// <summary>
        /// If a handler assigns this same property inside the event, the nested setter runs its own
        /// check: the value just stored raises nothing more, while any other value raises a nested
        /// notification before the outer call returns.
        /// </summary>
        private string _RezervasyonIptal;
        public string RezervasyonIptal
        {
            get => _RezervasyonIptal;
            set
            {
                if (_RezervasyonIptal != value)
                {
                    _RezervasyonIptal = value;
                    OnPropertyChanged(nameof(RezervasyonIptal));
                }
            }
        }

        /// <summary>
        /// No attribute shapes these text columns, so Entity Framework's conventions decide how
        /// they are stored.
        /// </summary>
        private string _RestoranBulunamadi;
        public string RestoranBulunamadi
        {
            get => _RestoranBulunamadi;
            set
            {
                if (_RestoranBulunamadi != value)
                {
                    _RestoranBulunamadi = value;
                    OnPropertyChanged(nameof(RestoranBulunamadi));
                }
            }
        }

        /// <summary>
        /// The getter only returns the field, so reading a text never raises an event or changes
        /// state.
        /// </summary>
        private string _RezervasyonSaatiBulunamadi;
        public string RezervasyonSaatiBulunamadi
        {
            get => _RezervasyonSaatiBulunamadi;
            set
            {
                if (_RezervasyonSaatiBulunamadi != value)
                {
                    _RezervasyonSaatiBulunamadi = value;
                    OnPropertyChanged(nameof(RezervasyonSaatiBulunamadi));
                }
            }
        }

        private string _MasaBulunamadi;
        public string MasaBulunamadi
        {
            get => _MasaBulunamadi;
            set
            {
                // Only the setter writes this private field and strings can't be mutated, so every
                // change to the stored text goes through the check and its notification.
                if (_MasaBulunamadi != value)
                {
                    _MasaBulunamadi = value;
                    OnPropertyChanged(nameof(MasaBulunamadi));
                }
            }
        }

        /// <summary>
        /// If a handler throws out of OnPropertyChanged, the field already holds the new value, so
        /// the assignment is not undone.
        /// </summary>
        private string _MasaSecimeUygunDegil;
        public string MasaSecimeUygunDegil
        {
            get => _MasaSecimeUygunDegil;
            set
            {
                if (_MasaSecimeUygunDegil != value)
                {
                    _MasaSecimeUygunDegil = value;
                    OnPropertyChanged(nameof(MasaSecimeUygunDegil));
                }
            }
        }

        /// <summary>
        /// Only the currently stored value is compared, with no history, so changing a text and
        /// then restoring its earlier value raises two notifications.
        /// </summary>
        private string _KisiSayisiKontrol;
        public string KisiSayisiKontrol
        {
            get => _KisiSayisiKontrol;
            set
            {
                if (_KisiSayisiKontrol != value)
                {
                    _KisiSayisiKontrol = value;
                    OnPropertyChanged(nameof(KisiSayisiKontrol));
                }
            }
        }

        /// <summary>
        /// Ordinal comparison ignores culture and Unicode normalization, so two texts that render
        /// alike but use different code point sequences count as different.
        /// </summary>
        private string _GirisEkraniPaxKontrolUyarisi;
        public string GirisEkraniPaxKontrolUyarisi
        {
            get => _GirisEkraniPaxKontrolUyarisi;
            set
            {
                if (_GirisEkraniPaxKontrolUyarisi != value)
                {
                    _GirisEkraniPaxKontrolUyarisi = value;
                    OnPropertyChanged(nameof(GirisEkraniPaxKontrolUyarisi));
                }
            }
        }

        /// <summary>
        /// OnPropertyChanged receives only the property name, so a listener that needs the new text
        /// has to read it back from the property.
        /// </summary>
        private string _RezervasyonHakkinizYokUyarisi;
        public string RezervasyonHakkinizYokUyarisi
        {
            get => _RezervasyonHakkinizYokUyarisi;
            set
            {
                if (_RezervasyonHakkinizYokUyarisi != value)
                {
                    _RezervasyonHakkinizYokUyarisi = value;
                    OnPropertyChanged(nameof(RezervasyonHakkinizYokUyarisi));
                }
            }
        }

        private string _AnkettenCikisYapacaksiniz;
        public string AnkettenCikisYapacaksiniz
        {
            get => _AnkettenCikisYapacaksiniz;
            set
            {
                if (_AnkettenCikisYapacaksiniz != value)
                {
                    _AnkettenCikisYapacaksiniz = value;
                    OnPropertyChanged(nameof(AnkettenCikisYapacaksiniz));
                }
            }
        }

        private string _CikisGunuRezYapilamaz;
        public string CikisGunuRezYapilamaz
        {
            get => _CikisGunuRezYapilamaz;
            set
            {
                if (_CikisGunuRezYapilamaz != value)
                {
                    _CikisGunuRezYapilamaz = value;
                    OnPropertyChanged(nameof(CikisGunuRezYapilamaz));
                }
            }
        }

        private string _CoutTarihindenSonraRezYapilamaz;
        public string CoutTarihindenSonraRezYapilamaz
        {
            get => _CoutTarihindenSonraRezYapilamaz;
            set
            {
                if (_CoutTarihindenSonraRezYapilamaz != value)
                {
                    _CoutTarihindenSonraRezYapilamaz = value;
                    OnPropertyChanged(nameof(CoutTarihindenSonraRezYapilamaz));
                }
            }
        }

        /// <summary>
        /// Setting null while the field is already null raises nothing, because null != null is
        /// false.
        /// </summary>
        private string _RestoranSaatAraligiUyarisi;
        public string RestoranSaatAraligiUyarisi
        {
            get => _RestoranSaatAraligiUyarisi;
            set
            {
                if (_RestoranSaatAraligiUyarisi != value)
                {
                    _RestoranSaatAraligiUyarisi = value;
                    OnPropertyChanged(nameof(RestoranSaatAraligiUyarisi));
                }
            }
        }

        private string _KalanRezAdetUyarisi;
        public string KalanRezAdetUyarisi
        {
            get => _KalanRezAdetUyarisi;
            set
            {
                if (_KalanRezAdetUyarisi != value)
                {
                    _KalanRezAdetUyarisi = value;
                    OnPropertyChanged(nameof(KalanRezAdetUyarisi));
                }
            }
        }

        private string _CocukYasiUyarisi;
        public string CocukYasiUyarisi
        {
            get => _CocukYasiUyarisi;
            set
            {
                if (_CocukYasiUyarisi != value)
                {
                    _CocukYasiUyarisi = value;
                    OnPropertyChanged(nameof(CocukYasiUyarisi));
                }
            }
        }

        private string _OdaNoUyarisi;
        public string OdaNoUyarisi
        {
            get => _OdaNoUyarisi;
            set
            {
                if (_OdaNoUyarisi != value)
                {
                    _OdaNoUyarisi = value;
                    OnPropertyChanged(nameof(OdaNoUyarisi));
                }
            }
        }

        private string _OtelGirisGunuUyarisi;
        public string OtelGirisGunuUyarisi
        {
            get => _OtelGirisGunuUyarisi;
            set
            {
                if (_OtelGirisGunuUyarisi != value)
                {
                    _OtelGirisGunuUyarisi = value;
                    OnPropertyChanged(nameof(OtelGirisGunuUyarisi));
                }
            }
        }

        private string _YasDogrulamaUyarisi;
        public string YasDogrulamaUyarisi
        {
            get => _YasDogrulamaUyarisi;
            set
            {
                if (_YasDogrulamaUyarisi != value)
                {
                    _YasDogrulamaUyarisi = value;
                    OnPropertyChanged(nameof(YasDogrulamaUyarisi));
                }
            }
        }

        private string _AnketBitisMesaji;
        public string AnketBitisMesaji
        {
            get => _AnketBitisMesaji;
            set
            {
                if (_AnketBitisMesaji != value)
                {
                    _AnketBitisMesaji = value;
                    OnPropertyChanged(nameof(AnketBitisMesaji));
                }
            }
        }

        private string _AlacarteBitisMesaji;
        public string AlacarteBitisMesaji
        {
            get => _AlacarteBitisMesaji;
            set
            {
                if (_AlacarteBitisMesaji != value)
                {
                    _AlacarteBitisMesaji = value;
                    OnPropertyChanged(nameof(AlacarteBitisMesaji));
                }
            }
        }

        private string _KayitBasarisiz;
        public string KayitBasarisiz
        {
            get => _KayitBasarisiz;
            set
            {
                if (_KayitBasarisiz != value)
                {
                    _KayitBasarisiz = value;
                    OnPropertyChanged(nameof(KayitBasarisiz));
                }
            }
        }

        private string _GunlukRezervasyonHakki;
        public string GunlukRezervasyonHakki
        {
            get => _GunlukRezervasyonHakki;
            set
            {
                if (_GunlukRezervasyonHakki != value)
                {
                    _GunlukRezervasyonHakki = value;
                    OnPropertyChanged(nameof(GunlukRezervasyonHakki));
                }
            }
        }

        private string _GrupRezervasyonUyarisi;
        public string GrupRezervasyonUyarisi
        {
            get => _GrupRezervasyonUyarisi;
            set
            {
                if (_GrupRezervasyonUyarisi != value)
                {
                    _GrupRezervasyonUyarisi = value;
                    OnPropertyChanged(nameof(GrupRezervasyonUyarisi));
                }
            }
        }

        private string _UcretsizHakkiBittiUyarisi;
        public string UcretsizHakkiBittiUyarisi
        {
            get => _UcretsizHakkiBittiUyarisi;
            set
            {
                if (_UcretsizHakkiBittiUyarisi != value)
                {
                    _UcretsizHakkiBittiUyarisi = value;
                    OnPropertyChanged(nameof(UcretsizHakkiBittiUyarisi));
                }
            }
        }

        private string _YasinizGiriseYeterliDegil;
        public string YasinizGiriseYeterliDegil
        {
            get => _YasinizGiriseYeterliDegil;
            set
            {
                if (_YasinizGiriseYeterliDegil != value)
                {
                    _YasinizGiriseYeterliDegil = value;
                    OnPropertyChanged(nameof(YasinizGiriseYeterliDegil));
                }
            }
        }

        private string _LutfenBirDilSecin;
        public string LutfenBirDilSecin
        {
            get => _LutfenBirDilSecin;
            set
            {
                if (_LutfenBirDilSecin != value)
                {
                    _LutfenBirDilSecin = value;
                    OnPropertyChanged(nameof(LutfenBirDilSecin));
                }
            }
        }

        private string _RezervasyonGununuSecin;
        public string RezervasyonGununuSecin
        {
            get => _RezervasyonGununuSecin;
            set
            {
                if (_RezervasyonGununuSecin != value)
                {
                    _RezervasyonGununuSecin = value;
                    OnPropertyChanged(nameof(RezervasyonGununuSecin));
                }
            }
        }

        private string _LutfenRestoranSecin;
        public string LutfenRestoranSecin
        {
            get => _LutfenRestoranSecin;
            set
            {
                if (_LutfenRestoranSecin != value)
                {
                    _LutfenRestoranSecin = value;
                    OnPropertyChanged(nameof(LutfenRestoranSecin));
                }
            }
        }

        private string _LutfenRezervasyonSaatiSecin;
        public string LutfenRezervasyonSaatiSecin
        {
            get => _LutfenRezervasyonSaatiSecin;
            set
            {
                if (_LutfenRezervasyonSaatiSecin != value)
                {
                    _LutfenRezervasyonSaatiSecin = value;
                    OnPropertyChanged(nameof(LutfenRezervasyonSaatiSecin));
                }
            }
        }

        private string _LutfenKisiSayisiniBelirleyin;
        public string LutfenKisiSayisiniBelirleyin
        {
            get => _LutfenKisiSayisiniBelirleyin;
            set
            {
                if (_LutfenKisiSayisiniBelirleyin != value)
                {
                    _LutfenKisiSayisiniBelirleyin = value;
                    OnPropertyChanged(nameof(LutfenKisiSayisiniBelirleyin));
                }
            }
        }

        private string _RezervasyonIcinMasaSecin;
        public string RezervasyonIcinMasaSecin
        {
            get => _RezervasyonIcinMasaSecin;
            set
            {
                if (_RezervasyonIcinMasaSecin != value)
                {
                    _RezervasyonIcinMasaSecin = value;
                    OnPropertyChanged(nameof(RezervasyonIcinMasaSecin));
                }
            }
        }

        private string _LutfenOdaNumarasiniGirin;
        public string LutfenOdaNumarasiniGirin
        {
            get => _LutfenOdaNumarasiniGirin;
            set
            {
                if (_LutfenOdaNumarasiniGirin != value)
                {
                    _LutfenOdaNumarasiniGirin = value;
                    OnPropertyChanged(nameof(LutfenOdaNumarasiniGirin));
                }
            }
        }

        private string _LutfenGirisGununuGirin;
        public string LutfenGirisGununuGirin
        {
            get => _LutfenGirisGununuGirin;
            set
            {
                if (_LutfenGirisGununuGirin != value)
                {
                    _LutfenGirisGununuGirin = value;
                    OnPropertyChanged(nameof(LutfenGirisGununuGirin));
                }
            }
        }

        private string _KayitIcinEkSureIstermisiniz;
        public string KayitIcinEkSureIstermisiniz
        {
            get => _KayitIcinEkSureIstermisiniz;
            set
            {
                if (_KayitIcinEkSureIstermisiniz != value)
                {
                    _KayitIcinEkSureIstermisiniz = value;
                    OnPropertyChanged(nameof(KayitIcinEkSureIstermisiniz));
                }
            }
        }

        private string _OdaNo;
        public string OdaNo
        {
            get => _OdaNo;
            set
            {
                if (_OdaNo != value)
                {
                    _OdaNo = value;
                    OnPropertyChanged(nameof(OdaNo));
                }
            }
        }

        private string _Cin;
        public string Cin
        {
            get => _Cin;
            set
            {
                if (_Cin != value)
                {
                    _Cin = value;
                    OnPropertyChanged(nameof(Cin));
                }
            }
        }

        private string _Giris;
        public string Giris
        {
            get => _Giris;
            set
            {
                if (_Giris != value)
                {
                    _Giris = value;
                    OnPropertyChanged(nameof(Giris));
                }
            }
        }

        private string _Alacarte;
        public string Alacarte
        {
            get => _Alacarte;
            set
            {
                if (_Alacarte != value)
                {
                    _Alacarte = value;
                    OnPropertyChanged(nameof(Alacarte));
                }
            }
        }

        private string _Anket;
        public string Anket
        {
            get => _Anket;
            set
            {
                if (_Anket != value)
                {
                    _Anket = value;
                    OnPropertyChanged(nameof(Anket));
                }
            }
        }

        private string _MisafirGozuyleBiz;
        public string MisafirGozuyleBiz
        {
            get => _MisafirGozuyleBiz;
            set
            {
                if (_MisafirGozuyleBiz != value)
                {
                    _MisafirGozuyleBiz = value;
                    OnPropertyChanged(nameof(MisafirGozuyleBiz));
                }
            }
        }

        private string _MisafirListesi;
        public string MisafirListesi
        {
            get => _MisafirListesi;
            set
            {
                if (_MisafirListesi != value)
                {
                    _MisafirListesi = value;
                    OnPropertyChanged(nameof(MisafirListesi));
                }
            }
        }

        private string _Gunler;
        public string Gunler 
        {
            get => _Gunler;
            set
            {
                if (_Gunler != value)
                {
                    _Gunler = value;
                    OnPropertyChanged(nameof(Gunler));
                }
            }
        }

        private string _Restoranlar;
        public string Restoranlar
        {
            get => _Restoranlar;
            set
            {
                if (_Restoranlar != value)
                {
                    _Restoranlar = value;
                    OnPropertyChanged(nameof(Restoranlar));
                }
            }
        }

        private string _RezervasyonSaatleri;
        public string RezervasyonSaatleri
        {
            get => _RezervasyonSaatleri;
            set
            {
                if (_RezervasyonSaatleri != value)
                {
                    _RezervasyonSaatleri = value;
                    OnPropertyChanged(nameof(RezervasyonSaatleri));
                }
            }
        }

        private string _Masalar;
        public string Masalar
        {
            get => _Masalar;
            set
            {
                if (_Masalar != value)
                {
                    _Masalar = value;
                    OnPropertyChanged(nameof(Masalar));
                }
            }
        }

        private string _Kaydet;
        public string Kaydet
        {
            get => _Kaydet;
            set
            {
                if (_Kaydet != value)
                {
                    _Kaydet = value;
                    OnPropertyChanged(nameof(Kaydet));
                }
            }
        }

        private string _BaslangicSaati;
        public string BaslangicSaati
        {
            get => _BaslangicSaati;
            set
            {
                if (_BaslangicSaati != value)
                {
                    _BaslangicSaati = value;
                    OnPropertyChanged(nameof(BaslangicSaati));
                }
            }
        }

        private string _BitisSaati;
        public string BitisSaati
        {
            get => _BitisSaati;
            set
            {
                if (_BitisSaati != value)
                {
                    _BitisSaati = value;
                    OnPropertyChanged(nameof(BitisSaati));
                }
            }
        }

        /// <summary>
        /// The backing field's name differs from the property's, but only the property name is
        /// passed to OnPropertyChanged, so listeners must watch GenelInfolarTanimsiz; the field
        /// name is never visible outside the class.
        /// </summary>
        private string _KioskgenelParametreleriTanimsiz;
        public string GenelInfolarTanimsiz
        {
            get => _KioskgenelParametreleriTanimsiz;
            set
            {
                if (_KioskgenelParametreleriTanimsiz != value)
                {
                    _KioskgenelParametreleriTanimsiz = value;
                    OnPropertyChanged(nameof(GenelInfolarTanimsiz));
                }
            }
        }

        private string _MisafirRezervasyonListesiniGuncelleyemez;
        public string MisafirRezervasyonListesiniGuncelleyemez
        {
            get => _MisafirRezervasyonListesiniGuncelleyemez;
            set
            {
                if (_MisafirRezervasyonListesiniGuncelleyemez != value)
                {
                    _MisafirRezervasyonListesiniGuncelleyemez = value;
                    OnPropertyChanged(nameof(MisafirRezervasyonListesiniGuncelleyemez));
                }
            }
        }

        private string _RestoranKapasitesiAsilacagiIcinRezYapilamadi;
        public string RestoranKapasitesiAsilacagiIcinRezYapilamadi
        {
            get => _RestoranKapasitesiAsilacagiIcinRezYapilamadi;
            set
            {
                if (_RestoranKapasitesiAsilacagiIcinRezYapilamadi != value)
                {
                    _RestoranKapasitesiAsilacagiIcinRezYapilamadi = value;
                    OnPropertyChanged(nameof(RestoranKapasitesiAsilacagiIcinRezYapilamadi));
                }
            }
        }

        private string _BolumKapasitesiAsilacagiIcinRezYapilamadi;
        public string BolumKapasitesiAsilacagiIcinRezYapilamadi
        {
            get => _BolumKapasitesiAsilacagiIcinRezYapilamadi;
            set
            {
                if (_BolumKapasitesiAsilacagiIcinRezYapilamadi != value)
                {
                    _BolumKapasitesiAsilacagiIcinRezYapilamadi = value;
                    OnPropertyChanged(nameof(BolumKapasitesiAsilacagiIcinRezYapilamadi));
                }
            }
        }

        private string _RestoranVeBolumKapasitesiAsilacagiIcinRezYapilamadi;
        public string RestoranVeBolumKapasitesiAsilacagiIcinRezYapilamadi
        {
            get => _RestoranVeBolumKapasitesiAsilacagiIcinRezYapilamadi;
            set
            {
                if (_RestoranVeBolumKapasitesiAsilacagiIcinRezYapilamadi != value)
                {
                    _RestoranVeBolumKapasitesiAsilacagiIcinRezYapilamadi = value;
                    OnPropertyChanged(nameof(RestoranVeBolumKapasitesiAsilacagiIcinRezYapilamadi));
                }
            }
        }
        /// <summary>
        /// Returns a fixed form name, and IEditGetSecenekler appends the same literal, so both have
        /// to change together for the default editor to stay among the choices.
        /// </summary>
        public override string DefEditor()
        {
            return "FrmCrmGenelInfoTanim";
        }

        public override List<string> IEditGetSecenekler()
        {
            // The inherited list comes first and this form name is appended at its end. List.Add
            // doesn't check for duplicates, so a name the base already returns would appear twice.
            var result = base.IEditGetSecenekler();
            result.Add("FrmCrmGenelInfoTanim");

            return result;
        }

        /// <summary>
        /// Returns true for every instance, whatever its field values.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
