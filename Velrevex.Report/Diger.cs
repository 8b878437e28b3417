/*
 * Builds the input controls for report filters and the data behind them. The static class Diger
 * holds state for the whole report. Yukle creates a RaporFiltreHelper for a report id and fills
 * DictTabloAlanAdlari, which FiltreAlanTipiAl later reads to find a field's type, so Yukle must
 * run before any Enum-sourced filter is built. Each filter class takes a MemFiltreler, stores
 * itself in gel.sinif and writes the control names made by FiltreScriptAdi back onto it. Combo
 * items come from table rows fetched through DataCek, from enum members, or from a manual JSON
 * dictionary, and Son_Leave checks the start and end values of range filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using System.Data;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Velrevex.Base.Components;
using System.Linq.Expressions;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Linq;
using Velrevex.Extensions;
using System.Reflection;

namespace Velrevex.Report
{

    public static class Diger
    {
        public static string RSql;
        /// <summary>
        /// Helper for the report most recently passed to Yukle. Being static, it is shared by every
        /// caller and replaced on each Yukle call.
        /// </summary>
        public static RaporFiltreHelper Rfh;

        /// <summary>
        /// Overwritten by every FiltreAlanTipiAl call, so it holds the field list of the table
        /// looked up last.
        /// </summary>
        public static List<RaporFiltreHelper.TabloVeAlanAdlari> ListTabloAlanAdlari;

        /// <summary>
        /// Maps a table name to its List&lt;RaporFiltreHelper.TabloVeAlanAdlari&gt;. It starts
        /// empty, so looking up a table before Yukle has filled it makes the indexer in
        /// FiltreAlanTipiAl throw KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, object> DictTabloAlanAdlari = new Dictionary<string, object>();

        /// <summary>
        /// Builds the lambda par =&gt; par.filtrelealan == value and returns a new server-mode
        /// source over gelen's query, filtered by that lambda and keyed on Id. filtreledeger is
        /// first converted to tip, so "5" with tip int becomes the constant 5.
        /// gelen.QueryableSource must be an IQueryable&lt;T&gt;; otherwise the as cast leaves src
        /// null.
        /// </summary>
        public static object CascadeFiltrele<T>(LinqServerModeSource gelen, Type tip, string filtrelealan, object filtreledeger)
        {
            var par = Expression.Parameter(typeof(T), "par");
            var ex1 = Expression.Property(par, filtrelealan);
            var deger = Expression.Constant(Convert.ChangeType(filtreledeger, tip));
            BinaryExpression expression = null;
            var assembly = tip.GetTypeInfo();
            System.Linq.Expressions.Expression keyExpression;
            // Only the short type name is checked, so the String branch covers System.String
            // alone.
            switch (assembly.Name)
            {
                case "String":
                    // String values are matched through String.Compare(property, value) == 0, not
                    // through the == operator.
                    keyExpression = Expression.Call(typeof(String), "Compare", null, ex1, deger);
                    expression = Expression.Equal(keyExpression, Expression.Constant(0));
                    break;
                default:
                    // For every other type, Expression.Equal needs the property type and tip to
                    // have a defined equality, so they should match exactly.
                    expression = Expression.Equal(ex1, deger);
                    break;
            }
            IQueryable<T> src = gelen.QueryableSource as IQueryable<T>;

            var result = new LinqServerModeSource
            {
                ElementType = typeof(T),
                KeyExpression = "Id",
                QueryableSource = src
                .Where(Expression.Lambda<Func<T, bool>>(expression, new ParameterExpression[] { par }))
            };
            return result;
        }

        /// <summary>
        /// Returns the JSON of a fixed RaporManuelDeger whose Veri holds five design entries keyed
        /// "1" to "5". This is the shape that Obj2Deserialize&lt;RaporManuelDeger&gt; reads in the
        /// Manual combo branches.
        /// </summary>
        public static string Obj2Serialize(object cls)
        {
            string gelen = "{ \"anahtar\":\"Kod\",\"deger\":\"Aciklama\",\"Veri\":{ \"1\":\"Grup\",\"2\":\"Kebir\",\"3\":\"Yardımcı\",\"4\":\"Hesap Extre\"}";
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

            var result = new RaporManuelDeger()
            {
                anahtar = "Kod",
                deger = "Rapor Turu",
                Veri = new Dictionary<string, object>
                {
                    { "1", "Rapor Dizayn (1)" },
                    {"2", "Rapor Dizayn (2)" },
                    { "3", "Rapor Dizayn (3)" },
                    { "4", "Rapor Dizayn (4)" },
                    { "5", "Rapor Dizayn (5)" }
                }
            };
            var ser = serializer.Serialize(result);
            return ser;
        }

        /// <summary>
        /// Deserializes the JSON into T and returns it boxed as object, so callers cast the result
        /// with as.
        /// </summary>
        public static Object Obj2Deserialize<T>(string str)
        {
            System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            var rslt = serializer.Deserialize<T>(str);
            return rslt;
        }

        /// <summary>
        /// Chooses whether FiltreScriptAdi returns the control name (Name) or the tooltip text
        /// (Tooltip).
        /// </summary>
        public enum FiltreIsimTipi
        {
            Name = 0,
            Tooltip
        }

        /// <summary>
        /// Scans the table's field list and returns the AlanTipi of the first entry whose AlanAdi
        /// matches alan, ignoring case. It returns null when no field matches.
        /// </summary>
        public static Type FiltreAlanTipiAl(string tabloadi, string alan)
        {
            ListTabloAlanAdlari = DictTabloAlanAdlari[tabloadi] as List<RaporFiltreHelper.TabloVeAlanAdlari>;
            for (int i = 0; i < ListTabloAlanAdlari.Count; i++)
            {
                RaporFiltreHelper.TabloVeAlanAdlari it = ListTabloAlanAdlari[i];
                if (it.AlanAdi.ToLower() == alan.ToLower())
                {
                    return it.AlanTipi;
                }
            }
            return null;
        }

        /// <summary>
        /// Parses enam.ToString() as a member name or a numeric string of enum t, then unboxes the
        /// result to int. The unboxing works only for enums whose underlying type is int.
        /// </summary>
        public static int GetIntEnumValue(Type t, object enam)
        {
            return (int)System.Enum.Parse(t, enam.ToString());
        }

        /// <summary>
        /// Returns null for a non-enum type. Otherwise it returns a map from each member name to
        /// its boxed enum value, in the order that Enum.GetValues yields them.
        /// </summary>
        public static Dictionary<string, object> GetEnumNameAndValues(Type tip)
        {
            Dictionary<string, object> ekstra = new Dictionary<string, object>();
            bool isEnam = tip.IsEnum;
            if (!isEnam) return null;
            var avs = System.Enum.GetValues(tip);
            foreach (var item in avs)
            {
                ekstra.Add(System.Enum.GetName(tip, item), item);
            }
            return ekstra;
        }

        /// <summary>
        /// Builds "$" + id + alan plus "_ilk" or "_son". For example, id 7 with alan "Tarih" gives
        /// "$7Tarih_ilk" when ilkmi is true and "$7Tarih_son" when it is false.
        /// </summary>
        public static string FiltreScriptAdi(int id, string alan, FiltreIsimTipi tip, bool doşşehli,bool ilkmi = true)
        {
            string alanadi = "$" + id.ToString() + alan;
            if (ilkmi)
            {
                alanadi += "_ilk";
            }
            else
            {
                alanadi += "_son";
            }            
            // When doşşehli is false, the displayed text is the field name followed by fixed text.
            // Every caller in this file passes true, so the tooltip equals the control name.
            string alanadi_gosterilen = doşşehli ? alanadi : alan + " alani girilezü";
            switch (tip)
            {
                case FiltreIsimTipi.Name:
                    {
                        return alanadi;
                    }
                case FiltreIsimTipi.Tooltip:
                    {
                        // The Tooltip case leaves the switch and falls through to return
                        // alanadi_gosterilen below.
                        break;
                    }
            }
            return alanadi_gosterilen;
        }

        /// <summary>
        /// Order matters: the helper is created first, its table and field map then replaces
        /// DictTabloAlanAdlari, and finally the report SQL is prepared for the same id.
        /// </summary>
        public static void Yukle(int RaporId)
        {
            Rfh = new RaporFiltreHelper(RaporId);
            DictTabloAlanAdlari = Rfh.TabloVeAlanAdlariniAl();
            Rfh.RaporSql(RaporId);
        }

        /// <summary>
        /// sender and e are not read. sinif is cast according to kontrolAdi. The method returns
        /// false and shows a message when the start value is greater than the end value. An unknown
        /// kontrolAdi returns true.
        /// </summary>
        public static bool Son_Leave(object sender, EventArgs e, object sinif, string kontrolAdi)
        {
            bool dogrumu = true;
            switch (kontrolAdi)
            {
                case "DateEdit":
                    {
                        var rdt = sinif as ReportDateTime;
                        // Both sides are SQL date strings from ReportDateTime, parsed back to
                        // DateTime for the comparison.
                        if (Convert.ToDateTime(rdt.IlkDegerAl()) > Convert.ToDateTime(rdt.SonDegerAl())) dogrumu = false;                        
                    }
                    break;
                case "ComboBox":
                    {
                        var rcb = sinif as ReportComboBox;
                        // The comparison is a string comparison, not a numeric one. For id
                        // strings, "10" sorts before "9", so a start of "9" and an end of "10" is
                        // rejected.
                        if (string.Compare(rcb.IlkDegerAl(), rcb.SonDegerAl()) > 0) dogrumu = false;
                    }
                    break;
                case "LookUpEdit":
                    {
                        var rcb = sinif as ReportLookUpEdit;
                        if(string.Compare(rcb.IlkDegerAl() as string, rcb.SonDegerAl() as string) > 0) dogrumu = false;
                    }
                    break;
            }            
            if (!dogrumu)
            {
                MessageBox.Show("Bitiş değeri başlangıç değerinden büyük olamaz !!!");

            }
            return dogrumu;
        }

        /// <summary>
        /// Loads the constraint rows for this filter and attaches them to raporFiltre.kisitlar
        /// before the query, so the filter object passed to GetTableKisitli carries them. The model
        /// type is then looked up by TabloAdi, and the generic GetTableKisitli&lt;T&gt; is closed
        /// over it by reflection and called on the manager instance.
        /// </summary>
        public static LinqServerModeSource DataCek(RaporFiltre raporFiltre)
        {            
            var kisitlarliste = Velrevex.Data.Context.VelrevexDbManager.Instance.GetRepository<RaporFiltreKisitlar>().GetAll(c=>c.RaporFiltreId == raporFiltre.Id).ToList();
            raporFiltre.kisitlar = kisitlarliste;
            var typeName = Velrevex.Data.Context.staticContext.Modeller[raporFiltre.TabloAdi];
            Type iType = typeof(IQueryable<>);
            var queryableType = iType.MakeGenericType(new Type[] { typeName });
            MethodInfo geto = typeof(Velrevex.Data.Context.VelrevexDbManager).GetMethod("GetTableKisitli");
            MethodInfo GenMethodInfo = geto.MakeGenericMethod(typeName);

            // The invoked result is wrapped as a server-mode source keyed on Id. If the call does
            // not return an IQueryable, the as cast leaves QueryableSource null.
            var ds = new DevExpress.Data.Linq.LinqServerModeSource
            {
                ElementType = typeName,
                KeyExpression = "Id",
                QueryableSource = GenMethodInfo.Invoke(Velrevex.Data.Context.VelrevexDbManager.Instance, new object[] { raporFiltre }) as IQueryable
            };
            return ds;
        }

        /// <summary>
        /// Runs the given SQL text on the shared connection and returns its single scalar value.
        /// </summary>
        public static object IlkDegerAlTek(string sorgu)
        {
            return Velrevex.Data.Context.baglanti.staticbag.ObjectScalar(sorgu);
        }
    }


    /// <summary>
    /// A single-select combo, or a start and end pair of combos when the filter asks for a range
    /// (AralikSor).
    /// </summary>
    public class ReportComboBox
    {
        public VelrevexComboEdit ilkKontrol, sonKontrol;
        public System.Collections.IList dt = null;
        public string fieldName = null;
        /// <summary>
        /// Kept parallel to the combo items: entry i holds the key for item i. IlkDegerAl and
        /// SonDegerAl index it with SelectedIndex.
        /// </summary>
        public List<Object> comboIdList;
        public TipFiltreKaynak Kaynak;


        /// <summary>
        /// Creates the first control, adds the second only when AralikSor is set, and fills both
        /// according to Kaynak. It then selects the first item at the start and the last item at
        /// the end, so the default covers the whole list.
        /// </summary>
        public ReportComboBox(MemFiltreler gel)
        {
            RaporFiltre Gelen = gel.raporFiltre;
            gel.sinif = this;
            fieldName = Gelen.AlanAdi;
            gel.ilkKontrolAdi = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Name, true, true);
            ilkKontrol = new VelrevexComboEdit
            {
                Name = gel.ilkKontrolAdi,
                Text = "",
                ToolTip = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Tooltip, true, true)
            };
            // The text editor is disabled, so the user can only pick from the listed items and
            // cannot type free text.
            ilkKontrol.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            if (Gelen.AralikSor)
            {
                gel.sonKontrolAdi = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Name, true, false);
                sonKontrol = new VelrevexComboEdit
                {
                    Name = gel.sonKontrolAdi,
                    Text = "",
                    ToolTip = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Tooltip, true, false)
                };
                sonKontrol.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }
            comboIdList = new List<object>();
            Kaynak = Gelen.Kaynak;
            switch (Gelen.Kaynak)
            {
                case TipFiltreKaynak.Tablo:
                    {
                        #region Sql den Oku
                        if (Gelen.TabloAdi != null && Gelen.TabloAdi.Trim().Length > 0)
                        {
                            var list = Diger.DataCek(gel.raporFiltre).GetList();
                            // The display columns are a comma-separated list of property names.
                            // With "Kod, Aciklama", a row shows as "K1\tAcme\t", and IlkDegerAl
                            // later splits on the tab to get "K1".
                            string[] adlar = Gelen.GosterilecekAlanAdlari.Split(',');
                            for (int i = 0; i < list.Count; i++)
                            {
                                var item = list[i] as BaseModel;
                                string GosterilecekAlaninDegeri = "";
                                for (int j = 0; j < adlar.Count(); j++)
                                {
                                    var inner = item.GetType().GetProperty(adlar[j].Trim()).GetValue(item, null);
                                    GosterilecekAlaninDegeri += inner + "\t";
                                }
                                var fieldValue = item.GetType().GetProperty("Id").GetValue(item, null);
                                ilkKontrol.Properties.Items.Add(GosterilecekAlaninDegeri);
                                if (Gelen.AralikSor) sonKontrol.Properties.Items.Add(GosterilecekAlaninDegeri);

                                // Every row's Id is stored as an int, whatever field is displayed.
                                comboIdList.Add(Convert.ToInt32(fieldValue));

                            }
                        }
                        #endregion
                    }
                    break;
                case TipFiltreKaynak.Enum:
                    {
                        // This branch depends on Yukle having loaded DictTabloAlanAdlari for this
                        // table.
                        Type tip = Diger.FiltreAlanTipiAl(Gelen.TabloAdi, Gelen.AlanAdi);
                        if (tip != null)
                        {
                            var ekstra = Diger.GetEnumNameAndValues(tip);
                            foreach (var item in ekstra)
                            {
                                ilkKontrol.Properties.Items.Add(item.Key);
                                comboIdList.Add(item.Value);
                                if (Gelen.AralikSor) sonKontrol.Properties.Items.Add(item.Value);
                            }
                        }
                    }
                    break;
                case TipFiltreKaynak.Manual:
                    {
                        // Reads the RaporManuelVeri with the matching code from the RAM cache and
                        // deserializes its Deger JSON. A missing record passes "" instead.
                        var nesne = Diger.Obj2Deserialize<RaporManuelDeger>(Velrevex.Interface.Data.ReadRam<RaporManuelVeri>(s => s.Kodu == Gelen.RaporManuelVeriKodu).FirstOrDefault()?.Deger ?? "") as RaporManuelDeger;                        
                        // Each dictionary value is shown in the combo and its key goes into
                        // comboIdList. A null result gives an empty loop.
                        foreach (var item in nesne?.Veri ?? new Dictionary<string, object>())
                        {
                            ilkKontrol.Properties.Items.Add(item.Value);
                            comboIdList.Add(item.Key);
                            if (Gelen.AralikSor) sonKontrol.Properties.Items.Add(item.Value);
                        }                        
                    }
                    break;
            }
            ilkKontrol.SelectedIndex = 0;
            if (Gelen.AralikSor)
            {
                sonKontrol.SelectedIndex = sonKontrol.Properties.Items.Count - 1;
            }
        }

        /// <summary>
        /// For Enum or Manual sources, or when the field is Id, this returns the stored key as a
        /// string. An enum value's ToString gives its member name, while a manual key gives, for
        /// example, "2". For other table filters, it returns the first tab-separated column of the
        /// shown text.
        /// </summary>
        public string IlkDegerAl()
        {
            if (Kaynak == TipFiltreKaynak.Enum || (Kaynak == TipFiltreKaynak.Manual) || fieldName.Trim() == "Id")
                return comboIdList[ilkKontrol.SelectedIndex].ToString();
            var setIlk = ilkKontrol.Text != null ? ilkKontrol.Text.Split('\t') : null;
            if (setIlk == null) return "";
            return setIlk[0];
        }

        /// <summary>
        /// Returns the first control's raw EditValue, or null when that control is null.
        /// </summary>
        public object EditValueAl()
        {
            return ilkKontrol?.EditValue;
        }

        /// <summary>
        /// Mirrors IlkDegerAl for the end control, which exists only when AralikSor is set.
        /// </summary>
        public string SonDegerAl()
        {
            if ((fieldName.Trim() == "Id") || Kaynak == TipFiltreKaynak.Enum || Kaynak == TipFiltreKaynak.Manual)
                return comboIdList[sonKontrol.SelectedIndex].ToString();
            var setSon = sonKontrol.Text != null ? sonKontrol.Text.Split('\t') : null;
            if (setSon == null) return "";
            return setSon[0];
        }
    }

    /// <summary>
    /// A multi-select checked combo with a single control and no range. It fills items from the
    /// same three sources as ReportComboBox.
    /// </summary>
    public class ReportComboBoxCoklu
    {
        public CheckedComboBoxEditRenvivel ilkKontrol;
        public System.Collections.IList dt = null;
        public string fieldName = null;
        public List<Object> comboIdList;
        public TipFiltreKaynak Kaynak;

        public ReportComboBoxCoklu(MemFiltreler gel)
        {
            RaporFiltre Gelen = gel.raporFiltre;
            gel.sinif = this;
            fieldName = Gelen.AlanAdi;
            gel.ilkKontrolAdi = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Name, true, true);
            ilkKontrol = new CheckedComboBoxEditRenvivel
            {
                Name = gel.ilkKontrolAdi,
                Text = "",
                ToolTip = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Tooltip, true, true)
            };
            ilkKontrol.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;            
            comboIdList = new List<object>();
            Kaynak = Gelen.Kaynak;
            switch (Gelen.Kaynak)
            {
                case TipFiltreKaynak.Tablo:
                    {
                        #region Sql den Oku
                        if (Gelen.TabloAdi != null && Gelen.TabloAdi.Trim().Length > 0)
                        {
                            var list = Diger.DataCek(gel.raporFiltre).GetList();
                            string[] adlar = Gelen.GosterilecekAlanAdlari.Split(',');
                            for (int i = 0; i < list.Count; i++)
                            {
                                var item = list[i] as BaseModel;
                                string GosterilecekAlaninDegeri = "";
                                for (int j = 0; j < adlar.Count(); j++)
                                {
                                    var inner = item.GetType().GetProperty(adlar[j].Trim()).GetValue(item, null);
                                    GosterilecekAlaninDegeri += inner + "\t";
                                }
                                var fieldValue = item.GetType().GetProperty("Id").GetValue(item, null);
                                ilkKontrol.Properties.Items.Add(GosterilecekAlaninDegeri);
                                comboIdList.Add(Convert.ToInt32(fieldValue));
                            }
                        }
                        #endregion
                    }
                    break;
                case TipFiltreKaynak.Enum:
                    {
                        Type tip = Diger.FiltreAlanTipiAl(Gelen.TabloAdi, Gelen.AlanAdi);
                        if (tip != null)
                        {
                            var ekstra = Diger.GetEnumNameAndValues(tip);
                            foreach (var item in ekstra)
                            {
                                ilkKontrol.Properties.Items.Add(item.Key);
                                comboIdList.Add(item.Value);                                
                            }
                        }
                    }
                    break;
                case TipFiltreKaynak.Manual:
                    {
                        var nesne = Diger.Obj2Deserialize<RaporManuelDeger>(Velrevex.Interface.Data.ReadRam<RaporManuelVeri>(s => s.Kodu == Gelen.RaporManuelVeriKodu).FirstOrDefault()?.Deger ?? "") as RaporManuelDeger;
                        foreach (var item in nesne?.Veri ?? new Dictionary<string, object>())
                        {
                            ilkKontrol.Properties.Items.Add(item.Value);
                            comboIdList.Add(item.Key);                            
                        }
                        // For Manual filters, GosterilecekAlanAdlari is read as a comma list of
                        // display values to pre-check. "A,B" checks the items shown as A and B.
                        // The parts are not trimmed, so " B" does not match an item shown as B.
                        if (gel.raporFiltre.GosterilecekAlanAdlari.Trim() != "")
                        {
                            var secilikler = gel.raporFiltre.GosterilecekAlanAdlari.Split(',');
                            for (int I = 0; I < secilikler.Length; I++)
                            {
                                var item = secilikler[I];
                                var sel = ilkKontrol.Properties.Items.Where(s => s.Value.ToString() == item.ToString()).FirstOrDefault();
                                if (sel != null)
                                {
                                    sel.CheckState = System.Windows.Forms.CheckState.Checked;
                                }
                            }
                        }
                    }
                    break;
            }            
        }

        /// <summary>
        /// Manual filters hand comboIdList to SeciliListeManuel. All other sources look up the
        /// field type through FiltreAlanTipiAl and pass it to SeciliListeEnum.
        /// </summary>
        public object IlkDegerAl(MemFiltreler gel)
        {
            RaporFiltre Gelen = gel.raporFiltre;
            if(Gelen.Kaynak == TipFiltreKaynak.Manual)
            {
                return ilkKontrol.SeciliListeManuel(comboIdList);
            }
            else
            {
                Type tip = Diger.FiltreAlanTipiAl(Gelen.TabloAdi, Gelen.AlanAdi);
                return ilkKontrol.SeciliListeEnum(tip);
            }
        }

        public object EditValueAl()
        {
            return ilkKontrol?.EditValue;
        }
    }

    /// <summary>
    /// Creates one text box. Its name is "_FltSorgu_" + id + "_ilk" (for example
    /// "_FltSorgu_7_ilk"), which contains no field name and does not follow the FiltreScriptAdi
    /// scheme. gel.ilkKontrolAdi is not set here.
    /// </summary>
    public class ReportTextBox
    {
        public VelrevexTextEdit ilk, son;

        public ReportTextBox(MemFiltreler gel)
        {
            gel.sinif = this;
            RaporFiltre Gelen = gel.raporFiltre;
            ilk = new VelrevexTextEdit
            {
                Name = "_FltSorgu_" + Gelen.Id.ToString() + "_ilk",
                Text = "",
                ToolTip = "$" + Gelen.Id.ToString() + "_ilk"
            };
        }
    }

    /// <summary>
    /// The JSON shape for manual combo data: Veri maps each key to its display value.
    /// JavaScriptSerializer also includes the public fields anahtar and deger.
    /// </summary>
    public class RaporManuelDeger
    {
        public Dictionary<string, object> Veri { get; set; }
        public string anahtar = "Key";
        public string deger = "Deger";        
    }

    public class ReportDateTime
    {
        public VelrevexDateEdit ilkKontrol, sonKontrol;
        public string fieldName = null;
        public string IlkDegerAl()
        {   
            // Requires EditValue to hold a DateTime. The constructor sets one only when the filter
            // has no table name.
            return ((DateTime)ilkKontrol.EditValue).ToSqlDateStringWithoutQuotes();
        }

        public object EditValueAl()
        {   
            // Formats the start date as day-month-year with two-digit day and month, separated by
            // dashes.
            return ((DateTime)ilkKontrol.EditValue).ToString("dd-MM-yyyy");
        }

        /// <summary>
        /// Returns null when the filter is not a range, because no end control exists.
        /// </summary>
        public string SonDegerAl()
        {
            if (sonKontrol != null)
                return ((DateTime)sonKontrol.EditValue).ToSqlDateStringWithoutQuotes();
            return null;
        }

        /// <summary>
        /// Names the controls through FiltreScriptAdi. When no table name is given, it defaults the
        /// start to the stored working date and the end to the current time.
        /// </summary>
        public ReportDateTime(MemFiltreler gel)
        {
            gel.sinif = this;
            RaporFiltre Gelen = gel.raporFiltre;
            fieldName = Gelen.AlanAdi;
            gel.ilkKontrolAdi = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Name, true, true);
            ilkKontrol = new VelrevexDateEdit
            {
                Name = gel.ilkKontrolAdi,
                Text = "",
                ToolTip = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Tooltip, true, true)
            };
            // A date filter should have no table name. In that case, the first control starts from
            // the working date (OnbParam CALISMA_TARIHI). When a table name is given, a warning is
            // shown and the control is left empty.
            if (Gelen.TabloAdi == null || Gelen.TabloAdi.Trim().Length == 0)
            {
                // Convert.ToDateTime parses the stored Deger text of the working-date parameter.
                var tariha = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == Velrevex.Interface.OnbParamTip.CALISMA_TARIHI).FirstOrDefault();
                ilkKontrol.EditValue = Convert.ToDateTime(tariha.Deger);
            }
            else MessageBox.Show(Gelen.FiltreAdi + " tarih filtresi için tablo adi verdiniz !!!");
            if (Gelen.AralikSor)
            {
                gel.sonKontrolAdi = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Name, true, false);
                sonKontrol = new VelrevexDateEdit
                {
                    Name = gel.sonKontrolAdi,
                    Text = "",
                    ToolTip = Diger.FiltreScriptAdi(Gelen.Id, Gelen.AlanAdi, Diger.FiltreIsimTipi.Tooltip, true, false)
                };
                // The end defaults to DateTime.Now, including the time of day, so the default
                // range runs from the working date up to the present moment.
                if (Gelen.TabloAdi == null || Gelen.TabloAdi.Trim().Length == 0)
                    sonKontrol.EditValue = DateTime.Now;
                else
                    MessageBox.Show(Gelen.FiltreAdi + " tarih filtresi için tablo adi verdiniz !!!");
            }

        }
    }
}
