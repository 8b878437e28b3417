/*
 * Runs a WinForms definition form for Uyruk records, bound through uyrukBindingSource, with an
 * IsoKodu combo filled from a fixed list of two-letter codes. Constructed with an entity outside
 * design mode, it stores the entity and starts AsenkronOku before any control exists. The controls
 * are created by InitializeComponent at the end of either constructor. Binding happens in two
 * steps: BasedenView copies AnaModel into ViewModel, and DataSourceAt then binds ViewModel and
 * appends the codes. This makes BasedenView an earlier step than DataSourceAt. CountryDatasource
 * builds the code list from scratch on each call and is read only by DataSourceAt.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Onburo
{
    public partial class UyrukTanim : BaseTanimFormOzel
    {
        public UyrukTanim()
        {
            // This is the path without an entity, used by the designer. The entity field stays
            // unset and no read is started.
            InitializeComponent();
        }
        protected override Type GetEntityType()
        {
            // This has to stay the same type the designer assigns to
            // uyrukBindingSource.DataSource. The editors bind by property name (Kodu, Adi, UlkeId,
            // Pasif, IsoKodu), and those names must exist on Uyruk.
            return typeof(Uyruk);
        }
        /// <summary>
        /// Takes the entity to edit; there is no null check, so a null argument is stored as it is
        /// whenever the DesignMode branch runs.
        /// </summary>
        public UyrukTanim(LinkIViewModel entity)
        {
            // Outside design mode the entity is stored and the read is started before
            // InitializeComponent runs. At that point uyrukBindingSource and the editors do not
            // exist yet, so nothing started from this branch may touch them. Binding has to wait
            // until DataSourceAt runs after construction.
            if (!DesignMode)
            {
                this.entity = entity;
                // The read is started only after this.entity is assigned on the line above, so
                // AsenkronOku sees the entity passed to this constructor rather than an earlier or
                // empty value.
                AsenkronOku();
            }

            // Runs on both branches, so the editors and uyrukBindingSource exist after this
            // constructor whether or not a read was started.
            InitializeComponent();
        }
        /// <summary>
        /// When ViewModel is still null here, the binding source is given null, yet the codes below
        /// are added anyway, because the two steps do not depend on each other.
        /// </summary>
        public override void DataSourceAt()
        {
            // This binds the object ViewModel holds at this moment. Assigning ViewModel later does
            // not reach the editors unless DataSourceAt runs again, and running it again also
            // re-adds the codes below.
            uyrukBindingSource.DataSource = ViewModel;
            // Items.AddRange appends to whatever the combo already holds, so every call of
            // DataSourceAt adds the whole code list again. Call it once per form instance. The
            // items are plain strings, so the IsoKodu property bound to this editor receives the
            // two-letter code itself, for example "TR".
            IsoKoduComboBoxEditRenvivel.Properties.Items.AddRange(CountryDatasource());
        }

        /// <summary>
        /// Takes AnaModel as it is at the moment of the call; if AnaModel is replaced afterwards,
        /// ViewModel keeps the old value until this method runs again.
        /// </summary>
        public override void BasedenView()
        {
            // DataSourceAt binds whatever ViewModel holds, so this assignment has to happen before
            // it. If it runs later, the editors stay on the earlier object.
            this.ViewModel = AnaModel;
        }
        /// <summary>
        /// Builds a new list on every call, so a caller may change the result without affecting
        /// later calls. The dropdown shows the codes in exactly this order, with no sorting
        /// applied. Codes for new countries must be added here.
        /// </summary>
        List<string> CountryDatasource()
        {
            // A new local list on each call. List<string> starts empty and grows with each Add,
            // and the 250 Add calls below leave it with 250 entries.
            List<string> countryDatasource = new List<string>();
            // This is index 0, so the dropdown opens with this code. The rest follow strictly in
            // call order, for example AF at index 1 and AL at index 2.
            countryDatasource.Add("US");
            countryDatasource.Add("AF");
            countryDatasource.Add("AL");
            countryDatasource.Add("DZ");
            countryDatasource.Add("AS");
            countryDatasource.Add("AD");
            countryDatasource.Add("AO");
            countryDatasource.Add("AI");
            countryDatasource.Add("AQ");
            countryDatasource.Add("AG");
            countryDatasource.Add("AR");
            countryDatasource.Add("AM");
            countryDatasource.Add("AW");
            countryDatasource.Add("AU");
            countryDatasource.Add("AT");
            countryDatasource.Add("AZ");
            countryDatasource.Add("BS");
            countryDatasource.Add("BH");
            countryDatasource.Add("BD");
            countryDatasource.Add("BB");
            countryDatasource.Add("BY");
            countryDatasource.Add("BE");
            countryDatasource.Add("BZ");
            countryDatasource.Add("BJ");
            countryDatasource.Add("BM");
            countryDatasource.Add("BT");
            countryDatasource.Add("BO");
            countryDatasource.Add("BQ");
            countryDatasource.Add("BA");
            countryDatasource.Add("BW");
            countryDatasource.Add("BV");
            countryDatasource.Add("BR");
            countryDatasource.Add("IO");
            countryDatasource.Add("BN");
            countryDatasource.Add("BG");
            countryDatasource.Add("BF");
            countryDatasource.Add("BI");
            countryDatasource.Add("CV");
            countryDatasource.Add("KH");
            countryDatasource.Add("CM");
            countryDatasource.Add("CA");
            countryDatasource.Add("KY");
            countryDatasource.Add("CF");
            countryDatasource.Add("TD");
            countryDatasource.Add("CL");
            countryDatasource.Add("CN");
            countryDatasource.Add("CX");
            countryDatasource.Add("CC");
            countryDatasource.Add("CO");
            countryDatasource.Add("KM");
            countryDatasource.Add("CD");
            countryDatasource.Add("CG");
            countryDatasource.Add("CK");
            countryDatasource.Add("CR");
            countryDatasource.Add("HR");
            countryDatasource.Add("CU");
            countryDatasource.Add("CW");
            countryDatasource.Add("CY");
            countryDatasource.Add("CZ");
            countryDatasource.Add("CI");
            countryDatasource.Add("DK");
            countryDatasource.Add("DJ");
            countryDatasource.Add("DM");
            countryDatasource.Add("DO");
            countryDatasource.Add("EC");
            countryDatasource.Add("EG");
            countryDatasource.Add("SV");
            countryDatasource.Add("GQ");
            countryDatasource.Add("ER");
            countryDatasource.Add("EE");
            // Every entry is exactly two upper-case letters. The bound property stores the chosen
            // string verbatim, so a value held in lower case is a different string from every item
            // here.
            countryDatasource.Add("SZ");
            countryDatasource.Add("ET");
            countryDatasource.Add("FK");
            countryDatasource.Add("FO");
            countryDatasource.Add("FJ");
            countryDatasource.Add("FI");
            countryDatasource.Add("FR");
            countryDatasource.Add("GF");
            countryDatasource.Add("PF");
            countryDatasource.Add("TF");
            countryDatasource.Add("GA");
            countryDatasource.Add("GM");
            countryDatasource.Add("GE");
            countryDatasource.Add("DE");
            countryDatasource.Add("GH");
            countryDatasource.Add("GI");
            countryDatasource.Add("GR");
            countryDatasource.Add("GL");
            countryDatasource.Add("GD");
            countryDatasource.Add("GP");
            countryDatasource.Add("GU");
            countryDatasource.Add("GT");
            countryDatasource.Add("GG");
            countryDatasource.Add("GN");
            countryDatasource.Add("GW");
            countryDatasource.Add("GY");
            countryDatasource.Add("HT");
            countryDatasource.Add("HM");
            countryDatasource.Add("VA");
            countryDatasource.Add("HN");
            countryDatasource.Add("HK");
            countryDatasource.Add("HU");
            countryDatasource.Add("JM");
            countryDatasource.Add("JP");
            countryDatasource.Add("JE");
            countryDatasource.Add("JO");
            countryDatasource.Add("KZ");
            countryDatasource.Add("KE");
            countryDatasource.Add("KI");
            countryDatasource.Add("KP");
            countryDatasource.Add("KR");
            countryDatasource.Add("KW");
            countryDatasource.Add("KG");
            countryDatasource.Add("LA");
            countryDatasource.Add("LV");
            countryDatasource.Add("LB");
            countryDatasource.Add("LS");
            countryDatasource.Add("LR");
            countryDatasource.Add("LY");
            countryDatasource.Add("LI");
            countryDatasource.Add("LT");
            countryDatasource.Add("LU");
            countryDatasource.Add("MO");
            countryDatasource.Add("MG");
            countryDatasource.Add("MW");
            countryDatasource.Add("MY");
            countryDatasource.Add("MV");
            countryDatasource.Add("ML");
            countryDatasource.Add("MT");
            countryDatasource.Add("MH");
            countryDatasource.Add("MQ");
            countryDatasource.Add("MR");
            countryDatasource.Add("MU");
            countryDatasource.Add("YT");
            // Position is set only by the order of these calls. Inserting one line anywhere above
            // TR shifts every later index by one, moving TR from 218 to 219.
            countryDatasource.Add("MX");
            countryDatasource.Add("FM");
            countryDatasource.Add("MD");
            countryDatasource.Add("MC");
            countryDatasource.Add("MN");
            countryDatasource.Add("ME");
            countryDatasource.Add("MS");
            countryDatasource.Add("MA");
            countryDatasource.Add("MZ");
            countryDatasource.Add("MM");
            countryDatasource.Add("NA");
            countryDatasource.Add("NR");
            countryDatasource.Add("NP");
            countryDatasource.Add("NL");
            countryDatasource.Add("NC");
            countryDatasource.Add("NZ");
            countryDatasource.Add("NI");
            countryDatasource.Add("NE");
            countryDatasource.Add("NG");
            countryDatasource.Add("NU");
            countryDatasource.Add("NF");
            countryDatasource.Add("MP");
            countryDatasource.Add("NO");
            countryDatasource.Add("OM");
            countryDatasource.Add("PK");
            countryDatasource.Add("PW");
            countryDatasource.Add("PS");
            countryDatasource.Add("PA");
            countryDatasource.Add("PG");
            countryDatasource.Add("PY");
            countryDatasource.Add("PE");
            countryDatasource.Add("PH");
            countryDatasource.Add("PN");
            countryDatasource.Add("PL");
            countryDatasource.Add("PT");
            countryDatasource.Add("PR");
            countryDatasource.Add("QA");
            countryDatasource.Add("MK");
            countryDatasource.Add("RO");
            countryDatasource.Add("RU");
            countryDatasource.Add("RW");
            countryDatasource.Add("RE");
            countryDatasource.Add("BL");
            countryDatasource.Add("SH");
            countryDatasource.Add("KN");
            countryDatasource.Add("LC");
            countryDatasource.Add("MF");
            countryDatasource.Add("PM");
            countryDatasource.Add("VC");
            countryDatasource.Add("WS");
            countryDatasource.Add("SM");
            countryDatasource.Add("ST");
            countryDatasource.Add("SA");
            countryDatasource.Add("SN");
            countryDatasource.Add("RS");
            countryDatasource.Add("SC");
            countryDatasource.Add("SL");
            countryDatasource.Add("SG");
            countryDatasource.Add("SX");
            countryDatasource.Add("SK");
            countryDatasource.Add("SI");
            countryDatasource.Add("SB");
            countryDatasource.Add("SO");
            countryDatasource.Add("ZA");
            countryDatasource.Add("GS");
            countryDatasource.Add("SS");
            countryDatasource.Add("ES");
            countryDatasource.Add("LK");
            countryDatasource.Add("SD");
            countryDatasource.Add("SR");
            countryDatasource.Add("SJ");
            countryDatasource.Add("SE");
            countryDatasource.Add("CH");
            countryDatasource.Add("SY");
            countryDatasource.Add("TW");
            countryDatasource.Add("TJ");
            countryDatasource.Add("TZ");
            countryDatasource.Add("TH");
            countryDatasource.Add("TL");
            countryDatasource.Add("TG");
            countryDatasource.Add("TK");
            countryDatasource.Add("TO");
            countryDatasource.Add("TT");
            countryDatasource.Add("TN");
            // TR sits at index 218, counting from US at index 0 on the first Add call.
            countryDatasource.Add("TR");
            countryDatasource.Add("TM");
            countryDatasource.Add("TC");
            countryDatasource.Add("TV");
            countryDatasource.Add("UG");
            countryDatasource.Add("UA");
            countryDatasource.Add("AE");
            countryDatasource.Add("GB");
            countryDatasource.Add("UM");
            countryDatasource.Add("US");
            countryDatasource.Add("UY");
            countryDatasource.Add("UZ");
            countryDatasource.Add("VU");
            countryDatasource.Add("VE");
            countryDatasource.Add("VN");
            countryDatasource.Add("VG");
            countryDatasource.Add("VI");
            countryDatasource.Add("WF");
            countryDatasource.Add("EH");
            countryDatasource.Add("YE");
            countryDatasource.Add("ZM");
            countryDatasource.Add("ZW");
            // These last ten codes come after ZW, so they fill the bottom ten places of the
            // dropdown, from index 240 to 249.
            countryDatasource.Add("AX");
            countryDatasource.Add("IS");
            countryDatasource.Add("IN");
            countryDatasource.Add("ID");
            countryDatasource.Add("IR");
            countryDatasource.Add("IQ");
            countryDatasource.Add("IE");
            countryDatasource.Add("IM");
            countryDatasource.Add("IL");
            // Final entry, at index 249. A code added below this line becomes the last item shown
            // in the dropdown.
            countryDatasource.Add("IT");
            // Hands the filled list back to the caller. DataSourceAt passes it straight to
            // Items.AddRange, so each of the 250 strings becomes one combo item in the same order.
            return countryDatasource;
        }
    }
}
