/*
 * Shows an editable grid of age limits, with one row per YasKisiSiniri member and one column per
 * YasKisiTipi member, and writes each cell edit back into the BindingList<YasKodSira> given to
 * DataSourceYaskod. Setting that property calls EkranDoldur. EkranDoldur builds a DataTable,
 * stores the list in the table's ExtendedProperties under typeof(YasKod) and hooks
 * Dt_ColumnChanged. That handler finds the list there, maps the edited cell to a YasKisiSiniri and
 * YasKisiTipi pair, and updates or adds the matching entry. ColorizeGridControl is separate and
 * only adds cell styling driven by a Rez.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Base.DevTools;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Extensions;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// Otel / ReservationRooming Form Yaş Tipleri Tanım için alanı
    /// </summary>
    public partial class YasKodTanim : UserControl
    {
        /// <summary>
        /// Holds the last non-null list passed to DataSourceYaskod and stays null until then.
        /// </summary>
        object _DataSourceYaskod;
        /// <summary>
        /// Table currently bound to the grid; it is replaced on each EkranDoldur, and
        /// Dt_ColumnChanged reads it to reach the list.
        /// </summary>
        DataTable dt ;
        public YasKodTanim()
        {
            InitializeComponent();
            velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;
        }


        /// <summary>
        /// Adds a RowCellStyle handler that colours the Single, Double or Triple column by the Pax
        /// of rez.DefGeceleme2(), read again on every style event: Pax 2 colours Double, and Pax 4
        /// colours Triple because of the &gt;= 3 test. Each call adds one more handler.
        /// </summary>
        public VelrevexGridControl ColorizeGridControl(Rez rez)
        {

            velrevexGridControl1.gvListe.RowCellStyle += (s, eargs) =>
           {
               if (eargs.Column.FieldName == "Single")
               {
                   if (rez.DefGeceleme2().Pax == 1)
                   {
                       // AppearanceCell belongs to the column, so the colour applies to every row
                       // of that column.
                       eargs.Column.AppearanceCell.BackColor = System.Drawing.Color.Red;
                       eargs.Column.AppearanceCell.ForeColor = System.Drawing.Color.White;
                   }

               }
               else if (eargs.Column.FieldName == "Double")
               {
                   if (rez.DefGeceleme2().Pax == 2)
                   {
                       eargs.Column.AppearanceCell.BackColor = System.Drawing.Color.Red;
                       eargs.Column.AppearanceCell.ForeColor = System.Drawing.Color.White;
                   }
               }
               else if (eargs.Column.FieldName == "Triple")
               {
                   if (rez.DefGeceleme2().Pax >= 3)
                   {
                       eargs.Column.AppearanceCell.BackColor = System.Drawing.Color.Red;
                       eargs.Column.AppearanceCell.ForeColor = System.Drawing.Color.White;
                   }
               }
           };
            return velrevexGridControl1; 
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
                    // A non-null value that is not a BindingList<YasKodSira> makes this cast
                    // throw. Null and DBNull leave the current list and grid unchanged.
                    _DataSourceYaskod = (BindingList<YasKodSira>) value;
                    velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                    EkranDoldur((BindingList<YasKodSira>) _DataSourceYaskod);
                    // This must follow EkranDoldur, because PopulateColumns there is what creates
                    // the X column; X holds row labels and is kept read-only.
                    velrevexGridControl1.gvListe.Columns["X"].OptionsColumn.AllowEdit = false;
                }
            }
            get
            {
                return _DataSourceYaskod;
            }
        }

        /// <summary>
        /// The column number comes from the value KolonAc stored on the column, and the row number
        /// from matching the X text against YasKisiSiniri names. When either is 0, as for the X
        /// column, nothing is written.
        /// </summary>
        private void Dt_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            int kolondeger = 0;
            int satirdeger = 0;
            foreach (System.Collections.DictionaryEntry item in e.Column.ExtendedProperties)
            {
                
                kolondeger = Convert.ToInt32(item.Value);
                
            }

            foreach (System.Enum item in Enum.GetValues(typeof(YasKisiSiniri)))
            {
                if (item.ToString() == e.Row[0].ToString())
                {
                    satirdeger = Convert.ToInt32(EnumValues.GetDefaultValue(item));
                }
            }

            if (kolondeger != 0 && satirdeger != 0)
            {
                foreach (System.Collections.DictionaryEntry item in dt.ExtendedProperties)
                {
                    if (item.Key == typeof(YasKod))
                    {
                        try
                        {
                            // The numeric strings are parsed back to the enum members with those
                            // underlying values; a failure lands in the catch below.
                            YasKisiSiniri yaskisinir = (YasKisiSiniri)Enum.Parse(typeof(YasKisiSiniri), satirdeger.ToString());
                            YasKisiTipi yaskisitipi = (YasKisiTipi)Enum.Parse(typeof(YasKisiTipi), kolondeger.ToString());
                            
                            BindingList<YasKodSira> yaskodsiralier = (BindingList<YasKodSira>)item.Value;

                            // Entries are keyed by the YasKisiSiniri and YasKisiTipi pair. A
                            // cell's first edit adds an entry for the current company, and later
                            // edits overwrite its YasSiniri.
                            var findyaskod = yaskodsiralier.Where(x => x.YasKisiSiniri == yaskisinir && x.YasKisiTipi == yaskisitipi).FirstOrDefault();

                            if (findyaskod == null)
                            {
                                yaskodsiralier.Add(new YasKodSira()
                                {
                                    SirketId = OnburoParams.Sid,
                                    YasKisiSiniri = yaskisinir,
                                    YasKisiTipi = yaskisitipi,
                                    YasSiniri = Convert.ToDouble(e.ProposedValue),
                                    Silinmis = false
                                });
                            }
                            else
                            {
                                findyaskod.YasSiniri = e.ProposedValue == "" ? 0 : Convert.ToDouble(e.ProposedValue);
                            }
                        }
                        catch (Exception a)
                        {
                            // Conversion failures, such as non-numeric cell text, are reported to
                            // the user and leave the list as it was.
                            GenelStaticler.UserMessages.MesajVer("Tür Dönüşüm Hatası!" + a.Message, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);

                        }



                    }
                }
            }
        }
        /// <summary>
        /// Builds column X plus one string column per YasKisiTipi member, then one row per
        /// YasKisiSiniri member labelled with its name. Each entry's YasSiniri goes into the column
        /// named after its YasKisiTipi, so a later entry for the same pair overwrites an earlier
        /// one.
        /// </summary>
        void EkranDoldur(BindingList<YasKodSira> yasKodSiras)
        {
            dt = new DataTable();
            dt.ColumnChanged += Dt_ColumnChanged;
            KolonAc(dt, "X", "X", typeof(string), 0);
            foreach (Enum item in Enum.GetValues(typeof(YasKisiTipi)))
            {
                string ekredilenyaskisitipi = EnumValues.GetDefaultValue(((YasKisiTipi)item));
                // The column's stored number is the YasKisiTipi default value, which
                // Dt_ColumnChanged parses back into the enum.
                KolonAc(dt, item.ToString(), item.ToString(), typeof(string), Convert.ToInt32(ekredilenyaskisitipi));
            }
           
            

            foreach (System.Enum item in Enum.GetValues(typeof(YasKisiSiniri)))
            {
                DataRow row = dt.NewRow();
                row["X"] = item.ToString();
                try
                {
                    if (yasKodSiras.Count > 0)
                    {
                        YasKisiSiniri yasKisiSiniri = (YasKisiSiniri)Enum.Parse(typeof(YasKisiSiniri), item.ToString());
                        foreach (var yk in yasKodSiras)
                        {
                            if (yk.YasKisiSiniri == yasKisiSiniri)
                            { 
                                string ad = Enum.GetName(typeof(YasKisiTipi), yk.YasKisiTipi);
                                row[ad.ToString()] = yk.YasSiniri;

                            }
                        }

                    }

                }
                catch (Exception a)
                {

                    // On failure the message is shown, and the row is still added with whatever
                    // cells were already set.
                    GenelStaticler.UserMessages.MesajVer("Tür Dönüşüm Hatası!" + a.Message, RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                }

                dt.Rows.Add(row);

            }
            // Stored here so the edit handler can find the list through dt alone.
            dt.ExtendedProperties.Add(typeof(YasKod), yasKodSiras);
            velrevexGridControl1.DataSource = dt;
            velrevexGridControl1.gvListe.PopulateColumns();
        }
       /// <summary>
       /// Creates a column named fieldadi with caption kolonadi and stores deger as its only
       /// extended property, which the edit handler reads back.
       /// </summary>
       void KolonAc(DataTable dataTable, string kolonadi, string fieldadi, Type type,int deger)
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
