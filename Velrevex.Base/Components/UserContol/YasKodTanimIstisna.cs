/*
 * Shows an editable grid of age exception rules, with 35 numbered rows, seven person column pairs
 * and four count columns, and writes each cell edit back into the BindingList<YasKodSiraIstisna>
 * given to DataSourceYaskod. Setting that property calls EkranDoldur. EkranDoldur builds the
 * DataTable, fills it from the list, stores the list in the table's ExtendedProperties under
 * typeof(YasKod) and hooks Dt_ColumnChanged. That handler reads the edited column's tag string and
 * the row number, then updates or adds the entry for that IstisnaNo and KisiNo.
 * ShouldDrawThickBorder is a separate helper comparing adjacent cell values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Base.DevTools;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Extensions;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// Otel / ReservationRooming / YasKodTanimIstisna Form Yaş Tipleri Tanım için alanı
    /// </summary>
    public partial class YasKodTanimIstisna : UserControl
    {
        /// <summary>
        /// Holds the last non-null list passed to DataSourceYaskod and stays null until then.
        /// </summary>
        object _DataSourceYaskod;
        /// <summary>
        /// Table currently bound to the grid; it is rebuilt by EkranDoldur, and the edit handler
        /// reads the list from it.
        /// </summary>
        DataTable dt;
        public YasKodTanimIstisna()
        {
            InitializeComponent();
            velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;
        }
        /// <summary>
        /// Returns true when a cell's value differs from the value in the same column of the next
        /// row. Returns false when they are equal or either is null: 18 above 18 gives false, 18
        /// above 12 gives true.
        /// </summary>
        private bool ShouldDrawThickBorder(GridView view, int rowHandle, GridColumn column)
        {
           
           
            object currentValue = view.GetRowCellValue(rowHandle, column);
            object nextValue = view.GetRowCellValue(rowHandle + 1, column);
            if (currentValue == null || nextValue == null) return false;
            if (!nextValue.Equals(currentValue)) return true;
            return false;
        }
        /// <summary>
        /// Kullanılcak YasKod Listesini alır
        /// </summary>
        public object DataSourceYaskod
        {
            set
            {
                if (value != null && value != DBNull.Value)
                {
                    // A non-null value that is not a BindingList<YasKodSiraIstisna> makes this
                    // cast throw. Null and DBNull leave the current list and grid unchanged.
                    _DataSourceYaskod = (BindingList<YasKodSiraIstisna>)value;
                    velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                    EkranDoldur((BindingList<YasKodSiraIstisna>)_DataSourceYaskod);
                    // This must follow EkranDoldur, because PopulateColumns there creates the X
                    // column; X holds the row numbers and is kept read-only.
                    velrevexGridControl1.gvListe.Columns["X"].OptionsColumn.AllowEdit = false;
                }
            }
            get
            {
                return _DataSourceYaskod;
            }
        }
        /// <summary>
        /// kolondeger is the tag KolonAc stored on the column, such as "3-BIT" or "0-P". satirdeger
        /// is the row's X text, "1" to "35". The X column's tag is empty, so edits there are
        /// ignored.
        /// </summary>
        private void Dt_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            string kolondeger = "";
            string satirdeger = "";
            foreach (System.Collections.DictionaryEntry item in e.Column.ExtendedProperties)
            {

                kolondeger = item.Value.ToString();

            }

          

            satirdeger = e.Row[0].ToString();

            if (kolondeger != "" && satirdeger != "")
            {
                foreach (System.Collections.DictionaryEntry item in dt.ExtendedProperties)
                {
                    if (item.Key == typeof(YasKod))
                    {
                        BindingList<YasKodSiraIstisna> yaskodsiralier = (BindingList<YasKodSiraIstisna>)item.Value;
                        // Matches by row number as IstisnaNo and by the tag's first character as
                        // KisiNo, so "3-BIT" on row 12 means IstisnaNo 12 and KisiNo 3. All four
                        // 0- columns of a row share the KisiNo 0 entry. Only one character is
                        // read, which fits because tags run from 0 to 7.
                        var findyaskod = yaskodsiralier.Where(x => x.IstisnaNo == Convert.ToInt32(satirdeger) && x.KisiNo == Convert.ToInt32(kolondeger.Substring(0, 1))).FirstOrDefault();

                        if (findyaskod == null)
                        {
                            // BAS and BIT are tested before the letter after the dash, so a new
                            // person entry gets only the edited limit and 0 for the other limit.
                            if (kolondeger.Contains("BAS"))
                            {
                                yaskodsiralier.Add(new YasKodSiraIstisna()
                                {
                                    SirketId = OnburoParams.Sid,
                                    Silinmis = false,
                                    AltYasSiniri = Convert.ToDouble(e.ProposedValue),
                                    UstYasSiniri = 0,
                                    IstisnaNo = Convert.ToInt32(satirdeger),
                                    KisiNo = Convert.ToInt32(kolondeger.Substring(0, 1))
                                });
                            }
                            else if (kolondeger.Contains("BIT"))
                            {
                                yaskodsiralier.Add(new YasKodSiraIstisna()
                                {
                                    SirketId = OnburoParams.Sid,
                                    Silinmis = false,
                                    AltYasSiniri = 0,
                                    UstYasSiniri = Convert.ToDouble(e.ProposedValue),
                                    IstisnaNo = Convert.ToInt32(satirdeger),
                                    KisiNo = Convert.ToInt32(kolondeger.Substring(0, 1))
                                });
                            }
                            else if (kolondeger.ToString().Substring(2, 1) == "P")
                            {
                                yaskodsiralier.Add(new YasKodSiraIstisna()
                                {
                                    SirketId = OnburoParams.Sid,
                                    Silinmis = false,
                                    AltYasSiniri = 0,
                                    UstYasSiniri = 0,
                                    IstisnaNo = Convert.ToInt32(satirdeger),
                                    KisiNo = 0,
                                    Pax = Convert.ToInt32(e.ProposedValue)

                                });
                            }
                            else if (kolondeger.ToString().Substring(2, 1) == "C")
                            {
                                yaskodsiralier.Add(new YasKodSiraIstisna()
                                {
                                    SirketId = OnburoParams.Sid,
                                    Silinmis = false,
                                    AltYasSiniri = 0,
                                    UstYasSiniri = 0,
                                    IstisnaNo = Convert.ToInt32(satirdeger),
                                    KisiNo = 0,
                                    Child = Convert.ToInt32(e.ProposedValue)

                                });
                            }
                            else if (kolondeger.ToString().Substring(2, 1) == "F")
                            {
                                yaskodsiralier.Add(new YasKodSiraIstisna()
                                {
                                    SirketId = OnburoParams.Sid,
                                    Silinmis = false,
                                    AltYasSiniri = 0,
                                    UstYasSiniri = 0,
                                    IstisnaNo = Convert.ToInt32(satirdeger),
                                    KisiNo = 0,
                                    Free = Convert.ToInt32(e.ProposedValue)

                                });
                            }
                            else if (kolondeger.ToString().Substring(2, 1) == "B")
                            {
                                yaskodsiralier.Add(new YasKodSiraIstisna()
                                {
                                    SirketId = OnburoParams.Sid,
                                    Silinmis = false,
                                    AltYasSiniri = 0,
                                    UstYasSiniri = 0,
                                    IstisnaNo = Convert.ToInt32(satirdeger),
                                    KisiNo = 0,
                                    Bebek = Convert.ToInt32(e.ProposedValue)

                                });
                            }
                        }

                        else
                        {
                            // For an existing entry only the field named by the tag changes. Empty
                            // text for a limit, or empty text or DBNull for a count, stores 0.
                            if (kolondeger.Contains("BAS"))
                            {
                                findyaskod.AltYasSiniri = e.ProposedValue == "" ? 0 : Convert.ToDouble(e.ProposedValue);
                            }
                            else if (kolondeger.Contains("BIT"))
                            {
                                findyaskod.UstYasSiniri = e.ProposedValue == "" ? 0 : Convert.ToDouble(e.ProposedValue);
                            }
                            else if (kolondeger.ToString().Substring(2, 1) == "P")
                            {
                                findyaskod.Pax = e.ProposedValue == "" || e.ProposedValue == DBNull.Value ? 0 : Convert.ToInt32(e.ProposedValue);
                            }
                            else if (kolondeger.ToString().Substring(2, 1) == "C")
                            {
                                findyaskod.Child = e.ProposedValue == "" || e.ProposedValue == DBNull.Value ? 0 : Convert.ToInt32(e.ProposedValue);
                            }
                            else if (kolondeger.ToString().Substring(2, 1) == "F")
                            {
                                findyaskod.Free = e.ProposedValue == "" || e.ProposedValue == DBNull.Value ? 0 : Convert.ToInt32(e.ProposedValue);
                            }
                            else if (kolondeger.ToString().Substring(2, 1) == "B")
                            {
                                findyaskod.Bebek = e.ProposedValue == "" || e.ProposedValue == DBNull.Value ? 0 : Convert.ToInt32(e.ProposedValue);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds column X, fourteen string columns for persons 1 to 7, and four int columns 0-P,
        /// 0-C, 0-F and 0-B. It then adds 35 rows numbered in X, filled from entries whose
        /// IstisnaNo equals the row number.
        /// </summary>
        void EkranDoldur(BindingList<YasKodSiraIstisna> yasKodSiras)
        {

            dt = new DataTable();
            dt.ColumnChanged += Dt_ColumnChanged;
            KolonAc(dt, "X", "X", typeof(string), "");
            int kisino = 0;
            // kisino rises on odd i and stays the same on even i: i=1 gives 1-BAS, i=2 gives
            // 1-BIT, i=3 gives 2-BAS, up to i=14 giving 7-BIT.
            for (int i = 1; i < 15; i++)
            {
                kisino = kisino + 1;
                string text = "";
                if (i % 2 == 0)
                {
                    text = "BIT";
                    kisino = kisino - 1;
                }
                else
                {
                    text = "BAS";
                }

                // Each column's tag equals its name, and the edit handler parses the person number
                // and kind from it.
                KolonAc(dt, kisino.ToString() + "-" + text, kisino.ToString() + "-" + text, typeof(string), kisino.ToString() + "-" + text);
            }

            KolonAc(dt, "0-P", "0-P", typeof(int), "0-P");
            KolonAc(dt, "0-C", "0-C", typeof(int), "0-C");
            KolonAc(dt, "0-F", "0-F", typeof(int), "0-F");
            KolonAc(dt, "0-B", "0-B", typeof(int), "0-B");


            for (int i = 1; i < 36; i++)
            {
                DataRow row = dt.NewRow();
                row["X"] = i.ToString();

                if (yasKodSiras.Count > 0)
                {
                    foreach (var item in yasKodSiras)
                    {
                        if (i == item.IstisnaNo)
                        {
                            // Limits are written only when above 0, so a stored 0 shows as an
                            // empty cell. Counts are written whenever they have a value, and a
                            // later entry for the same row overwrites earlier ones.
                            if (item.AltYasSiniri > 0)
                            {
                                row[item.KisiNo.ToString() + "-BAS"] = item.AltYasSiniri;
                            }
                            if (item.UstYasSiniri > 0)
                            {
                                row[item.KisiNo.ToString() + "-BIT"] = item.UstYasSiniri;
                            }
                            if (item.Pax != null)
                            {
                                row["0-P"] = item.Pax;
                            }
                            if (item.Child != null)
                            {
                                row["0-C"] = item.Child;
                            }
                            if (item.Free != null)
                            {
                                row["0-F"] = item.Free;
                            }
                            if (item.Bebek != null)
                            {
                                row["0-B"] = item.Bebek;
                            }
                        }
                    }
                }
                dt.Rows.Add(row);

            }
            // Keyed by typeof(YasKod) to match the lookup in Dt_ColumnChanged.
            dt.ExtendedProperties.Add(typeof(YasKod), yasKodSiras);
            velrevexGridControl1.DataSource = dt;
            // PopulateColumns creates the grid columns from dt, so the header styling below must
            // come after it.
            velrevexGridControl1.gvListe.PopulateColumns();

            // Bold headers with a Bisque background set the four count columns apart from the age
            // limit columns.
            velrevexGridControl1.gvListe.Columns["0-P"].AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            velrevexGridControl1.gvListe.Columns["0-C"].AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            velrevexGridControl1.gvListe.Columns["0-F"].AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            velrevexGridControl1.gvListe.Columns["0-B"].AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;

            velrevexGridControl1.gvListe.Columns["0-P"].AppearanceHeader.BackColor = System.Drawing.Color.Bisque;
            velrevexGridControl1.gvListe.Columns["0-C"].AppearanceHeader.BackColor = System.Drawing.Color.Bisque;
            velrevexGridControl1.gvListe.Columns["0-F"].AppearanceHeader.BackColor = System.Drawing.Color.Bisque;
            velrevexGridControl1.gvListe.Columns["0-B"].AppearanceHeader.BackColor = System.Drawing.Color.Bisque;
        }

        /// <summary>
        /// Creates a column named fieldadi with caption kolonadi and stores deger as its only
        /// extended property, keyed by kolonadi. Dt_ColumnChanged reads this value back as the
        /// column tag.
        /// </summary>
        void KolonAc(DataTable dataTable, string kolonadi, string fieldadi, Type type, string deger)
        {
            DataColumn dataColumn = new DataColumn
            {
                Caption = kolonadi,
                ColumnName = fieldadi,
                DataType = type
            };
            dataColumn.ExtendedProperties.Add(kolonadi, deger);
            dataTable.Columns.Add(dataColumn);
        }
    }
}
