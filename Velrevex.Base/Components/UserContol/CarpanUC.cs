/*
 * Shows a list of CarpanHrk records as an editable grid with one row per non-deleted Kategori and
 * one double column per active FiyatKonum, where each cell holds the Deger of the matching record.
 * Assigning Carpandatasource rebuilds the table: columns first, then rows. It then binds the table
 * to the grid. Cell edits go back through DataTable_ColumnChanged, which updates or appends
 * records in the same list instance that was assigned, so the caller's list reflects the edits.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq;

namespace Velrevex.Base.Components.UserContol
{
   
    public partial class CarpanUC : UserControl
    {
        public CarpanUC()
        {
            Init();
        }
        private object _Carpandatasource;
        /// <summary>
        /// Each assignment rebuilds the whole grid. The value must be a List&lt;CarpanHrk&gt; or
        /// null, because DataYuklendi casts it directly; null gives rows whose price cells are all
        /// empty.
        /// </summary>
        public object Carpandatasource
        {
            get { return _Carpandatasource; }
            set
            {
                _Carpandatasource = value;
               if (!IsInDesignMode) { DataYuklendi(); }               
            }
        }
        List<Data.Model.Onburo.CarpanHrk> carpanhrkm;
        

         /// <summary>
         /// The setter checks this so that no data is read while the control is shown in the Visual
         /// Studio designer.
         /// </summary>
         bool IsInDesignMode
        {
            get
            {
                return (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime
                   || Process.GetCurrentProcess().ProcessName == "devenv"); 
            }
        }
        /// <summary>
        /// Columns must exist before SatirAc writes cells by column name. The list is stored under
        /// "CarpanHrk" in the table's ExtendedProperties so that the handler can reach it from the
        /// sender alone.
        /// </summary>
        private void DataYuklendi()
        {
            carpanhrkm = (List<Data.Model.Onburo.CarpanHrk>)_Carpandatasource;
         
            DataTable dataTable = new DataTable();
            dataTable.ExtendedProperties.Clear();
            SutunAc(dataTable);
            SatirAc(dataTable);
            dataTable.ExtendedProperties.Add("CarpanHrk", carpanhrkm);
            velrevexGridControl1.DataSource = dataTable;
            velrevexGridControl1.gvListe.PopulateColumns();
            velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;
            velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
            // The guard skips the Kategori settings when PopulateColumns created no columns.
            // Kategori is read-only and pinned left because the handler parses it as the row key.
            if (velrevexGridControl1.gvListe.Columns.Count>0)
            {
            velrevexGridControl1.gvListe.Columns["Kategori"].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns["Kategori"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            }
            // The handler is subscribed only after all rows are added, so filling the table does
            // not write back into the list; every later cell edit does.
            dataTable.ColumnChanged += DataTable_ColumnChanged;

        }

        /// <summary>
        /// Price columns are sorted by Kodu converted to int, so codes "10", "2" and "1" give the
        /// order 1, 2, 10.
        /// </summary>
        private void SutunAc(DataTable dataTable)
        {
            SutunAcData(dataTable, null, true);
            List<Data.Model.Onburo.FiyatKonum> konums = Interface.Data
                .ReadRam<Data.Model.Onburo.FiyatKonum>(c => c.Silinmis == false && c.Pasif==false).
                OrderBy(x=> Convert.ToInt32( x.Kodu )).ToList();
            foreach (var item in konums)
            {
                SutunAcData(dataTable, item, false);
            }
        }

        /// <summary>
        /// The row key "2+1" splits into Pax 2 and Child 1, which selects the Kategori. The
        /// column's FiyatKonum is read from the column's ExtendedProperties.
        /// </summary>
        private void DataTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            string[] yazi = e.Row["Kategori"].ToString().Split('+');
            var kategori = Interface.Data
                .ReadRam<Data.Model.Onburo.Kategori>(c => c.Pax == Convert.ToInt32( yazi[0]) && c.Child== Convert.ToInt32(yazi[1])).FirstOrDefault();

            Data.Model.Onburo.FiyatKonum secilikonum = null;
            foreach (System.Collections.DictionaryEntry item in e.Column.ExtendedProperties)
            {
               secilikonum = (FiyatKonum)item.Value;
            }
            if (secilikonum != null) {
                DataTable dt = ((DataTable)sender);
                foreach (System.Collections.DictionaryEntry item in dt.ExtendedProperties)
                {
                    if (item.Key.ToString() == "CarpanHrk")
                    {
                        List<Data.Model.Onburo.CarpanHrk> carpanhrkm = (List<CarpanHrk>)item.Value;
                       
                        bool ekle = true;
                        // Every non-deleted record for this Kategori and FiyatKonum pair gets the
                        // new value, and a new record is appended only when none exists. A cleared
                        // cell (DBNull) is stored as 0.
                        foreach (var item2 in carpanhrkm.Where(c => c.FiyatKonumId ==secilikonum.Id &&
                             c.KategoriId ==kategori.Id && c.Silinmis==false))
                        {
                            ekle = false;
                            item2.Deger = e.ProposedValue == DBNull.Value?0: System.Convert.ToDouble(e.ProposedValue);
                        }

                        if (ekle)
                        {
                           carpanhrkm.Add(new Data.Model.Onburo.CarpanHrk()
                           {
                               FiyatKonumId = secilikonum.Id,
                               KategoriId=kategori.Id,
                               Deger= e.ProposedValue == DBNull.Value?0: System.Convert.ToDouble(e.ProposedValue),
                               Silinmis = false,
                               SirketId = OnburoParams.Sid
                           });
                        }

                    }
                }

            }
        }

        /// <summary>
        /// When ilkkolon is false, fiyatKonum must be non-null. Its Adi is the column name, so Adi
        /// values must be unique, because DataColumnCollection rejects duplicate names.
        /// </summary>
        private void SutunAcData(DataTable dataTable, FiyatKonum fiyatKonum, bool ilkkolon)
        {
            DataColumn dataColumn = new DataColumn();

            if (ilkkolon)
            {
                string ozellik = "Kategori";
                dataColumn.DataType = typeof(string);
                dataColumn.AllowDBNull = true;
                dataColumn.Caption = ozellik;
                dataColumn.ColumnName = ozellik;
                dataColumn.ExtendedProperties.Add("Kategori", "Kategori");

                dataTable.Columns.Add(dataColumn);
            }
            else {
                dataColumn.DataType = typeof(double);
                dataColumn.AllowDBNull = true;
                dataColumn.Caption = fiyatKonum.Adi;
                dataColumn.ColumnName = fiyatKonum.Adi;
                dataColumn.ExtendedProperties.Add(fiyatKonum.Id, fiyatKonum);
                dataTable.Columns.Add(dataColumn);
            }
        }

        private void SatirAc(DataTable dataTable)
        {
            List<Data.Model.Onburo.Kategori> categorys = Interface.Data.ReadRam<Data.Model.Onburo.Kategori>(c => c.Silinmis == false);
            foreach (var item in categorys)
            {
                SatirAcData(dataTable, item);
            }
        }

        private void SatirAcData(DataTable dataTable, Data.Model.Onburo.Kategori kategori)
        {
            DataRow newRow = dataTable.NewRow();
            newRow["Kategori"] = kategori.Pax.ToString() + '+' + kategori.Child.ToString();

            // Every price cell starts as DBNull, so a cell with no matching record stays empty.
            List<Data.Model.Onburo.FiyatKonum> fiyatKonums = Interface.Data
                .ReadRam<Data.Model.Onburo.FiyatKonum>(c => c.Silinmis == false && c.Pasif == false);
            foreach (var item in fiyatKonums)
            {
                newRow[item.Adi] = DBNull.Value;
            }

            if (carpanhrkm != null)
            {
                List<Data.Model.Onburo.CarpanHrk> ekstramiktarms = carpanhrkm.Where(c => c.KategoriId == kategori.Id && c.Silinmis == false).ToList();
                foreach (var item in ekstramiktarms)
                {
                    var konum = Interface.Data.ReadRam<Data.Model.Onburo.FiyatKonum>(item.FiyatKonumId);
                    // A record is skipped when its FiyatKonum is missing or has no column because
                    // it is deleted or passive.
                    if (konum != null && dataTable.Columns.Contains(konum.Adi))
                        newRow[konum.Adi] = item.Deger;
                }
            }
            dataTable.Rows.Add(newRow);
        }

        private void Init()
        {
            InitializeComponent();
        }
    }
}
