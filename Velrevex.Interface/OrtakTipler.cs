/*
 * Holds shared grid, validation, save-result and display-format types. ColumnParamRenvivel
 * describes a single column, and ToplamKolon groups several of them under the same total settings.
 * ContextComplete pairs a ContextCommitResult with a message. The three DisplayFormat subclasses
 * fix amount, unit-price and quantity formats. The stock-related enums mostly give near-duplicate
 * spellings of the same name distinct numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Velrevex.Interface
{
    /// <summary>
    /// Is a plain holder; the parameterless constructor leaves ValidationText null, ValidationOrder
    /// 0 and ValidationType at its default.
    /// </summary>
    public class ValidationRowView
    {
        public ValidationRowView() { }

        /// <summary>
        /// Takes the order first, then the type, then the text, which differs from the order in
        /// which the properties are declared, so positional calls must follow this signature.
        /// </summary>
        public ValidationRowView(int ValidationOrderParam, ValidationType ValidationTypeParam, string ValidationTextParam)
        {
            ValidationType = ValidationTypeParam;
            ValidationText = ValidationTextParam;
            ValidationOrder = ValidationOrderParam;
        }

        public ValidationType ValidationType { get; set; }
        public string ValidationText { get; set; }
        public int ValidationOrder { get; set; }
    }

    /// <summary>
    /// A group of columns that are totalled together, with the same total kinds as a single
    /// ColumnParamRenvivel.
    /// </summary>
    public class ToplamKolon
    {
        public ColumnParamRenvivel.ToplamOdaPaxChi TopOdaPaxChi;
        public ColumnParamRenvivel.ToplamBilbSatKal TopBilbSatKal;
        public string UnboundExpression;
        public bool ToplamSingle = false;
        /// <summary>
        /// Starts as an empty, non-null list, so callers can add columns without creating it first.
        /// </summary>
        public List<ColumnParamRenvivel> kolonlar = new List<ColumnParamRenvivel>();
    }

    /// <summary>
    /// Describes one column: its CLR type, name, caption, an optional default and its System.Data
    /// MappingType, plus flags and total kinds.
    /// </summary>
    public class ColumnParamRenvivel
    {
        public Type tip;
        public string name;
        public string caption;
        public object tag;
        public object def = null;
        /// <summary>
        /// Defaults to Element, so the column maps as a child element unless it is set otherwise.
        /// </summary>
        public MappingType map = MappingType.Element;

        public enum ToplamOdaPaxChi
        {
            Yok = 0, Oda = 1, Pax = 2, Chi = 3,
        }

        /// <summary>
        /// Extends beyond Bilb, Sat and Kal to 6 with Ayrilan, Kalan and Satilan, and 0 means no
        /// total.
        /// </summary>
        public enum ToplamBilbSatKal
        {
            Yok = 0, Bilb = 1, Sat = 2, Kal = 3,
            Ayrilan = 4,
            Kalan = 5,
            Satilan = 6,
        }

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public string exp = "";
        public bool single;
        public bool pax;
        public bool chi;
        public bool ToplamSingle = false;
        /// <summary>
        /// Columns are editable unless this is cleared.
        /// </summary>
        public bool editli = true;
        /// <summary>
        /// Both total kinds start at Yok (0), which is also what an uninitialised field of these
        /// enums would hold.
        /// </summary>
        public ToplamOdaPaxChi TopOdaPaxChi = ToplamOdaPaxChi.Yok;
        public ToplamBilbSatKal TopBilbSatKal = ToplamBilbSatKal.Yok;
    }

    public enum ContextCommitResult
    {
        True = 1,
        False = 2,
        /// <summary>
        /// Has no explicit value, so it follows False = 2 and equals 3; inserting a member before
        /// it would shift that number.
        /// </summary>
        NoChange,
        Error = 4,
        FailForValidation = 5,
        Failed = 6,
        NoChangesInValueSkippedSave = 7,
        NoDataChanged = 8,
        SuccesfullyUpdated = 9,
        Suceed = 10,
    }

    /// <summary>
    /// Has no AttributeUsage, so it can be placed on any target, at most once per target, and it is
    /// inherited.
    /// </summary>
    public class ExcludeDataTableMapping : Attribute
    {
        public ExcludeDataTableMapping()
        { }

    }

    /// <summary>
    /// Has no parameterless constructor, so both the result and the message must be supplied at
    /// construction.
    /// </summary>
    public class ContextComplete
    {

        public ContextComplete(ContextCommitResult _ContextCommitResult, string _ContextCommitResultMessage)
        {

            ContextCommitResult = _ContextCommitResult;
            ContextCommitResultMessage = _ContextCommitResultMessage;

        }

        public ContextCommitResult ContextCommitResult { get; set; }
        public string ContextCommitResultMessage { get; set; }

    }

    public class PopupMenuProperties : Attribute
    {
        public Type _ModelType;
        public Type _InterfaceType;
        public string _Operation;
        /// <summary>
        /// The first two parameters share their names with public fields, which is why those
        /// assignments need this.; the third parameter is stored in _Operation.
        /// </summary>
        public PopupMenuProperties(Type _ModelType, Type _InterfaceType, string _MethodType)
        {
            this._ModelType = _ModelType;
            this._InterfaceType = _InterfaceType;
            _Operation = _MethodType;
        }

    }



    public enum FisBirlestirmSecenegi
    {
        YeniOlstur = 1,
        VarolanaBirlestir = 2
    }

    public enum Gonderildi
    {
        Gonderildi = 1,
        Gonderilemedi = 2,
        KayitYapilmis = 3,
    }

    public enum GonderimDosyaTuru
    {
        Pdf = 1,
        Excel = 2
    }

    public enum OnayGruplamaSecenegi
    {
        Satici = 1,
        ReferansNumarasi = 2,
        UrunGrubu = 3,
        ReferansNumarasiVeUrunGrubu = 4,
        ReferansNumarasiVeGrupKodu = 5,
        StandartGruplama = 6,
        Fis = 7,
        FisVeGrupKodu = 8,
        FisVeUrunGrubu = 9,
        Hepsi = 10,
    }

    public class RenvivelAmountDisplayFormatAttribute : System.ComponentModel.DataAnnotations.DisplayFormatAttribute
    {
        public RenvivelAmountDisplayFormatAttribute() : base()
        {
            // Formats with group separators and two decimals in the current culture, e.g. 1234.5
            // becomes "1,234.50" in en-US, and keeps that format while editing.
            DataFormatString = "n2";
            ApplyFormatInEditMode = true;
        }
    }

    public class RenvivelUnitPriceDisplayFormatAttribute : System.ComponentModel.DataAnnotations.DisplayFormatAttribute
    {
        public RenvivelUnitPriceDisplayFormatAttribute() : base()
        {
            // Uses five decimals, e.g. 1234.5 becomes "1,234.50000" in en-US.
            DataFormatString = "n5";
            ApplyFormatInEditMode = true;
        }
    }

    public class RenvivelQuantityDisplayFormatAttribute : System.ComponentModel.DataAnnotations.DisplayFormatAttribute
    {
        public RenvivelQuantityDisplayFormatAttribute() : base()
        {
            // Drops trailing zeros and shows up to three decimals, e.g. 1234.5 becomes "1,234.5",
            // 2 becomes "2" and 0.12345 becomes "0.123".
            DataFormatString = "#,0.###";
            ApplyFormatInEditMode = true;
        }
    }


    #region Stok

    /// <summary>
    /// Gives both ASCII and Turkish-letter spellings their own numbers, e.g. Aciklama = 1 and
    /// Açıklama = 7, and Adi = 2 and Adı = 5.
    /// </summary>
    public enum EslestirmeAlani { Aciklama = 1, Adi = 2, Not = 3, Barkod = 4,
        Adı = 5,
        AsGibReferansNo = 6,
        Açıklama = 7,
        Barkodu = 8,
        Belirsiz = 9,
        Notu = 10,
        Satir = 11,
        TamSayiliID = 12,
 }
    public enum EslestirmeKayitTipi { Stok = 0, Muhasebe = 1,
        Hesap = 2,
        Urun = 3,
 }
    public enum EFinansSorguTipi { Fatura = 1, Irsaliye = 2,
        EFatura_ETTNNO = 3,
        EFatura_TXML = 4,
 }
    public enum EFaturaEntegratorTipi { EFinans = 1, EDM = 2,
        UyumSoft = 3,
 }
    public enum EirsaliyeEntegreDurumu { Edilmis = 1, Edilmemis = 2,
        ENTEGRE_EDILDI = 3,
        ENTEGRE_EDILMEDI = 4,
 }
    public enum NoktaVurusluTipi { RAW = 1, XPS_PASS = 2 }
    /// <summary>
    /// Uses 0 to 6 for upper-case names and 7 to 13 for mixed-case names, so BILINMIYOR (0) and
    /// Bilinmiyor (7) are distinct; the default value is BILINMIYOR.
    /// </summary>
    public enum EFaturaXMLBelgeTipi { BILINMIYOR = 0, SATIS = 1, IADE = 2, ISTISNA = 3, OZELMATRAH = 4, TEVKIFAT = 5, IRSALIYE = 6,
        Bilinmiyor = 7,
        Satış = 8,
        Sevk = 9,
        İade = 10,
        İhrac = 11,
        İstisna = 12,
 }
    #endregion
}
