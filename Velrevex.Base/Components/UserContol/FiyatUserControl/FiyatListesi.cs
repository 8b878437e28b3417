/*
 * Shows a rate period's raw prices as an editable grid with one row per category and one column
 * per price location, and writes each edit back into the list it was loaded from. DataYuklendi
 * builds a DataTable from Fiyatdatasource through SutunAc and then SatirAc. Each price column
 * carries its FiyatKonum in ExtendedProperties, and the table carries the price list under the key
 * "KonumHamFiyat". DataTable_ColumnChanged reads both to mark old entries as deleted and append
 * new ones. Double-clicking a header applies a multiplier to every row from the PpTutar row, and
 * the column menu copies one column's values into degerler and pastes them into another.
 */
using Velrevex.Data.Model.Onburo;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.FiyatUserControl {
	public partial class FiyatListesi : BaseFiyatKontrol {
		/// <summary>
		/// Set once in Init; when true, RefOku makes SutunAc and SatirAcData keep only locations
		/// whose OnbReferansId matches FiyatForm.RateControl.onbrefid.
		/// </summary>
		private bool refvar = false;

		public FiyatListesi() {
			Init();
		}

		/// <summary>
		/// Init runs from the constructor, so the designer fields exist before any event handler is
		/// wired to them.
		/// </summary>
		private void Init() {
			InitializeComponent();

			this.Load += FiyatListesi_Load;

			this.velrevexGridControl1.gvListe.Appearance.SelectedRow.Options.UseBackColor = false;
			this.velrevexGridControl1.Paint += new PaintEventHandler(VelrevexGridControl1_Paint);

			this.velrevexGridControl1.gvListe.DoubleClick += GvListe_DoubleClick;
			this.velrevexGridControl1.gvListe.PopupMenuShowing += GvListe_PopupMenuShowing;
			if (!IsInDesignMode) {
				// The REFERANSLI parameter decides whether RefOku limits the columns to one reference id.
				var onbParam = Interface.Data.ReadRam<Data.Model.Ortak.OnbParam>(s => s.Parametre == Interface.OnbParamTip.REFERANSLI).FirstOrDefault();
				refvar = Convert.ToBoolean(onbParam.Deger);
			}
		}

		/// <summary>
		/// Stores the column menu in the field column, which ColumnCopy reads later. Kopyala is
		/// offered for every column except Kategori, and Yapıştır only while degerler holds copied
		/// values.
		/// </summary>
		private void GvListe_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
			if (e.MenuType == GridMenuType.Column) {
				column = e.Menu as GridViewColumnMenu;
				if (column.Column != null && column.Column.ToString() != "Kategori")
					column.Items.Add(Kopyalama("Kopyala", column.Column, Velrevex.Base.Properties.Resources.Copy_16x16));
				if (degerler != null && column.Column != null && column.Column.ToString() != "Kategori")
					column.Items.Add(Yapistir("Yapıştır", column.Column, Velrevex.Base.Properties.Resources.Paste_16x16));
			}
		}

		/// <summary>
		/// The MenuColumnInfo tag lets ColumnPaste and ColumnCopy find the column the menu was
		/// opened on, through KolonBilgisi.
		/// </summary>
		private DXMenuItem Yapistir(string caption, GridColumn column, System.Drawing.Image image) {
			DXMenuItem item = new DXMenuItem(caption, new EventHandler(ColumnPaste), image);
			item.Tag = new MenuColumnInfo(column);
			return item;
		}

		private DXMenuItem Kopyalama(string caption, GridColumn column, System.Drawing.Image image) {
			DXMenuItem item = new DXMenuItem(caption, new EventHandler(ColumnCopy), image);
			item.Tag = new MenuColumnInfo(column);
			return item;
		}

		private void ColumnPaste(object sender, EventArgs e) {
			GridColumn column = KolonBilgisi(sender);
			int rowCount = velrevexGridControl1.gvListe.RowCount;
			for (int i = 0; i < rowCount; i++) {
				velrevexGridControl1.gvListe.SetRowCellValue(i, column, Convert.ToDouble(degerler[i]));
			}
			// Clearing degerler hides Yapıştır until the next copy, so one copy allows one paste.
			degerler = null;
		}

		/// <summary>
		/// Fills degerler with one value per grid row of the chosen column, in the grid's display
		/// order, keeping DBNull cells as null.
		/// </summary>
		private void ColumnCopy(object sender, EventArgs e) {
			GridColumn column = KolonBilgisi(sender);
			int rowCount = velrevexGridControl1.gvListe.RowCount;
			int columnCount = velrevexGridControl1.gvListe.Columns.Count();
			DataTable copyDataTable = new DataTable();
			degerler = new double?[rowCount];
			for (int i = 0; i < columnCount; i++) {
				copyDataTable.Columns.Add(velrevexGridControl1.gvListe.Columns[i].ToString());
				string stringValue = velrevexGridControl1.gvListe.Columns[i].ToString();
				// Values are read only on the pass whose column text matches the column of the
				// most recently shown menu, held in this.column.
				if (stringValue == this.column.Column.ToString()) {
					DataRow[] dataRows = new DataRow[rowCount];
					for (int j = 0; j < rowCount; j++) {
						dataRows[j] = this.velrevexGridControl1.gvListe.GetDataRow(j);
					}
					for (int s = 0; s < dataRows.Length; s++) {
						// Indexing ItemArray with ColumnHandle relies on PopulateColumns having
						// created the grid columns in the same order as the DataTable columns.
						if (dataRows[s].ItemArray[column.ColumnHandle] == DBNull.Value)
							degerler[s] = null;
						else
							degerler[s] = Convert.ToDouble(dataRows[s].ItemArray[column.ColumnHandle]);
					}
				}
			}
		}

		/// <summary>
		/// Maps the clicked menu item back to the live grid column through the handle stored in its
		/// MenuColumnInfo tag.
		/// </summary>
		private GridColumn KolonBilgisi(object sender) {
			DXMenuItem menuItem = (DXMenuItem)sender;
			MenuColumnInfo info = (MenuColumnInfo)menuItem.Tag;
			GridColumn column = this.velrevexGridControl1.gvListe.Columns[info.Column.ColumnHandle];
			return column;
		}

		/// <summary>
		/// DesignMode is still false inside a constructor, which is where Init runs, so the
		/// LicenseManager and process-name checks also detect the designer there.
		/// </summary>
		protected bool IsInDesignMode {
			get {
				bool _isInDesignMode = this.DesignMode || (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) || (System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv");
				return _isInDesignMode;
			}
		}

		/// <summary>
		/// A double-click on a column header applies the rate code's multiplier to that column, or
		/// to every price column when the header is Kategori. Nothing happens before data is
		/// loaded, and nothing happens without a Carpanid.
		/// </summary>
		private void GvListe_DoubleClick(object sender, EventArgs e) {
			if (rateperiyotkonumHamFiyat == null)
				return;
			if (!Carpanid.HasValue) {
				Interface.GenelStaticler.UserMessages.MesajVer("Rate Koduna Bağlı Çarpan Bulunamadı....");
				return;
			}
			// Loads the multiplier and appends its CarpanHrk rows to CarpanHrklar, where
			// CarpanUygula looks up one factor per category and location.
			var carpan = Interface.Data.ReadRam<Data.Model.Onburo.Carpan>(Carpanid);
			if (carpan != null) {
				var carpanhrk = Interface.Data.ReadRam<Data.Model.Onburo.CarpanHrk>(x => x.CarpanId == carpan.Id);
				foreach (var item in carpanhrk) {
					carpan.CarpanHrklar.Add(item);
				}
			}

			if (carpan == null)
				return;
			var view = sender as GridView;
			var eventargs = e as DXMouseEventArgs;
			var hitinfo = view.CalcHitInfo(eventargs.Location);

			// InColumn is true only for a hit on a column header, so double-clicks on cells change
			// nothing.
			if (hitinfo.InColumn) {
				// The grid column's text is used as the DataTable column name; SutunAcData gives
				// each column the same caption and name.
				var column = dataTable.Columns[hitinfo.Column.ToString()];
				if (column.ColumnName == "Kategori") {
					CarpanUygula(carpan, "Kategori");
				} else {
					CarpanUygula(carpan, column.ColumnName);
				}
				// AcceptChanges commits the row states. The price list itself was already updated
				// by DataTable_ColumnChanged while CarpanUygula assigned the cells.
				dataTable.AcceptChanges();
			}
		}

		/// <summary>
		/// For each selected column, every category row gets the PpTutar-row price of that location
		/// multiplied by the category's factor.
		/// </summary>
		private void CarpanUygula(Carpan carpan, string kolon) {
			FiyatKonum secilikonum = null;

			foreach (DataColumn item in dataTable.Columns) {
				if (kolon != "Kategori") {
					if (kolon != item.ColumnName)
						continue;
				}

				// The Kategori column's only property is the string marker, which is skipped. A
				// price column has one entry, its FiyatKonum.
				foreach (System.Collections.DictionaryEntry dex in item.ExtendedProperties) {
					if (dex.Value.ToString() == "Kategori") {
						continue;
					}
					secilikonum = (FiyatKonum)dex.Value;
				}

				if (secilikonum == null)
					continue;

				// 0-Pax - 0-Child ppmi fiyati
				var ppmi = rateperiyotkonumHamFiyat.FirstOrDefault(c => c.KonumHamFiyat.FiyatKonumId == secilikonum.Id
				&& c.KonumHamFiyat.KategoriId == null && !c.Silinmis);
				foreach (DataRow row in dataTable.Rows) {
					// The check looks only at the first character, so any row whose label starts
					// with "0", such as "0-PpTutar", is left unchanged.
					if (row.ItemArray[0].ToString().Substring(0, 1) == "0")
						continue;
					var kategori = KategoriOku(row.ItemArray[0].ToString());
					var datafiyat = rateperiyotkonumHamFiyat.FirstOrDefault(c => c.KonumHamFiyat.FiyatKonumId == secilikonum.Id
					&& c.KonumHamFiyat.KategoriId == kategori.Id && !c.Silinmis);
					var carpanFiyat = carpan.CarpanHrklar.FirstOrDefault(x => !x.Silinmis && x.KategoriId == kategori.Id && x.FiyatKonumId == secilikonum.Id);
					if (carpanFiyat != null && carpanFiyat.Deger > 0) {
						// çarpan 0 dan büyük olacak
						var sonuc = Math.Round(Convert.ToDouble(ppmi?.KonumHamFiyat?.Tutar * carpanFiyat.Deger), 2, MidpointRounding.AwayFromZero);
						if ((datafiyat == null || datafiyat.KonumHamFiyat?.Tutar != sonuc) && sonuc > 0) {
							// Assigning the cell raises DataTable.ColumnChanged, so
							// DataTable_ColumnChanged registers this value.
							row[item.Ordinal] = sonuc;
						}
					}
				}
			}
		}

		private void GvListe_StartSorting(object sender, EventArgs e) {
		}

		private void VelrevexGridControl1_Paint(object sender, PaintEventArgs e) {
		}

		/// <summary>
		/// When LinkTasi is set, the cell in that location's column whose Kategori equals Pax+Chi
		/// is filled green. For example, Pax 2 and Chi 1 give the expression [Kategori] = '2+1'.
		/// </summary>
		private void FiyatListesi_Load(object sender, EventArgs e) {
			if (LinkTasi != null) {
				var columns = this.velrevexGridControl1.gvListe.Columns;
				var Konum = Interface.Data.ReadRam<Data.Model.Onburo.FiyatKonum>(LinkTasi.FiyatKonumId);
				GridFormatRule formatRule = new GridFormatRule();
				FormatConditionRuleExpression formatCondition = new FormatConditionRuleExpression();
				formatRule.Column = this.velrevexGridControl1.gvListe.Columns[Konum.Adi];
				formatRule.ApplyToRow = false;
				formatCondition.PredefinedName = "Green Fill";
				formatCondition.Expression = "[Kategori] = '" + LinkTasi.Pax + "+" + LinkTasi.Chi + "'";
				formatRule.Rule = formatCondition;
				this.velrevexGridControl1.gvListe.FormatRules.Add(formatRule);
			}
		}

		/// <summary>
		/// Rebuilds the grid from Fiyatdatasource, or clears it when that is null. Columns must
		/// exist before SatirAc fills rows by column name.
		/// </summary>
		public override void DataYuklendi() {
			if (Fiyatdatasource != null) {
				rateperiyotkonumHamFiyat = (List<RatePeriyotKonumHamFiyat>)Fiyatdatasource;
				dataTable = new DataTable();
				dataTable.ExtendedProperties.Clear();
				SutunAc(dataTable);
				SatirAc(dataTable);
				dataTable.ExtendedProperties.Add("KonumHamFiyat", rateperiyotkonumHamFiyat);
				this.velrevexGridControl1.DataSource = dataTable;
				this.velrevexGridControl1.gvListe.PopulateColumns();
				this.velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;
				this.velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
				this.velrevexGridControl1.gvListe.RowCellStyle += GvListe_RowCellStyle;
				// The change handlers are attached only after every row has been added, so
				// building the table does not create price entries.
				dataTable.ColumnChanged += DataTable_ColumnChanged;
				dataTable.RowChanged += DataTable_RowChanged;
				if (rateperiyotkonumHamFiyat.Count > 0) {
					// The caption shows the period dates of the first entry only; an empty list
					// leaves the caption blank.
					groupControl1.Text = "Periyot Başlangıç : " + rateperiyotkonumHamFiyat.FirstOrDefault().RatePeriyot?.Periyot?.Baslangic.Date.ToShortDateString() + "- Periyot Bitiş : " + rateperiyotkonumHamFiyat.FirstOrDefault().RatePeriyot?.Periyot?.Bitis.Date.ToShortDateString();
				} else {
					groupControl1.Text = "";
				}
			} else {
				this.velrevexGridControl1.DataSource = null;
				this.velrevexGridControl1.RefreshDataSource();
				this.groupControl1.Text = "Fiyat Listesi";
			}
			// Ascending text sort puts "0-PpTutar" first, because '0' sorts before other digits.
			// That makes it row handle 0, which GvListe_RowCellStyle draws bold. Labels sort as
			// text, so "10+0" comes before "2+0". User sorting is then turned off on all columns.
			if (this.velrevexGridControl1.gvListe.Columns.Count > 0) {
				this.velrevexGridControl1.gvListe.Columns["Kategori"].OptionsColumn.AllowEdit = false;
				this.velrevexGridControl1.gvListe.Columns["Kategori"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
				this.velrevexGridControl1.gvListe.Columns["Kategori"].Fixed = FixedStyle.Left;
				foreach (GridColumn column in this.velrevexGridControl1.gvListe.Columns) {
					column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
				}
			}
		}

		/// <summary>
		/// Bolds every cell of the first displayed row and the Kategori cell of all other rows.
		/// </summary>
		private void GvListe_RowCellStyle(object sender, RowCellStyleEventArgs e) {
			if (e.RowHandle == 0) {
				e.Appearance.BorderColor = System.Drawing.Color.Black;
				e.Appearance.ForeColor = System.Drawing.Color.Black;
				e.Appearance.Options.UseBackColor = true;
				e.Appearance.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
			}
			if (e.RowHandle > 0 && e.Column.FieldName == "Kategori") {
				e.Appearance.BorderColor = System.Drawing.Color.Black;
				e.Appearance.ForeColor = System.Drawing.Color.Black;
				e.Appearance.Options.UseBackColor = true;
				e.Appearance.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
			}
		}

		private void DataTable_RowChanged(object sender, DataRowChangeEventArgs e) {
		}

		/// <summary>
		/// Kategori is made read-only in DataYuklendi, so edits arrive on price columns. The last
		/// ExtendedProperties entry of such a column is its FiyatKonum. A row label starting with
		/// "0" marks the PpTutar row, which is stored with no category.
		/// </summary>
		private void DataTable_ColumnChanged(object sender, DataColumnChangeEventArgs e) {
			Kategori kategori = null;
			// kullanıcı fiyat atadığı için ppmi false
			bool ppmi = false;
			FiyatKonum secilikonum = null;
			foreach (System.Collections.DictionaryEntry dex in e.Column.ExtendedProperties) {
				secilikonum = (FiyatKonum)dex.Value;
			}
			string secilikategori = e.Row["Kategori"].ToString();
			if (secilikategori.Substring(0, 1) == "0") {
				ppmi = true;
				FiyatOlustur(sender, e, kategori, secilikonum, ppmi);
				return;
			}
			kategori = KategoriOku(secilikategori);
			FiyatOlustur(sender, e, kategori, secilikonum, ppmi);
		}

		/// <summary>
		/// Parses a "Pax+Child" label such as "2+1" into Pax 2 and Child 1, and returns the first
		/// matching Kategori, or null if none matches.
		/// </summary>
		private static Kategori KategoriOku(string secilikategori) {
			var yazi = secilikategori.Split('+');
			var kategori = Interface.Data.ReadRam<Kategori>(c => c.Pax == Convert.ToInt32(yazi[0]) && c.Child == Convert.ToInt32(yazi[1])).FirstOrDefault();
			return kategori;
		}

		/// <summary>
		/// Replaces the stored price for the edited location and category. Matching entries that
		/// are not yet deleted are marked Silinmis, and FiyatYaz then appends the new value.
		/// Clearing a cell (DBNull) only marks the old entries as deleted.
		/// </summary>
		private static void FiyatOlustur(object sender, DataColumnChangeEventArgs e, Kategori kategori, FiyatKonum secilikonum, bool ppmi) {
			if (secilikonum != null) {
				DataTable datatable = (DataTable)sender;
				// KonumHamFiyat ProPerties i kapsıyor
				foreach (System.Collections.DictionaryEntry dex in datatable.ExtendedProperties) {
					// The list is found through the "KonumHamFiyat" entry that DataYuklendi adds
					// to the table, so the edit updates the same list the rows were built from.
					if (dex.Key.ToString() == "KonumHamFiyat") {
						var ratePeriyotKonumHamFiyatlar = ((List<RatePeriyotKonumHamFiyat>)dex.Value);
						bool valid = true;
						// eger bu satırda önceden fiyat girilmis ise sil sonra foreach in dısında tutunu yaz.
						if (!ppmi) {
							foreach (var item in ratePeriyotKonumHamFiyatlar.Where(c => c.KonumHamFiyat.FiyatKonumId == secilikonum.Id
							&& c.KonumHamFiyat.KategoriId == kategori.Id && !c.Silinmis)) {
								item.Silinmis = true;
								valid = true;
							}
						} else {
							foreach (var item in ratePeriyotKonumHamFiyatlar.Where(c => c.KonumHamFiyat.FiyatKonumId == secilikonum.Id
							&& c.KonumHamFiyat.KategoriId == null && !c.Silinmis)) {
								item.Silinmis = true;
								valid = true;
							}
						}
						if (valid && e.ProposedValue != DBNull.Value) {
							FiyatYaz(Convert.ToDouble(e.ProposedValue), kategori, secilikonum, ppmi, ratePeriyotKonumHamFiyatlar);
						}
					}
				}
			}
		}

		/// <summary>
		/// The new entry's KategoriId is null for the PpTutar row. PpTutar holds the amount only
		/// for that row and is 0 for category rows.
		/// </summary>
		private static void FiyatYaz(double tutar, Kategori kategori, FiyatKonum secilikonum, bool ppmi, List<RatePeriyotKonumHamFiyat> ratePeriyotKonumHamFiyatlar) {
			var eklenecekRatePeriyotKonumHamFiyat = new Data.Model.Onburo.RatePeriyotKonumHamFiyat {
				KonumHamFiyat = new KonumHamFiyat {
					FiyatKonumId = secilikonum.Id,
					KategoriId = kategori?.Id,
					PpTutar = ppmi ? tutar : 0,
					Silinmis = false,
					Tutar = tutar
				}
			};
			ratePeriyotKonumHamFiyatlar.Add(eklenecekRatePeriyotKonumHamFiyat);
		}

		/// <summary>
		/// Fills the Konumlar field used by SatirAcData, then adds the PpTutar row before one row
		/// per non-deleted category.
		/// </summary>
		private void SatirAc(DataTable dataTable) {

			Konumlar = Interface.Data.ReadRam<FiyatKonum>(c => !c.Silinmis);
			SatirAcData(dataTable, null);
			List<Kategori> Kategoriler = Interface.Data.ReadRam<Kategori>(c => !c.Silinmis);
			foreach (var kategori in Kategoriler) {
				SatirAcData(dataTable, kategori);
			}
		}

		/// <summary>
		/// Every visible location column starts as DBNull, and only locations that have a
		/// non-deleted price for this row get a value.
		/// </summary>
		private void SatirAcData(DataTable dataTable, Kategori kategori) {

			// The same passive and reference filters as SutunAc decide which locations appear, so
			// every name assigned here matches an existing column.
			var b = RefOku();

			DataRow discountrow = dataTable.NewRow();
			foreach (var fiyatkonum in Konumlar.OrderBy(x => Convert.ToInt32(x.Kodu))) {
				if (fiyatkonum.Pasif)
					continue;
				if (b != null) {
					if (b != fiyatkonum.OnbReferansId)
						continue;
				}
				discountrow[fiyatkonum.Adi] = DBNull.Value;
			}
			IEnumerable<RatePeriyotKonumHamFiyat> fiyatlar;
			// A null kategori produces the "0-PpTutar" row from entries with no KategoriId. Other
			// rows match entries on their category's Pax and Child.
			if (kategori == null) {
				discountrow["Kategori"] = "0-PpTutar";
				fiyatlar = rateperiyotkonumHamFiyat.Where(c => c.KonumHamFiyat.KategoriId == null && !c.Silinmis);
			} else {
				discountrow["Kategori"] = kategori.Pax + "+" + kategori.Child;
				fiyatlar = rateperiyotkonumHamFiyat.Where(c => c.KonumHamFiyat.Kategori?.Pax == kategori.Pax
				&& c.KonumHamFiyat.Kategori?.Child == kategori.Child && !c.Silinmis);
			}
			foreach (var rateperiyotfiyat in fiyatlar) {
				if (rateperiyotfiyat.KonumHamFiyat.FiyatKonum.Pasif)
					continue;
				if (b != null) {
					if (b != rateperiyotfiyat.KonumHamFiyat.FiyatKonum.OnbReferansId)
						continue;
				}
				discountrow[rateperiyotfiyat.KonumHamFiyat.FiyatKonum.Adi] = rateperiyotfiyat.KonumHamFiyat.Tutar;
			}
			dataTable.Rows.Add(discountrow);
		}

		/// <summary>
		/// Adds the Kategori column first, then one column per active, non-deleted location in
		/// ascending numeric Kodu order.
		/// </summary>
		private void SutunAc(DataTable dataTable) {

			var b = RefOku();

			SutunAcData(dataTable, null, true);
			List<FiyatKonum> Konumlar = Interface.Data.ReadRam<FiyatKonum>(c => c.Silinmis == false);
			foreach (FiyatKonum fiyatkonum in Konumlar.OrderBy(x => Convert.ToInt32(x.Kodu))) {
				if (fiyatkonum.Pasif)
					continue;
				if (b != null) {
					if (b != fiyatkonum.OnbReferansId)
						continue;
				}
				SutunAcData(dataTable, fiyatkonum, false);
			}
		}

		/// <summary>
		/// Returns null when the REFERANSLI parameter is off, which means no location is filtered
		/// out.
		/// </summary>
		private int? RefOku() {
			if (refvar)
				return FiyatForm.RateControl.onbrefid;
			return null;
		}

		/// <summary>
		/// Column names come from FiyatKonum.Adi, so two locations with the same name would make
		/// Columns.Add throw DuplicateNameException.
		/// </summary>
		private void SutunAcData(DataTable dataTable, FiyatKonum fiyatKonum, bool ilkkolon) {
			DataColumn column = new DataColumn();
			if (ilkkolon == true) {
				column.DataType = System.Type.GetType("System.String");
				column.AllowDBNull = true;
				column.Caption = "Kategori";
				column.ColumnName = "Kategori";
				// The "Kategori" marker lets CarpanUygula tell this column apart from the price
				// columns.
				column.ExtendedProperties.Add("Kategori", "Kategori");
				dataTable.Columns.Add(column);
			} else {
				column.DataType = System.Type.GetType("System.Double");
				column.AllowDBNull = true;
				column.Caption = fiyatKonum.Adi;
				column.ColumnName = fiyatKonum.Adi;
				// The FiyatKonum stored here is how DataTable_ColumnChanged and CarpanUygula know
				// which location a cell belongs to.
				column.ExtendedProperties.Add(fiyatKonum.Id, fiyatKonum);
				dataTable.Columns.Add(column);
			}
		}
	}
}
