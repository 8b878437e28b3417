/*
 * Turns a country code string into a member of snfEnumUlkeler, the enum type that the imported
 * service reference namespace provides. The one static method runs a single string switch. Each
 * case label is a code, and its section returns one member converted to System.Enum. Any string
 * that equals no label goes to the default and returns TANIMSIZ. Nothing is stored between calls,
 * so the result depends only on the argument. Callers hand in a code, receive a boxed member, and
 * cast it back to snfEnumUlkeler before using it.
 */
using Velrevex.Data.Model.VelrevexJandarmaWebService;
using System;

namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Enums
{
    /// <summary>
    /// This class is a lookup over the snfEnumUlkeler values that the service reference defines.
    /// Any member returned here must exist in that type, so regenerating the reference can break
    /// this file at compile time if members are renamed or dropped.
    /// </summary>
    public static class NationEnum
    {
        /// <summary>
        /// The parameter is a country code, not a country name, despite the method name. The result
        /// is boxed as System.Enum, so callers must cast it back to snfEnumUlkeler before putting
        /// it into a request. A value is always returned and no exception is thrown for unknown
        /// input.
        /// </summary>
        public static System.Enum ReturnNationByName(string nation)
        {
            // Matching is exact and ordinal. "deu", "DEU " or "De" all fall through to the
            // default, so callers should trim and uppercase before calling. A null string takes
            // the default branch in a C# string switch rather than throwing.
            switch (nation)
            {
                // The cases are in alphabetical order of code, which keeps a missing or duplicated
                // code easy to spot. The compiler rejects two cases with the same label, so each
                // code can appear only once.
                case "ABW":

                    // Every case section ends in return, which C# requires because control may not
                    // fall from one non-empty section into the next. Deleting a return without
                    // adding break or goto is a compile error. Worked example:
                    // ReturnNationByName("ABW") equals this label, so the method returns ARUBA at
                    // once as a boxed System.Enum.
                    return snfEnumUlkeler.ARUBA;

                // Only codes are looked up. A member name such as "AFGHANISTAN" equals no label,
                // because the switch compares the input with these code strings and never with
                // enum names, so that call returns TANIMSIZ.
                case "AFG":

                    return snfEnumUlkeler.AFGHANISTAN;

                case "AGO":

                    return snfEnumUlkeler.ANGOLA;

                case "AIA":

                    return snfEnumUlkeler.ANGUILLA;

                case "ALB":

                    return snfEnumUlkeler.ALBANIA;

                case "AND":

                    return snfEnumUlkeler.ANDORRA;

                // "ANT" is a code no longer in current use, kept here so that older guest records
                // still resolve to a member rather than to the undefined value.
                case "ANT":

                    // Example: a record holding "ANT" yields NETHERLANDS_ANTILLES, while the NLD
                    // label further down returns NETHERLANDS, a separate member. The two inputs
                    // therefore stay distinct in what the service receives.
                    return snfEnumUlkeler.NETHERLANDS_ANTILLES;

                case "ARE":

                    // A code and its member often share no leading letters: "ARE" gives
                    // UNITED_ARAB_EMIRATES, "DEU" gives GERMANY, and "CHE" gives SWITZERLAND. To
                    // search this file by country, look up the member name. The label just above
                    // its return is the only place that shows which input reaches it.
                    return snfEnumUlkeler.UNITED_ARAB_EMIRATES;

                case "ARG":

                    return snfEnumUlkeler.ARGENTINA;

                case "ARM":

                    return snfEnumUlkeler.ARMENIA;

                case "ASM":

                    return snfEnumUlkeler.AMERICAN_SAMOA;

                case "ATA":

                    return snfEnumUlkeler.ANTARCTICA;

                case "ATF":

                    return snfEnumUlkeler.FRENCH_SOUTHERN_TERRITORIES;

                case "ATG":

                    return snfEnumUlkeler.ANTIGUA_AND_BARBUDA;

                case "AUS":

                    return snfEnumUlkeler.AUSTRALIA;

                case "AUT":

                    return snfEnumUlkeler.AUSTRIA;

                case "AZE":

                    return snfEnumUlkeler.AZERBAIJAN;

                case "BDI":

                    return snfEnumUlkeler.BURUNDI;

                case "BEL":

                    return snfEnumUlkeler.BELGIUM;

                case "BEN":

                    return snfEnumUlkeler.BENIN;

                case "BFA":

                    return snfEnumUlkeler.BURKINA_FASO;

                case "BGD":

                    return snfEnumUlkeler.BANGLADESH;

                case "BGR":

                    return snfEnumUlkeler.BULGARIA;

                case "BHR":

                    return snfEnumUlkeler.BAHRAIN;

                case "BHS":

                    return snfEnumUlkeler.BAHAMAS;

                case "BIH":

                    return snfEnumUlkeler.BOSNIA_AND_HERZEGOVINA;

                case "BLR":

                    return snfEnumUlkeler.BELARUS;

                case "BLZ":

                    return snfEnumUlkeler.BELIZE;

                case "BMU":

                    return snfEnumUlkeler.BERMUDA;

                case "BOL":

                    return snfEnumUlkeler.BOLIVIA;

                case "BRA":

                    return snfEnumUlkeler.BRAZIL;

                case "BRB":

                    return snfEnumUlkeler.BARBADOS;

                case "BRN":

                    return snfEnumUlkeler.BRUNEI_DARUSSALAM;
                // Some sections put a blank line between label and return and some do not. The
                // layout has no effect, and a section behaves the same either way.
                case "BTN":

                    return snfEnumUlkeler.BHUTAN;

                case "BVT":

                    return snfEnumUlkeler.BOUVET_ISLAND;

                case "BWA":

                    return snfEnumUlkeler.BOTSWANA;

                case "CAF":

                    return snfEnumUlkeler.CENTRAL_AFRICAN_REPUBLIC;

                case "CAN":

                    return snfEnumUlkeler.CANADA;

                case "CCK":

                    // Long member names such as COCOS_KEELING_ISLANDS must be spelled exactly as
                    // the enum defines them. A typo there stops the build, so a misspelled member
                    // can never reach the service at run time, unlike a misspelled label.
                    return snfEnumUlkeler.COCOS_KEELING_ISLANDS;

                case "CHE":

                    return snfEnumUlkeler.SWITZERLAND;

                case "CHL":

                    return snfEnumUlkeler.CHILE;

                case "CHN":

                    return snfEnumUlkeler.CHINA;

                case "CIV":


                    // The member name contains non-ASCII letters and mixed case. It has to be
                    // written exactly as the generated enum spells it.
                    return snfEnumUlkeler.CÔTE_DIVOIRE_Ivory_Coast;

                case "CMR":

                    return snfEnumUlkeler.CAMEROON;

                case "COD":

                    // COD and COG sit side by side and return different members. Swapping the two
                    // labels would still build, since both members exist and the labels stay
                    // distinct, and it would send the wrong country without any error. Only a
                    // label that repeats another is caught by the compiler.
                    return snfEnumUlkeler.CONGO_THE_DEMOCRATIC_REPUBLIC_OF_THE_formerly_Zaire;

                case "COG":

                    return snfEnumUlkeler.CONGO_REPUBLIC_OF;

                case "COK":

                    return snfEnumUlkeler.COOK_ISLANDS;

                case "COL":

                    return snfEnumUlkeler.COLOMBIA;

                case "COM":

                    return snfEnumUlkeler.COMOROS;

                case "CPV":

                    return snfEnumUlkeler.CAPE_VERDE;

                case "CRI":

                    return snfEnumUlkeler.COSTA_RICA;

                case "CUB":

                    return snfEnumUlkeler.CUBA;

                case "CXR":

                    return snfEnumUlkeler.CHRISTMAS_ISLAND;

                case "CYM":

                    return snfEnumUlkeler.CAYMAN_ISLANDS;

                case "CYP":

                    return snfEnumUlkeler.CYPRUS;

                case "CZE":

                    return snfEnumUlkeler.CZECH_REPUBLIC;

                // Worked example: ReturnNationByName("DEU") returns GERMANY boxed. Casting with
                // (snfEnumUlkeler)result gives GERMANY, and result.ToString() gives "GERMANY",
                // because Enum.ToString yields the member name. ReturnNationByName("GER") or
                // ReturnNationByName("GERMANY") instead returns TANIMSIZ.
                case "DEU":

                    return snfEnumUlkeler.GERMANY;

                case "DJI":

                    return snfEnumUlkeler.DJIBOUTI;

                case "DMA":

                    return snfEnumUlkeler.DOMINICA;

                case "DNK":

                    return snfEnumUlkeler.DENMARK;

                case "DOM":

                    return snfEnumUlkeler.DOMINICAN_REPUBLIC;

                case "DZA":

                    // DZA returns ALGERIA and ESP below returns SPAIN. As with DEU, the code
                    // follows a spelling other than the English member name, so a label cannot be
                    // derived from its member by taking the first three letters.
                    return snfEnumUlkeler.ALGERIA;

                case "ECU":

                    return snfEnumUlkeler.ECUADOR;

                case "EGY":

                    return snfEnumUlkeler.EGYPT;

                case "ERI":

                    return snfEnumUlkeler.ERITREA;

                case "ESH":

                    return snfEnumUlkeler.WESTERN_SAHARA;

                case "ESP":

                    return snfEnumUlkeler.SPAIN;

                case "EST":

                    return snfEnumUlkeler.ESTONIA;

                case "ETH":

                    return snfEnumUlkeler.ETHIOPIA;

                case "FIN":

                    return snfEnumUlkeler.FINLAND;

                case "FJI":

                    return snfEnumUlkeler.FIJI;

                case "FLK":

                    return snfEnumUlkeler.FALKLAND_ISLANDS_MALVINAS;

                case "FRA":

                    return snfEnumUlkeler.FRANCE;

                case "FRO":

                    // The member is FAEROE_ISLANDS with exactly that spelling. Code elsewhere that
                    // tests the result by name, for example through ToString, has to use this
                    // spelling too, since ToString returns the member name unchanged.
                    return snfEnumUlkeler.FAEROE_ISLANDS;

                case "FSM":

                    return snfEnumUlkeler.MICRONESIA;

                case "GAB":

                    return snfEnumUlkeler.GABON;

                // "GBG" and "GBJ" are not standard three-letter codes. Input carrying the standard
                // ones for these islands reaches the default.
                case "GBG":

                    return snfEnumUlkeler.GUERNSEY;

                case "GBJ":

                    return snfEnumUlkeler.JERSEY;

                case "GBR":

                    // GBR is the only label that returns UNITED_KINGDOM. Inputs such as "UK" or
                    // "GB" equal no label and get TANIMSIZ, while GBG and GBJ above reach separate
                    // members rather than this one.
                    return snfEnumUlkeler.UNITED_KINGDOM;

                case "GEO":

                    return snfEnumUlkeler.GEORGIA;

                case "GHA":

                    return snfEnumUlkeler.GHANA;

                case "GIB":

                    return snfEnumUlkeler.GIBRALTAR;

                case "GIN":

                    return snfEnumUlkeler.GUINEA;
                case "GLP":

                    return snfEnumUlkeler.GUADELOUPE;

                case "GMB":

                    return snfEnumUlkeler.GAMBIA;

                case "GNB":

                    return snfEnumUlkeler.GUINEA_BISSAU;
                // GIN, GNB and GNQ return three different members whose names all contain GUINEA.
                // A one-letter slip in the input is not caught when the mistyped code is itself a
                // label. It silently yields another listed country instead of the default.
                case "GNQ":

                    return snfEnumUlkeler.EQUATORIAL_GUINEA;

                case "GRC":

                    return snfEnumUlkeler.GREECE;
                case "GRD":

                    return snfEnumUlkeler.GRENADA;

                case "GRL":

                    return snfEnumUlkeler.GREENLAND;

                case "GTM":

                    return snfEnumUlkeler.GUATEMALA;

                case "GUF":

                    return snfEnumUlkeler.FRENCH_GUIANA;

                case "GUM":

                    return snfEnumUlkeler.GUAM;

                case "GUY":

                    return snfEnumUlkeler.GUYANA;

                case "HKG":

                    return snfEnumUlkeler.HONG_KONG;

                case "HMD":

                    // HMD returns HEARD_ISLAND_AND_MCDONALD_ISLANDS. Territories such as this one
                    // have labels just as countries do, so any listed territory code reaches its
                    // own member rather than the default.
                    return snfEnumUlkeler.HEARD_ISLAND_AND_MCDONALD_ISLANDS;

                case "HND":

                    return snfEnumUlkeler.HONDURAS;

                case "HRV":

                    // The member CROATIA_Hrvatska mixes upper and lower case. C# identifiers are
                    // case-sensitive, so writing CROATIA_HRVATSKA would name no member and the
                    // file would not build.
                    return snfEnumUlkeler.CROATIA_Hrvatska;

                case "HTI":

                    return snfEnumUlkeler.HAITI;

                case "HUN":

                    return snfEnumUlkeler.HUNGARY;

                case "IDN":

                    return snfEnumUlkeler.INDONESIA;

                // IDN above and IND here differ only in letter order and return INDONESIA and
                // INDIA. The method does no correction, so transposed letters in the input produce
                // the other country rather than TANIMSIZ.
                case "IND":

                    return snfEnumUlkeler.INDIA;

                case "IOT":

                    return snfEnumUlkeler.BRITISH_INDIAN_OCEAN_TERRITORY;

                case "IRL":

                    return snfEnumUlkeler.IRELAND;

                case "IRN":

                    return snfEnumUlkeler.IRAN;

                case "IRQ":

                    return snfEnumUlkeler.IRAQ;

                case "ISL":

                    return snfEnumUlkeler.ICELAND;

                case "ISR":

                    return snfEnumUlkeler.ISRAEL;

                case "ITA":

                    return snfEnumUlkeler.ITALY;

                case "JAM":

                    return snfEnumUlkeler.JAMAICA;

                case "JOR":

                    return snfEnumUlkeler.JORDAN;

                case "JPN":

                    return snfEnumUlkeler.JAPAN;

                case "KAZ":

                    return snfEnumUlkeler.KAZAKHSTAN;

                case "KEN":

                    return snfEnumUlkeler.KENYA;

                case "KGZ":

                    return snfEnumUlkeler.KYRGYZSTAN;

                case "KHM":

                    // KHM returns CAMBODIA, another label whose letters do not start its member
                    // name. Any check that looks for a code by a country's first letters will miss
                    // labels like this one.
                    return snfEnumUlkeler.CAMBODIA;

                case "KIR":

                    return snfEnumUlkeler.KIRIBATI;

                // This key has four letters and "TC" has two, so the input is not strictly
                // three-letter codes. Both are compared like any other string and must arrive
                // spelled exactly this way.
                case "KKTC":

                    // The whole string is compared, so length plays no part in matching. A caller
                    // that cuts input to three characters would turn this key into "KKT", which
                    // has no label and returns TANIMSIZ.
                    return snfEnumUlkeler.KUZEY_KIBRIS_TURK_CUMHURIYETI;

                case "KNA":

                    return snfEnumUlkeler.SAINT_KITTS_AND_NEVIS;

                case "KOR":

                    return snfEnumUlkeler.SOUTH_KOREA;

                case "KWT":

                    return snfEnumUlkeler.KUWAIT;

                case "LAO":

                    return snfEnumUlkeler.LAO_PEOPLES_DEMOCRATIC_REPUBLIC;

                case "LBN":

                    return snfEnumUlkeler.LEBANON;

                case "LBR":

                    return snfEnumUlkeler.LIBERIA;

                case "LBY":

                    return snfEnumUlkeler.LIBYA;

                case "LCA":

                    return snfEnumUlkeler.SAINT_LUCIA;

                case "LIE":

                    return snfEnumUlkeler.LIECHTENSTEIN;

                case "LKA":

                    return snfEnumUlkeler.SRI_LANKA;

                case "LSO":

                    return snfEnumUlkeler.LESOTHO;

                case "LTU":

                    return snfEnumUlkeler.LITHUANIA;

                case "LUX":

                    return snfEnumUlkeler.LUXEMBOURG;

                case "LVA":

                    return snfEnumUlkeler.LATVIA;

                case "MAC":

                    // MAC returns MACAO, MCO returns MONACO, and MDA returns MOLDOVA. These
                    // neighbours differ by one or two letters, and as with IDN and IND, a slip
                    // between them reaches a real member rather than the default.
                    return snfEnumUlkeler.MACAO;

                case "MAR":

                    return snfEnumUlkeler.MOROCCO;

                case "MCO":

                    return snfEnumUlkeler.MONACO;

                case "MDA":

                    return snfEnumUlkeler.MOLDOVA;

                case "MDG":

                    return snfEnumUlkeler.MADAGASCAR;

                case "MDV":

                    return snfEnumUlkeler.MALDIVES;

                case "MEX":

                    return snfEnumUlkeler.MEXICO;

                case "MHL":

                    return snfEnumUlkeler.MARSHALL_ISLANDS;

                case "MKD":

                    return snfEnumUlkeler.MACEDONIA;

                case "MLI":

                    return snfEnumUlkeler.MALI;

                case "MLT":

                    return snfEnumUlkeler.MALTA;

                case "MMR":

                    return snfEnumUlkeler.MYANMAR;

                case "MNG":

                    return snfEnumUlkeler.MONGOLIA;

                case "MNP":

                    return snfEnumUlkeler.NORTHERN_MARIANA_ISLANDS;

                case "MOZ":

                    return snfEnumUlkeler.MOZAMBIQUE;

                case "MRT":

                    return snfEnumUlkeler.MAURITANIA;

                case "MSR":

                    return snfEnumUlkeler.MONTSERRAT;

                case "MTQ":

                    return snfEnumUlkeler.MARTINIQUE;

                case "MUS":

                    return snfEnumUlkeler.MAURITIUS;

                case "MWI":

                    return snfEnumUlkeler.MALAWI;

                case "MYS":

                    return snfEnumUlkeler.MALAYSIA;

                case "MYT":

                    return snfEnumUlkeler.MAYOTTE;

                case "NAM":

                    return snfEnumUlkeler.NAMIBIA;

                case "NCL":

                    return snfEnumUlkeler.NEW_CALEDONIA;

                case "NER":

                    return snfEnumUlkeler.NIGER;

                case "NFK":

                    return snfEnumUlkeler.NORFOLK_ISLAND;

                case "NGA":

                    return snfEnumUlkeler.NIGERIA;

                case "NIC":

                    return snfEnumUlkeler.NICARAGUA;

                case "NIU":

                    return snfEnumUlkeler.NIUE;

                case "NLD":

                    return snfEnumUlkeler.NETHERLANDS;

                case "NOR":

                    return snfEnumUlkeler.NORWAY;

                case "NPL":

                    return snfEnumUlkeler.NEPAL;

                case "NRU":

                    return snfEnumUlkeler.NAURU;

                case "NZL":

                    return snfEnumUlkeler.NEW_ZEALAND;

                case "OMN":

                    return snfEnumUlkeler.OMAN;

                case "PAK":

                    return snfEnumUlkeler.PAKISTAN;

                case "PAN":

                    return snfEnumUlkeler.PANAMA;

                case "PCN":

                    return snfEnumUlkeler.PITCAIRN;

                case "PER":

                    return snfEnumUlkeler.PERU;

                case "PHL":

                    return snfEnumUlkeler.PHILIPPINES;

                case "PLW":

                    return snfEnumUlkeler.PALAU;

                case "PNG":

                    return snfEnumUlkeler.PAPUA_NEW_GUINEA;

                case "POL":

                    return snfEnumUlkeler.POLAND;

                case "PRI":

                    return snfEnumUlkeler.PUERTO_RICO;

                case "PRK":

                    // PRK returns NORTH_KOREA and KOR earlier returns SOUTH_KOREA. The two labels
                    // share no leading letter, so they sit far apart in this code-ordered list
                    // even though their member names are alike.
                    return snfEnumUlkeler.NORTH_KOREA;

                case "PRT":

                    return snfEnumUlkeler.PORTUGAL;

                case "PRY":

                    return snfEnumUlkeler.PARAGUAY;

                case "PSE":

                    return snfEnumUlkeler.PALESTINIAN_TERRITORIES;

                case "PYF":

                    return snfEnumUlkeler.FRENCH_POLYNESIA;

                case "QAT":

                    return snfEnumUlkeler.QATAR;

                // "RKS" is checked against the input as written. Kosovo under any other code falls
                // through to the undefined value.
                case "RKS":

                    return snfEnumUlkeler.REPUBLIC_OF_KOSOVO;
                // The member name contains an accented letter. It has to match the generated enum
                // exactly or the file will not compile.
                case "REU":

                    return snfEnumUlkeler.RÉUNION;

                case "ROU":

                    return snfEnumUlkeler.ROMANIA;

                case "RUS":

                    return snfEnumUlkeler.RUSSIAN_FEDERATION;

                case "RWA":

                    return snfEnumUlkeler.RWANDA;

                case "SAU":

                    return snfEnumUlkeler.SAUDI_ARABIA;

                // "SCG" and "SRB" both return this member. The mapping is many-to-one, so turning
                // the result back into a code cannot recover which input was used.
                case "SCG":

                    // Boxing creates a new object on each call, and System.Enum is a reference
                    // type, so == between two results compares object identity. Example: with a =
                    // ReturnNationByName("SCG") and b = ReturnNationByName("SRB"), a.Equals(b) is
                    // true but a == b is false. Compare with Equals, or cast back first.
                    return snfEnumUlkeler.SERBIA_AND_MONTENEGRO;

                case "SDN":

                    return snfEnumUlkeler.SUDAN;

                case "SEN":

                    return snfEnumUlkeler.SENEGAL;

                case "SGP":

                    return snfEnumUlkeler.SINGAPORE;

                case "SGS":

                    return snfEnumUlkeler.SOUTH_GEORGIA_AND_THE_SOUTH_SANDWICH_ISLANDS;

                case "SHN":

                    return snfEnumUlkeler.SAINT_HELENA;

                // This shares its result with "SCG". Mapping "SRB" to a different member changes
                // what the service receives for guests already recorded with this code.
                case "SRB":


                    return snfEnumUlkeler.SERBIA_AND_MONTENEGRO;

                case "SJM":

                    return snfEnumUlkeler.SVALBARD_AND_JAN_MAYEN;

                case "SLB":

                    return snfEnumUlkeler.SOLOMON_ISLANDS;

                case "SLE":

                    return snfEnumUlkeler.SIERRA_LEONE;

                case "SLV":

                    return snfEnumUlkeler.EL_SALVADOR;

                case "SMR":

                    return snfEnumUlkeler.SAN_MARINO;

                case "SOM":

                    return snfEnumUlkeler.SOMALIA;

                case "SPM":

                    return snfEnumUlkeler.SAINT_PIERRE_AND_MIQUELON;

                case "STP":

                    return snfEnumUlkeler.SAO_TOME_AND_PRINCIPE;

                case "SUR":

                    return snfEnumUlkeler.SURINAME;

                case "SVK":

                    return snfEnumUlkeler.SLOVAKIA;

                case "SVN":

                    return snfEnumUlkeler.SLOVENIA;

                case "SWE":

                    return snfEnumUlkeler.SWEDEN;

                case "SWZ":

                    // SWZ returns SWAZILAND, the member name as the enum spells it. This method
                    // can only return members that exist in snfEnumUlkeler, whatever name a
                    // country uses elsewhere.
                    return snfEnumUlkeler.SWAZILAND;

                case "SYC":

                    return snfEnumUlkeler.SEYCHELLES;

                case "SYR":

                    return snfEnumUlkeler.SYRIAN_ARAB_REPUBLIC;

                // Türkiye is reached only through "TC". The standard three-letter code for it has
                // no case of its own and returns the undefined value.
                case "TC":

                    // Worked example: ReturnNationByName("TC") returns TURKIYE. No other
                    // two-letter input has a label, so a code like "DE" returns TANIMSIZ even
                    // though "DEU" maps to GERMANY.
                    return snfEnumUlkeler.TURKIYE;

                // TCA and TCD begin with the same two letters as the "TC" key above. Labels must
                // equal the whole input, so "TCA" never reaches TURKIYE and "TC" never reaches
                // TURKS_AND_CAICOS_ISLANDS.
                case "TCA":

                    return snfEnumUlkeler.TURKS_AND_CAICOS_ISLANDS;
                case "TCD":

                    return snfEnumUlkeler.CHAD;
                case "TGO":

                    return snfEnumUlkeler.TOGO;

                case "THA":

                    return snfEnumUlkeler.THAILAND;

                case "TJK":

                    return snfEnumUlkeler.TAJIKISTAN;

                case "TKL":

                    return snfEnumUlkeler.TOKELAU;

                case "TKM":

                    return snfEnumUlkeler.TURKMENISTAN;

                case "TLS":

                    return snfEnumUlkeler.TIMOR_LESTE;

                case "TON":

                    return snfEnumUlkeler.TONGA;

                case "TTO":

                    return snfEnumUlkeler.TRINIDAD_AND_TOBAGO;

                case "TUN":

                    return snfEnumUlkeler.TUNISIA;

                case "TUV":

                    return snfEnumUlkeler.TUVALU;

                case "TWN":

                    return snfEnumUlkeler.TAIWAN;

                case "TZA":

                    return snfEnumUlkeler.TANZANIA;

                case "UGA":

                    return snfEnumUlkeler.UGANDA;

                case "UKR":

                    return snfEnumUlkeler.UKRAINE;

                case "UMI":

                    return snfEnumUlkeler.UNITED_STATES_MINOR_OUTLYING_ISLANDS;

                case "URY":

                    return snfEnumUlkeler.URUGUAY;

                case "USA":

                    // USA is the only label that returns UNITED_STATES. UMI and VIR return their
                    // own members, so codes for those territories are kept apart from the country
                    // and are not folded into this result.
                    return snfEnumUlkeler.UNITED_STATES;

                case "UZB":

                    return snfEnumUlkeler.UZBEKISTAN;
                case "VAT":

                    return snfEnumUlkeler.VATICAN_CITY;

                case "VCT":

                    return snfEnumUlkeler.SAINT_VINCENT_AND_THE_GRENADINES;

                case "VEN":

                    return snfEnumUlkeler.VENEZUELA;

                case "VGB":

                    return snfEnumUlkeler.VIRGIN_ISLANDS_BRITISH;

                case "VIR":

                    return snfEnumUlkeler.VIRGIN_ISLANDS_US;

                case "VNM":

                    return snfEnumUlkeler.VIET_NAM;

                case "VUT":

                    return snfEnumUlkeler.VANUATU;

                case "WLF":

                    return snfEnumUlkeler.WALLIS_AND_FUTUNA;

                case "WSM":

                    // WSM returns SAMOA, while ASM near the top returns AMERICAN_SAMOA. The two
                    // members are distinct, and a code for one never maps to the other.
                    return snfEnumUlkeler.SAMOA;

                case "YEM":

                    return snfEnumUlkeler.YEMEN;

                case "ZAF":

                    return snfEnumUlkeler.SOUTH_AFRICA;

                case "ZMB":

                    // ZMB is the last label before the default. Where a new label goes has no
                    // effect on which section matches, because a string switch selects by
                    // equality, not by position. Placement only affects how easily the list reads.
                    return snfEnumUlkeler.ZAMBIA;

                // The default is taken only when no label equals the input, wherever it sits in
                // the switch. It is the only section that returns TANIMSIZ, so a caller can treat
                // that member as meaning that no code matched.
                default:
                    // Anything with no matching case lands here: null, an empty string, lowercase
                    // or padded input, and every code not listed. The service then receives the
                    // undefined value instead of the call failing, so a misspelled code goes out
                    // silently as undefined.
                    return snfEnumUlkeler.TANIMSIZ;
            }

        }
    }
}
