/*
 * A bulk price editor for sale codes. RefreshOrLoadData runs one SQL query over sale codes, their
 * department prices, departments and sub-categories, then pivots the result into a DataTable with
 * one row per sale code and one price column per non-deleted department and checked price level,
 * plus an "all departments" column per level. Every cell edit is written straight away in
 * GridView1_CellValueChanged through a single entity context: sub-category and passive edits set
 * the sale code, and price edits go through GetTaxId and UpdatePrice before Complete saves them.
 * The column names "<depId>_<depCode>_<level>" and "tumdepfiyat_<level>" are the key shared by
 * loading and saving, so both sides must build them the same way.
 */
#region Using Directives

using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.DesktopUtil;
using Velrevex.Interface;

using DevExpress.XtraEditors.Controls;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace Velrevex.Pos
{
    public partial class FrmPosTopluFiyat : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Created once in the constructor, so one context serves every cell edit for the form's
        /// lifetime; each edit loads its sale code through it and saves with Complete.
        /// </summary>
        PosCommonWorks _PosCommonWorks;

        /// <summary>
        /// Lookup editor for the sub-category column. GridCustomization attaches it to the column
        /// during Load, and FrmPosTopluFiyat_Shown fills its rows later; because it is the same
        /// instance, the column picks up the data.
        /// </summary>
        readonly DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit treelistLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        public FrmPosTopluFiyat()
        {
            InitializeComponent();
            _PosCommonWorks = new PosCommonWorks(new Velrevex.Data.Context.VelrevexContext());
            Load += FrmPosTopluFiyat_Load;
            btnKaydet.Click += BtnKaydet_Click;
        }


        /// <summary>
        /// Nothing is saved here, because each cell change is already written by
        /// GridView1_CellValueChanged; this handler only shows the completion message.
        /// </summary>
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            GenelStaticler.UserMessages.MesajVer("Kaydetme işlemi başarıyla tamamlandı.");
        }

        private void FrmPosTopluFiyat_Load(object sender, EventArgs e)
        {
            EklenecekTip = typeof(PosSatKod);
            RenvivelGridExportService = new RenvivelGridExportService(this);
            // The control returned by the export service is added to the form's controls, which
            // gives the grid its list buttons.
            Controls.Add(((UserControl)RenvivelGridExportService.ListeButtonAc(velrevexEditableGridviewInheritance1, new RapButon())));

            gridView1.CellValueChanging += GridView1_CellValueChanging;
            gridView1.CellValueChanged += GridView1_CellValueChanged;
            // Shown fires after Load, so the sub-category lookup is filled after the first load
            // has already attached it to its column.
            Shown += FrmPosTopluFiyat_Shown;

            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // Must run before RefreshOrLoadData, because the load reads the checked price levels
            // from the combo's EditValue to decide which columns to build.
            PrepareComboboxEdit();
            RefreshOrLoadData();

            // Without the edit permission on prices, every column except the sub-category column is
            // made read-only. The category can then still be changed, but no price or passive flag
            // can be edited.
            if (!BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(PosSatKodFiyat)), BaseModel.InterfaceId(typeof(IEdit))))
            {
                // The warning is shown once, on load; the same read-only rule is applied again in
                // GridCustomization on every reload.
                GenelStaticler.UserMessages.MesajVer("Fiyat Değiştirme ve Düzenleme Yetkiniz Bulunmamaktadır",
                   button: RenvivelMessageBoxButtons.OK,
                    icon: RenvivelMessageBoxIcon.Warning);

                // This loop runs over the columns produced by the first RefreshOrLoadData, which
                // is why it comes after that call.
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in ((DevExpress.XtraGrid.Views.Grid.GridView)velrevexEditableGridviewInheritance1.GetView()).Columns)
                {
                    if (item.FieldName != "posaltkategoriler_id")
                    {
                        item.OptionsColumn.AllowEdit = false;
                    }


                }
            }

        }

        public void PrepareComboboxEdit()
        {
            List<FormPriceSelection> priceSelections = new List<FormPriceSelection>();

            // ValueMember 1 to 4 is the price level text that ends every price column name, so "1"
            // maps to BirinciFiyat and "4" to DorduncuFiyat in both the load and the save code.
            FormPriceSelection firstPrice = new FormPriceSelection()
            {
                FormPriceType = FormPriceType.BirinciFiyat,
                ValueMember = 1,
                DisplayMember = "1.Fiyat"
            };

            FormPriceSelection secondPrice = new FormPriceSelection()
            {
                FormPriceType = FormPriceType.IkinciFiyat,
                ValueMember = 2,
                DisplayMember = "2.Fiyat"
            };

            FormPriceSelection thirdPrice = new FormPriceSelection()
            {
                FormPriceType = FormPriceType.UcuncuFiyat,
                ValueMember = 3,
                DisplayMember = "3.Fiyat"
            };

            FormPriceSelection fourthPrice = new FormPriceSelection()
            {
                FormPriceType = FormPriceType.DorduncuFiyat,
                ValueMember = 4,
                DisplayMember = "4.Fiyat"
            };


            priceSelections.Add(firstPrice);
            priceSelections.Add(secondPrice);
            priceSelections.Add(thirdPrice);
            priceSelections.Add(fourthPrice);

            // The list is the combo's data source, so these four entries are the only levels the
            // user can check.
            checkedComboBoxEdit1.Properties.DataSource = priceSelections;

            checkedComboBoxEdit1.Properties.DisplayMember = "DisplayMember";
            checkedComboBoxEdit1.Properties.ValueMember = "ValueMember";

            // Only the first level starts checked, so the first load shows the "1.Fiyat" columns
            // alone.
            checkedComboBoxEdit1.EditValue = 1;
            checkedComboBoxEdit1.RefreshEditValue();

            checkedComboBoxEdit1.Refresh();
        }

        /// <summary>
        /// Tüm departmanlarda fiyat değişirse kullanılan fonksiyon.
        /// </summary>
        public void ProcessChangeAllDepPrice(List<PosSatKodFiyat> priceList, DataRowView dataRow, string priceType)
        {
            foreach (var posSatKodFiyat in priceList)
            {
                // The department is read from the cache by its id, as the columns were built: a
                // price just added for a department this context has not read has no PosDep yet.
                // A price of no department, or of one with no column here (deleted, or added after
                // the load), has no cell of its own and is skipped.
                var posDep = Velrevex.Interface.Data.ReadRam<PosDep>(posSatKodFiyat.PosDepId);
                var columnName = posDep == null ? null : ((EnBaseModel)posDep).Id.ToString() + "_" + ((BaseModelTanim)posDep).Kodu + "_" + priceType;
                if (columnName == null || !dataRow.Row.Table.Columns.Contains(columnName)) continue;

                // The level text picks which of the four stored prices goes into the cell; any
                // text other than "1" to "4" writes nothing.
                switch (priceType)
                {
                    case "1":
                        dataRow[columnName] = posSatKodFiyat.BirinciFiyat;
                        break;
                    case "2":
                        dataRow[columnName] = posSatKodFiyat.IkinciFiyat;
                        break;
                    case "3":
                        dataRow[columnName] = posSatKodFiyat.UcuncuFiyat;
                        break;
                    case "4":
                        dataRow[columnName] = posSatKodFiyat.DorduncuFiyat;
                        break;

                }
            }
        }

        /// <summary>
        /// Gride Hücre Bazlı Data Update Edildikten Sonra Calisan Event Handler
        /// </summary>
        private void GridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The grid is bound to a DataTable, so each row object is a DataRowView over the
            // pivoted row.
            var dataRowView = (gridView1.GetRow(e.RowHandle) as DataRowView);

            // The hidden possatkod_id column is the only link from a grid row back to its entity.
            var dataRowPosSatkodId = dataRowView.Row.Field<int>("possatkod_id");

            // The prices and their departments are loaded together with the sale code, so
            // UpdatePrice and GetTaxId can search the price collection in memory.
            PosSatKod posSatKod = _PosCommonWorks.GetContext.Set<PosSatKod>().Include("PosSatKodFiyatlar").Include("PosSatKodFiyatlar.PosDep")
                                                                                                         .Where(x => x.Id == dataRowPosSatkodId)
                                                                                                          .FirstOrDefault();

            // The sub-category column holds an id that may be null, and null is written through to
            // clear the category.
            if (e.Column.FieldName == "posaltkategoriler_id")
            {
                posSatKod.PosAltKategorilerId = dataRowView.Row.Field<int?>(e.Column.FieldName);

                // Complete returns a count, and the category type cell is refreshed only when it
                // is above zero, which means something was saved.
                var posKategoriChangeResult = _PosCommonWorks.Complete();

                if (posKategoriChangeResult > 0)
                {
                    var posAltKategoriTip = Velrevex.Interface.Data.ReadWrite<PosAltKategoriler>(x => x.Id == posSatKod.PosAltKategorilerId).DataList.FirstOrDefault();

                    if (posAltKategoriTip != null)
                    {
                        // The type text shown in the row is the upper-cased enum name of the newly
                        // chosen sub-category, so the row shows it without a reload.
                        dataRowView.Row["poskategoritip"] = posAltKategoriTip.PosKategoriTip.ToString().ToUpper();
                    }
                }
            }
            else if (e.Column.FieldName == "possatkod_pasif")
            {
                // The passive flag is saved and then refreshed the same way as the sub-category
                // branch, so the type cell is re-read here too.
                posSatKod.Pasif = dataRowView.Row.Field<bool>(e.Column.FieldName);

                var pasifChangeResult = _PosCommonWorks.Complete();

                if (pasifChangeResult > 0)
                {
                    var posAltKategoriTip = Velrevex.Interface.Data.ReadWrite<PosAltKategoriler>(x => x.Id == posSatKod.PosAltKategorilerId).DataList.FirstOrDefault();

                    if (posAltKategoriTip != null)
                    {
                        dataRowView.Row["poskategoritip"] = posAltKategoriTip.PosKategoriTip.ToString().ToUpper();
                    }
                }
            }
            else
            {
                // A cleared cell gives null, which UpdatePrice reads as "delete this department's
                // price".
                var changedPrice = dataRowView.Row.Field<double?>(e.Column.FieldName);

                // The column name is split to find the department and the level: "5_BAR_2" gives
                // ["5","BAR","2"], meaning department 5 at level 2, and "tumdepfiyat_3" gives
                // ["tumdepfiyat","3"].
                var splittedColumnName = e.Column.FieldName.Split('_');

                // Tüm Detpartman Fiyatları Değiştirilecekse
                if (splittedColumnName[0] == "tumdepfiyat")
                {
                    var isPriceChange = GenelStaticler.UserMessages.SoruSor("Tüm Departman Fiyatları " + changedPrice.ToString() + " olarak düzeltilecektir. İşleme Devam Edilsin mi?");

                    if (!isPriceChange)
                    {
                        return;
                    }


                    // The tax type comes from the sale code's first taxed price, or from a dialog;
                    // with no tax type no price is changed.
                    var taxResutlt = GetTaxId(posSatKod);

                    if (taxResutlt.OperationResultStatus)
                    {
                        // Every non-deleted department in the cache receives the value, including
                        // departments that have no price row yet; UpdatePrice creates those rows.
                        var posDepList = Velrevex.Interface.Data.ReadRam<PosDep>(x => x.Silinmis == false);

                        foreach (var posDepItem in posDepList)
                        {
                            UpdatePrice(posSatKod, changedPrice, posDepItem.Id, splittedColumnName[1], taxResutlt.GetData());

                        }
                    }

                    // Complete runs even when no tax type was found; with nothing pending it
                    // returns zero, so the grid cells are left unchanged.
                    var result = _PosCommonWorks.Complete();

                    if (result > 0)
                    {
                        // The cells are copied back from the entity's price collection, which now
                        // includes the rows just added, so every department column at this level
                        // shows the new value.
                        ProcessChangeAllDepPrice(posSatKod.PosSatKodFiyatlar.ToList(), dataRowView, splittedColumnName[1]);
                    }

                }
                else
                {
                    var taxResutlt = GetTaxId(posSatKod);

                    if (taxResutlt.OperationResultStatus)
                    {
                        // Part 0 is the department id and part 2 is the level; part 1, the
                        // department code, is not used here.
                        UpdatePrice(posSatKod, changedPrice, Convert.ToInt32(splittedColumnName[0]), splittedColumnName[2], taxResutlt.GetData());
                        var result = _PosCommonWorks.Complete();
                    }
                }
            }




        }

        public ServiceOperationResult<int> GetTaxId(PosSatKod res)
        {
            // The first price that is not deleted and has a tax type supplies the tax type for new
            // rows. The order follows the loaded collection, so it is the first such row found
            // there, not a chosen one.
            var firstTaxedPrice = res.PosSatKodFiyatlar.FirstOrDefault(x => x.PosKdvTipiId != null && !x.Silinmis);

            int? taxTypeId = null;

            if (firstTaxedPrice != null)
            {
                taxTypeId = firstTaxedPrice.PosKdvTipiId;
            }

            if (!taxTypeId.HasValue)
            {
                // The dialog opens only when no existing price carries a tax type, which is
                // usually a sale code's first price.
                var selectTaxForm = new FrmPosTopluFiyatKdvSecim();

                var selectTaxFormResult = selectTaxForm.ShowDialog();

                if (selectTaxFormResult == System.Windows.Forms.DialogResult.OK && selectTaxForm._PosKdvTipi != null)
                {
                    taxTypeId = selectTaxForm._PosKdvTipi.Id;
                }
                else
                {
                    // A cancelled dialog, or OK with no tax type picked, gives a failed result
                    // carrying the message, and callers then skip the update.
                    return new ServiceOperationResult<int>(false, false, null, new List<string> { "KDV Tipi Seçilmesi Zorunludur. Fiyat Kaydedilemedi" }, null);
                }
            }

            // The success result carries the tax type id, which the callers read back with
            // GetData.
            return new ServiceOperationResult<int>(true, false, taxTypeId, null, null);

        }

        /// <summary>
        /// Yapilan Degisime göre fiyat Update Ediyor.
        /// </summary>
        public void UpdatePrice(PosSatKod res, double? changedPrice, int posDepId, string priceType, int taxId)
        {
            // This lookup ignores the deleted flag, so a deleted price row for the department is
            // reused and brought back instead of a second row being added.
            var relatedPrice = res.PosSatKodFiyatlar.Where(x => x.PosDepId == posDepId).FirstOrDefault();

            //Bu Fiyat Yoksa
            if (relatedPrice == null)
            {
                // A cleared cell for a department with no price row needs no change.
                if (!changedPrice.HasValue) return;

                // A new row sets only the edited level; the other three levels keep their
                // defaults.
                if (priceType == "1") res.PosSatKodFiyatlar.Add(new PosSatKodFiyat { BirinciFiyat = changedPrice.Value, PosDepId = Convert.ToInt32(posDepId), PosKdvTipiId = taxId });
                if (priceType == "2") res.PosSatKodFiyatlar.Add(new PosSatKodFiyat { IkinciFiyat = changedPrice.Value, PosDepId = Convert.ToInt32(posDepId), PosKdvTipiId = taxId });
                if (priceType == "3") res.PosSatKodFiyatlar.Add(new PosSatKodFiyat { UcuncuFiyat = changedPrice.Value, PosDepId = Convert.ToInt32(posDepId), PosKdvTipiId = taxId });
                if (priceType == "4") res.PosSatKodFiyatlar.Add(new PosSatKodFiyat { DorduncuFiyat = changedPrice.Value, PosDepId = Convert.ToInt32(posDepId), PosKdvTipiId = taxId });
            }
            else
            {
                if (!changedPrice.HasValue)
                {
                    // Clearing one level's cell marks the whole department row deleted. On reload,
                    // RefreshOrLoadData skips deleted rows, so all of that department's levels
                    // show empty or fall back to an all-departments price.
                    relatedPrice.Silinmis = true;
                }
                else
                {
                    // Typing a value into a deleted row revives it. For example, a deleted row for
                    // department 5 plus 12.5 typed at level 2 gives Silinmis false and IkinciFiyat
                    // 12.5, and its other levels keep their old values.
                    relatedPrice.Silinmis = false;
                }

                // An existing tax type is never overwritten; the given one is only filled in where
                // the row has none.
                if (!relatedPrice.PosKdvTipiId.HasValue)
                {
                    relatedPrice.PosKdvTipiId = taxId;

                }

                // A null value leaves the stored prices as they are, so only the deleted flag
                // changes.
                if (priceType == "1" && changedPrice.HasValue) relatedPrice.BirinciFiyat = changedPrice.Value;
                if (priceType == "2" && changedPrice.HasValue) relatedPrice.IkinciFiyat = changedPrice.Value;
                if (priceType == "3" && changedPrice.HasValue) relatedPrice.UcuncuFiyat = changedPrice.Value;
                if (priceType == "4" && changedPrice.HasValue) relatedPrice.DorduncuFiyat = changedPrice.Value;
            }
        }

        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }

        /// <summary>
        /// Fiyat Değiştirme Grid Control İçindeki Alt Kategori Kolonu İçin
        /// Kategori Bilgisini Alıp Seçim Listesi Oluşturuyoruz.
        /// </summary>
        private void FrmPosTopluFiyat_Shown(object sender, EventArgs e)
        {

            // The null text is shown in the sub-category cell of rows whose sale code has no
            // sub-category.
            treelistLookup.NullText = "[ LÜTFEN ÜRÜN KATEGORİSİ SEÇİNİZ ]";

            // Only non-deleted sub-categories can be picked, read from the cache.
            treelistLookup.DataSource = Velrevex.Interface.Data.ReadRam<PosAltKategoriler>(x => x.Silinmis == false);

            treelistLookup.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo{FieldName = "Adi", Caption= "Adı"} ,
                new LookUpColumnInfo{FieldName="Kodu", Caption="Kodu"}
            });


            // Of the lookup's columns, only Adi, Id and Kodu stay visible in the drop-down.
            foreach (LookUpColumnInfo item in treelistLookup.Columns)
            {
                item.Visible = false;

                if (item.FieldName == "Adi" || item.FieldName == "Id" || item.FieldName == "Kodu") item.Visible = true;
            }


            treelistLookup.DisplayMember = "Adi";
            // The value is the sub-category Id, which matches the int values in the
            // posaltkategoriler_id column, so each cell shows its sub-category's name.
            treelistLookup.ValueMember = "Id";

            velrevexEditableGridviewInheritance1.InitNewRow(DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None);
        }


        private void GridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Data dataset dönüşü ile çekiliyor. Gridview kolonları departman ve fiyat seçeneklerine göre
        /// oluşturuluyor, satırlar geçici bir datatable a aktarılıyor.
        /// Data Yüklemesi burada yapılıyor.
        /// </summary>
        public void RefreshOrLoadData()
        {
            // The columns are cleared so that binding the new DataTable regenerates them to match
            // the levels checked now.
            gridView1.Columns.Clear();

            // The combo's EditValue holds the checked values as one comma-separated text, so "1,
            // 3" becomes the levels "1" and "3".
            var priceList = checkedComboBoxEdit1.EditValue.ToString().Split(',').Select(x => x.Trim());

            // The left joins keep sale codes that have no prices (one row with null price fields)
            // and give one row for each price row otherwise; deleted sale codes are left out, and
            // the category type number is turned into text.
            string sqlString = @"select
							_possatkod.id as possatkod_id,
							_possatkod.kodu as possatkod_kodu,
							_possatkod.adi as possatkod_adi,
							_posaltkategoriler.id as posaltkategoriler_id,
							_possatkod.pasif as possatkod_pasif,							
							_posaltkategoriler.adi as posaltkategoriler_adi,
							case when _posaltkategoriler.poskategoritip = 1 then 'YIYECEK'
								 when _posaltkategoriler.poskategoritip = 2 then 'ICECEK' 
								 when _posaltkategoriler.poskategoritip = 3 then 'DIGER'
								 end as poskategoritip,
							_posdep.id as posdep_id,
							_posdep.adi as posdep_adi,
							_possatkodfiyat.id as possatkodfiyat_id,
							_possatkodfiyat.birincifiyat as possatkodfiyat_birincifiyat,
							_possatkodfiyat.ikincifiyat as possatkodfiyat_ikincifiyat,
							_possatkodfiyat.ucuncufiyat as possatkodfiyat_ucuncufiyat,
							_possatkodfiyat.dorduncufiyat as possatkodfiyat_dorduncufiyat,
							_possatkodfiyat.silinmis as possatkodfiyat_silinmis
						from
							possatkod _possatkod
						left join possatkodfiyat _possatkodfiyat on
							_possatkod.id = _possatkodfiyat.possatkodid
						left join posdep _posdep on
							_posdep.id = _possatkodfiyat.posdepid
						left join posaltkategoriler _posaltkategoriler on
							_posaltkategoriler.id = _possatkod.posaltkategorilerid
						where _possatkod.silinmis = false order by possatkod_adi";

            var dsresult = Velrevex.Data.Context.baglanti.staticbag.DataSetAlExternalConnect(sqlString);

            // With no result table the method returns with the columns already cleared, and the
            // old data source stays bound.
            if (dsresult.Tables.Count <= 0)
            {
                return;
            }
            var dataRows = dsresult.Tables[0];

            // GroupBy keeps the order in which each key first appears, so the rows stay sorted by
            // name from the query.
            IEnumerable<IGrouping<int, DataRow>> byRow = dataRows.AsEnumerable().GroupBy(x => x.Field<int>("possatkod_id"));

            var dataTable = new DataTable();

            dataTable.Columns.Add(new DataColumn
            {
                Caption = "Id",
                ColumnName = "possatkod_id",
                DataType = typeof(int),
            });

            dataTable.Columns.Add(new DataColumn
            {
                Caption = "Kodu",
                ColumnName = "possatkod_kodu",
                DataType = typeof(string),

            });

            dataTable.Columns.Add(new DataColumn
            {
                Caption = "Adı",
                ColumnName = "possatkod_adi",
                DataType = typeof(string),

            });

            dataTable.Columns.Add(new DataColumn
            {
                Caption = "Pasif",
                ColumnName = "possatkod_pasif",
                DataType = typeof(bool),

            });

            dataTable.Columns.Add(new DataColumn
            {
                Caption = "Alt Kategori",
                ColumnName = "posaltkategoriler_id",
                DataType = typeof(int),
                AllowDBNull = true
            });

            dataTable.Columns.Add(new DataColumn
            {
                Caption = "Alt Kategori Tip",
                ColumnName = "poskategoritip",
                DataType = typeof(string),
                AllowDBNull = true
            });


            // The "tumdepfiyat" columns are never filled below, so they start empty and serve only
            // as inputs for changing every department at once.
            foreach (var depositPriceIteration in priceList)
            {
                var depositPriceColumn = new DataColumn();
                depositPriceColumn.DataType = typeof(double);
                depositPriceColumn.Caption = "Tüm Dep. Fiyat" + Environment.NewLine + depositPriceIteration + ".Fiyat";
                depositPriceColumn.ColumnName = "tumdepfiyat" + "_" + depositPriceIteration;
                depositPriceColumn.ExtendedProperties.Add("PriceType", depositPriceIteration);
                depositPriceColumn.AllowDBNull = true;

                dataTable.Columns.Add(depositPriceColumn);
            }

            foreach (var posDepIteration in Velrevex.Interface.Data.ReadRam<PosDep>(x => x.Silinmis == false))
            {
                // A department whose currency is not in the cache gets an empty currency line in
                // its caption.
                var relatedCurrency = Velrevex.Interface.Data.ReadRam<Doviz>(posDepIteration.DovizId);

                var relatedCurrencyName = "";

                if (relatedCurrency != null)
                {
                    relatedCurrencyName = relatedCurrency.Adi;
                }

                foreach (var rateList in priceList)
                {
                    var newColumn = new DataColumn();
                    newColumn.DataType = typeof(double);
                    newColumn.Caption = posDepIteration.Adi + Environment.NewLine + rateList + ".Fiyat" + Environment.NewLine + relatedCurrencyName;
                    // For example, department Id 5 with code "BAR" at level "2" gives "5_BAR_2";
                    // GridView1_CellValueChanged and ProcessChangeAllDepPrice rebuild or split
                    // this exact form.
                    newColumn.ColumnName = ((EnBaseModel)posDepIteration).Id.ToString() + "_" + ((BaseModelTanim)posDepIteration).Kodu + "_" + rateList;
                    newColumn.ExtendedProperties.Add("PriceType", rateList);
                    newColumn.AllowDBNull = true;

                    dataTable.Columns.Add(newColumn);
                }

            }

            foreach (var itemGroup in byRow)
            {

                // Every row of a group repeats the same sale code fields from the join, so the
                // first row supplies them.
                var rowGroupFirst = itemGroup.ToList().FirstOrDefault();

                var rowGroupList = itemGroup.ToList();

                // Grid İçin View Satırı Oluşturuluyor..
                var viewListRow = dataTable.NewRow();

                viewListRow.SetField<int>("possatkod_id", rowGroupFirst.Field<int>("possatkod_id"));
                viewListRow.SetField<string>("possatkod_adi", rowGroupFirst.Field<string>("possatkod_adi"));
                viewListRow.SetField<string>("possatkod_kodu", rowGroupFirst.Field<string>("possatkod_kodu"));
                viewListRow.SetField<bool>("possatkod_pasif", rowGroupFirst.Field<bool>("possatkod_pasif"));
                viewListRow.SetField<string>("poskategoritip", rowGroupFirst.Field<string>("poskategoritip"));
                viewListRow.SetField<int?>("posaltkategoriler_id", rowGroupFirst.Field<int?>("posaltkategoriler_id"));

                foreach (var posDepIteration in Velrevex.Interface.Data.ReadRam<PosDep>(x => x.Silinmis == false))
                {
                    foreach (var rateList in priceList)
                    {
                        // Gridden Silinmiş olmayan Departman Id si ile eşleşen
                        // Bu Grid View Row Daki Fiyatı Buluyor.   
                        var relatedPriceInside = rowGroupList.Where(x => x.Field<int?>("posdep_id") == posDepIteration.Id
                                                                    && x.Field<bool>("possatkodfiyat_silinmis") == false).Select(x => x).FirstOrDefault();

                        if (relatedPriceInside == null)
                        {
                            // Gridden Bütün Departmanlarda Geçerli olan Fiyatı Buluyor.
                            var relatedPriceAllDepartments = rowGroupList.Where(x => x.Field<int?>("possatkodfiyat_id") != null && x.Field<int?>("posdep_id") == null && x.Field<bool>("possatkodfiyat_silinmis") == false).Select(x => x).FirstOrDefault();

                            if (relatedPriceAllDepartments != null)
                            {
                                double price = 0;

                                if (rateList == "1") price = relatedPriceAllDepartments.Field<double>("possatkodfiyat_birincifiyat");
                                if (rateList == "2") price = relatedPriceAllDepartments.Field<double>("possatkodfiyat_ikincifiyat");
                                if (rateList == "3") price = relatedPriceAllDepartments.Field<double>("possatkodfiyat_ucuncufiyat");
                                if (rateList == "4") price = relatedPriceAllDepartments.Field<double>("possatkodfiyat_dorduncufiyat");


                                viewListRow.SetField<double?>(((EnBaseModel)posDepIteration).Id.ToString() + "_" + ((BaseModelTanim)posDepIteration).Kodu + "_" + rateList, price);
                            }
                            else
                            {
                                // Departments with no usable price get null, so the cell shows
                                // empty instead of zero.
                                viewListRow.SetField<double?>(((EnBaseModel)posDepIteration).Id.ToString() + "_" + ((BaseModelTanim)posDepIteration).Kodu + "_" + rateList, null);
                            }

                        }
                        else
                        {
                            double price = 0;

                            if (rateList == "1") price = relatedPriceInside.Field<double>("possatkodfiyat_birincifiyat");
                            if (rateList == "2") price = relatedPriceInside.Field<double>("possatkodfiyat_ikincifiyat");
                            if (rateList == "3") price = relatedPriceInside.Field<double>("possatkodfiyat_ucuncufiyat");
                            if (rateList == "4") price = relatedPriceInside.Field<double>("possatkodfiyat_dorduncufiyat");

                            viewListRow.SetField<double>(((EnBaseModel)posDepIteration).Id.ToString() + "_" + ((BaseModelTanim)posDepIteration).Kodu + "_" + rateList, price);
                        }

                    }
                }

                dataTable.Rows.Add(viewListRow);
            }

            // Grid Control Datası Bu dataTable dan
            velrevexEditableGridviewInheritance1.DataSource = dataTable;

            // Must run after binding, because it looks the generated columns up by name.
            GridCustomization();
        }

        /// <summary>
        /// Data table üzerinden oluşturulan kolonlarda customizasyon için üretilmiş kod.
        /// </summary>
        public void GridCustomization()
        {
            gridView1.Columns["possatkod_id"].Visible = false;
            gridView1.Columns["possatkod_id"].OptionsColumn.AllowEdit = false;

            gridView1.Columns["possatkod_adi"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["possatkod_adi"].MaxWidth = 250;
            gridView1.Columns["possatkod_adi"].MinWidth = 250;

            gridView1.Columns["possatkod_kodu"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["possatkod_kodu"].MaxWidth = 120;
            gridView1.Columns["possatkod_kodu"].MinWidth = 120;


            gridView1.Columns["posaltkategoriler_id"].MaxWidth = 120;
            gridView1.Columns["posaltkategoriler_id"].MinWidth = 120;

            gridView1.Columns["poskategoritip"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["poskategoritip"].MaxWidth = 120;
            gridView1.Columns["poskategoritip"].MinWidth = 120;

            // The counter moves only for price columns, so every second price column is shaded.
            // With levels 1 and 2 checked, tumdepfiyat_2 is the second and is shaded, then the
            // next department's "_2" column, and so on.
            int columnIndex = 1;

            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in gridView1.Columns)
            {
                gridColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                if (gridColumn.ColumnType == typeof(double))
                {
                    if (columnIndex % 2 == 0)
                    {
                        gridColumn.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
                    }

                    gridColumn.MaxWidth = 70;
                    gridColumn.MinWidth = 70;

                    // The "n2" format changes only the display; the stored value keeps its full
                    // precision.
                    gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumn.DisplayFormat.FormatString = "n2";

                    columnIndex++;
                }
            }

            // The sub-category column edits through the lookup, so users pick a name while the
            // cell stores the Id.
            gridView1.Columns["posaltkategoriler_id"].ColumnEdit = treelistLookup;
            gridView1.Columns["possatkod_pasif"].MaxWidth = 90;
            gridView1.Columns["possatkod_pasif"].MinWidth = 90;

            // A reload rebuilds the columns editable, so the load's read-only rule for a user
            // without the edit permission on prices is applied again here.
            if (!BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(PosSatKodFiyat)), BaseModel.InterfaceId(typeof(IEdit))))
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView1.Columns)
                {
                    if (item.FieldName != "posaltkategoriler_id")
                    {
                        item.OptionsColumn.AllowEdit = false;
                    }
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // A reload rebuilds every column for the levels checked now and discards the current
            // rows, so it also picks up department or price changes made elsewhere.
            RefreshOrLoadData();
        }
    }
}
