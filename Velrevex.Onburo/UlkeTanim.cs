/*
 * Edits one country record of type Ulke on a form derived from BaseTanimFormOzel. The
 * entity-taking constructor stores the controller's entity and starts loading, then builds the
 * designer controls. BasedenView casts the base form's AnaModel into ViewModel, and DataSourceAt
 * hands that ViewModel to ulkeBindingSource. From there the designer bindings carry Kodu, Adi,
 * IsoKodu, AcentaId and Pasif into and out of the editors. GetEntityType names Ulke as the model
 * type, and Dispose releases the designer container that owns the binding source.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Ülke view'ine ait kod kütüphanesidir.
    /// </summary>
    public partial class UlkeTanim : Base.Forms.BaseTanimFormOzel, IEditForm
    {

        #region View'e ait burada baslayacaktır. View ile ilgili fonksiyonlar. 

        /// <summary>
        /// View ait controller entity bilgilerini yollayip formu yükleme bekleme ekranlarinidüzenleyen constructor.
        /// </summary>
        /// <param name="entity">Controller'dan gelen entity bilgisi.</param>
        public UlkeTanim(Velrevex.Interface.LinkIViewModel entity)
        {
            // The entity is kept and loading starts only when DesignMode is false.
            // InitializeComponent runs on both paths.
            if (!DesignMode)
            {
                this.entity = entity; //Controller'dan gelen entity'yi View'in entity nesnesine atarız.
                AsenkronOku(); //AsenkronOku methonu ile DataSource'a view model'in karsisi olan model'in doldurulmasi saglanan mekanizma.
            }
            // ulkeBindingSource and every editor are created by this call. Until it returns, the
            // binding source field is null, so DataSourceAt can bind only after this line has run.
            InitializeComponent();
        }

        #endregion


        /// <summary>
        /// Binds whatever ViewModel holds at the moment of the call. The editors show the loaded
        /// Ulke only if ViewModel was already set, for example by BasedenView. Calling it while
        /// ViewModel is null leaves the editors with nothing to show.
        /// </summary>
        public override void DataSourceAt()
        {
            // The designer gave this binding source typeof(Ulke) as a schema only. Replacing it
            // with the view model instance is what makes the Kodu, Adi, IsoKodu, AcentaId and
            // Pasif bindings read and write real values. Edits to Kodu, Adi, IsoKodu, AcentaId and
            // Pasif flow back into this same object, so the view model and the form stay one
            // instance.
            ulkeBindingSource.DataSource = ViewModel;
        }

        /// <summary>
        /// Base'den gelen ana modeli view model olarak atar.
        /// </summary>
        public override void BasedenView()
        {
            // This is a direct cast, so an AnaModel that does not implement IViewModel throws
            // InvalidCastException here rather than yielding null. A null AnaModel passes through
            // as a null ViewModel, which DataSourceAt would then bind as an empty source.
            ViewModel = (Velrevex.Interface.IViewModel)AnaModel;
        }

        System.Collections.Generic.List<string> CountryDatasource()
        {
            System.Collections.Generic.List<string> Datasource = new System.Collections.Generic.List<string>();
            Datasource.Add("US");
            Datasource.Add("AF");
            Datasource.Add("AL");
            Datasource.Add("DZ");
            Datasource.Add("AS");
            Datasource.Add("AD");
            Datasource.Add("AO");
            Datasource.Add("AI");
            Datasource.Add("AQ");
            Datasource.Add("AG");
            Datasource.Add("AR");
            Datasource.Add("AM");
            Datasource.Add("AW");
            Datasource.Add("AU");
            Datasource.Add("AT");
            Datasource.Add("AZ");
            Datasource.Add("BS");
            Datasource.Add("BH");
            Datasource.Add("BD");
            Datasource.Add("BB");
            Datasource.Add("BY");
            Datasource.Add("BE");
            Datasource.Add("BZ");
            Datasource.Add("BJ");
            Datasource.Add("BM");
            Datasource.Add("BT");
            Datasource.Add("BO");
            Datasource.Add("BQ");
            Datasource.Add("BA");
            Datasource.Add("BW");
            Datasource.Add("BV");
            Datasource.Add("BR");
            Datasource.Add("IO");
            Datasource.Add("BN");
            Datasource.Add("BG");
            Datasource.Add("BF");
            Datasource.Add("BI");
            Datasource.Add("CV");
            Datasource.Add("KH");
            Datasource.Add("CM");
            Datasource.Add("CA");
            Datasource.Add("KY");
            Datasource.Add("CF");
            Datasource.Add("TD");
            Datasource.Add("CL");
            Datasource.Add("CN");
            Datasource.Add("CX");
            Datasource.Add("CC");
            Datasource.Add("CO");
            Datasource.Add("KM");
            Datasource.Add("CD");
            Datasource.Add("CG");
            Datasource.Add("CK");
            Datasource.Add("CR");
            Datasource.Add("HR");
            Datasource.Add("CU");
            Datasource.Add("CW");
            Datasource.Add("CY");
            Datasource.Add("CZ");
            Datasource.Add("CI");
            Datasource.Add("DK");
            Datasource.Add("DJ");
            Datasource.Add("DM");
            Datasource.Add("DO");
            Datasource.Add("EC");
            Datasource.Add("EG");
            Datasource.Add("SV");
            Datasource.Add("GQ");
            Datasource.Add("ER");
            Datasource.Add("EE");
            Datasource.Add("SZ");
            Datasource.Add("ET");
            Datasource.Add("FK");
            Datasource.Add("FO");
            Datasource.Add("FJ");
            Datasource.Add("FI");
            Datasource.Add("FR");
            Datasource.Add("GF");
            Datasource.Add("PF");
            Datasource.Add("TF");
            Datasource.Add("GA");
            Datasource.Add("GM");
            Datasource.Add("GE");
            Datasource.Add("DE");
            Datasource.Add("GH");
            Datasource.Add("GI");
            Datasource.Add("GR");
            Datasource.Add("GL");
            Datasource.Add("GD");
            Datasource.Add("GP");
            Datasource.Add("GU");
            Datasource.Add("GT");
            Datasource.Add("GG");
            Datasource.Add("GN");
            Datasource.Add("GW");
            Datasource.Add("GY");
            Datasource.Add("HT");
            Datasource.Add("HM");
            Datasource.Add("VA");
            Datasource.Add("HN");
            Datasource.Add("HK");
            Datasource.Add("HU");
            Datasource.Add("JM");
            Datasource.Add("JP");
            Datasource.Add("JE");
            Datasource.Add("JO");
            Datasource.Add("KZ");
            Datasource.Add("KE");
            Datasource.Add("KI");
            Datasource.Add("KP");
            Datasource.Add("KR");
            Datasource.Add("KW");
            Datasource.Add("KG");
            Datasource.Add("LA");
            Datasource.Add("LV");
            Datasource.Add("LB");
            Datasource.Add("LS");
            Datasource.Add("LR");
            Datasource.Add("LY");
            Datasource.Add("LI");
            Datasource.Add("LT");
            Datasource.Add("LU");
            Datasource.Add("MO");
            Datasource.Add("MG");
            Datasource.Add("MW");
            Datasource.Add("MY");
            Datasource.Add("MV");
            Datasource.Add("ML");
            Datasource.Add("MT");
            Datasource.Add("MH");
            Datasource.Add("MQ");
            Datasource.Add("MR");
            Datasource.Add("MU");
            Datasource.Add("YT");
            Datasource.Add("MX");
            Datasource.Add("FM");
            Datasource.Add("MD");
            Datasource.Add("MC");
            Datasource.Add("MN");
            Datasource.Add("ME");
            Datasource.Add("MS");
            Datasource.Add("MA");
            Datasource.Add("MZ");
            Datasource.Add("MM");
            Datasource.Add("NA");
            Datasource.Add("NR");
            Datasource.Add("NP");
            Datasource.Add("NL");
            Datasource.Add("NC");
            Datasource.Add("NZ");
            Datasource.Add("NI");
            Datasource.Add("NE");
            Datasource.Add("NG");
            Datasource.Add("NU");
            Datasource.Add("NF");
            Datasource.Add("MP");
            Datasource.Add("NO");
            Datasource.Add("OM");
            Datasource.Add("PK");
            Datasource.Add("PW");
            Datasource.Add("PS");
            Datasource.Add("PA");
            Datasource.Add("PG");
            Datasource.Add("PY");
            Datasource.Add("PE");
            Datasource.Add("PH");
            Datasource.Add("PN");
            Datasource.Add("PL");
            Datasource.Add("PT");
            Datasource.Add("PR");
            Datasource.Add("QA");
            Datasource.Add("MK");
            Datasource.Add("RO");
            Datasource.Add("RU");
            Datasource.Add("RW");
            Datasource.Add("RE");
            Datasource.Add("BL");
            Datasource.Add("SH");
            Datasource.Add("KN");
            Datasource.Add("LC");
            Datasource.Add("MF");
            Datasource.Add("PM");
            Datasource.Add("VC");
            Datasource.Add("WS");
            Datasource.Add("SM");
            Datasource.Add("ST");
            Datasource.Add("SA");
            Datasource.Add("SN");
            Datasource.Add("RS");
            Datasource.Add("SC");
            Datasource.Add("SL");
            Datasource.Add("SG");
            Datasource.Add("SX");
            Datasource.Add("SK");
            Datasource.Add("SI");
            Datasource.Add("SB");
            Datasource.Add("SO");
            Datasource.Add("ZA");
            Datasource.Add("GS");
            Datasource.Add("SS");
            Datasource.Add("ES");
            Datasource.Add("LK");
            Datasource.Add("SD");
            Datasource.Add("SR");
            Datasource.Add("SJ");
            Datasource.Add("SE");
            Datasource.Add("CH");
            Datasource.Add("SY");
            Datasource.Add("TW");
            Datasource.Add("TJ");
            Datasource.Add("TZ");
            Datasource.Add("TH");
            Datasource.Add("TL");
            Datasource.Add("TG");
            Datasource.Add("TK");
            Datasource.Add("TO");
            Datasource.Add("TT");
            Datasource.Add("TN");
            Datasource.Add("TR");
            Datasource.Add("TM");
            Datasource.Add("TC");
            Datasource.Add("TV");
            Datasource.Add("UG");
            Datasource.Add("UA");
            Datasource.Add("AE");
            Datasource.Add("GB");
            Datasource.Add("UM");
            Datasource.Add("US");
            Datasource.Add("UY");
            Datasource.Add("UZ");
            Datasource.Add("VU");
            Datasource.Add("VE");
            Datasource.Add("VN");
            Datasource.Add("VG");
            Datasource.Add("VI");
            Datasource.Add("WF");
            Datasource.Add("EH");
            Datasource.Add("YE");
            Datasource.Add("ZM");
            Datasource.Add("ZW");
            Datasource.Add("AX");
            Datasource.Add("IS");
            Datasource.Add("IN");
            Datasource.Add("ID");
            Datasource.Add("IR");
            Datasource.Add("IQ");
            Datasource.Add("IE");
            Datasource.Add("IM");
            Datasource.Add("IL");
            Datasource.Add("IT");
            return Datasource;
        }

        /// <summary>
        /// components is the container created at the start of InitializeComponent. It stays null
        /// if construction failed before that call, and the null check covers that case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // ulkeBindingSource was constructed with this container, so disposing the
                // container also disposes the binding source and detaches it from the editors.
                // Other components added to the container go with it.
                components.Dispose();
            }
            // Runs whether or not disposing is true or components exists, so the base form always
            // releases its own controls, including the layout control, navigator and dock panel
            // that the designer part configures.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Model'den olustulan nesnenin direk klasdır.
        /// </summary>
        /// <returns></returns>
        protected override System.Type GetEntityType()
        {
            // Must stay the same type the designer sets as the schema of ulkeBindingSource. The
            // bound member names Kodu, Adi, IsoKodu, AcentaId and Pasif are looked up on it, so
            // changing one type without the other breaks the bindings at runtime rather than at
            // compile time.
            return typeof(Ulke);
        }
    }
}
