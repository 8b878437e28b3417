/*
 * Implements the settings object behind a custom DevExpress popup container editor whose dropdown
 * is a grid with checkbox multi-selection. It keeps that selection in step with a comma-separated
 * edit value and with a list of linked entities. A static constructor registers the editor under
 * CustomEditName. BindData works out the entity type from the bound field name, builds the popup
 * grid through BindBagla and Yukle, and hooks the owning form's update events; the dsyukle,
 * dsyukleDt, SirketYetkiYukle and Lsyukle methods instead fill that grid from other sources and
 * expect it to exist already. When the popup opens, rows are selected from the editor text; when
 * it closes, the selected Adi values become the result and DataBindle writes the selection into
 * RepDataSource, while TikleriAt does the reverse before the menu is first shown.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using DevExpress.Data.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.DesktopUtil;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The attribute names the static registration method below, so that method must keep this
    /// name.
    /// </summary>
    [UserRepositoryItem("RegisterPopupContainerEditRenvivel")]
    public class RepositoryItemPopupContainerEditRenvivel : RepositoryItemPopupContainerEdit, IRenvivelReprository, IDataUpdateAlici
    {
        /// <summary>
        /// Name under which the editor is registered; EditorTypeName returns it, so both must match
        /// the entry added in RegisterPopupContainerEditRenvivel.
        /// </summary>
        public const string CustomEditName = "PopupContainerEditRenvivel";
        /// <summary>
        /// Editor whose EditValue the fill methods reset to "Hepsi" and QueryPopUp reads to
        /// pre-select rows; most fill methods dereference it without a null check.
        /// </summary>
        public PopupContainerEditRenvivel AnaControl;
        /// <summary>
        /// Entity type resolved from staticContext.Modeller in BindData; it is the type argument
        /// for TikleriAt and DataBindle built by reflection, and its Name selects the special cases
        /// for RezOzellik and the placeholder texts.
        /// </summary>
        public Type tip;
        public Binding Bind;
        public string BindField;
        /// <summary>
        /// Expected to be a List of the type in tip; DataBindle and TikleriAt cast it, and the cast
        /// fails for any other list type.
        /// </summary>
        public object RepDataSource;
        /// <summary>
        /// Set once the grid selection has been restored from RepDataSource, so BeforeShowMenu
        /// restores only once; BindData clears it so a new binding restores again.
        /// </summary>
        public bool tikatildi = false;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool bindli { get; set; } = false;
        public DevExpress.XtraGrid.Views.Grid.GridView gvListe;
        public DevExpress.XtraGrid.GridControl velrevexGridControl;

        /// <summary>
        /// The static constructor registers the editor before any instance of this item is created.
        /// </summary>
        static RepositoryItemPopupContainerEditRenvivel() { RegisterPopupContainerEditRenvivel(); }
        /// <summary>
        /// When true, the display-text and result-value handlers return at once and leave the text
        /// and value the editor already has.
        /// </summary>
        public bool EditValueUpdateEtme = false;

        /// <summary>
        /// Shared buffer reassigned by SeciliListe, getSeciliStringBuilder and TikleriAt; the first
        /// two return it, and because each call starts a new builder, one returned earlier is not
        /// changed by later calls.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        public RepositoryItemPopupContainerEditRenvivel()
        {
            this.BeforeShowMenu += RepositoryItemPopupContainerEditRenvivel_BeforeShowMenu;
        }

        private void RepositoryItemPopupContainerEditRenvivel_BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
        {
            // Runs only at run time, once per binding, and only after BindData has found a type.
            if (!tikatildi && !DesignMode && tip != null)
            {
                tikatildi = true;
                var zaman = new zamanla("Genetic Invoke");
                // The entity type is only known at run time, so the generic TikleriAt<T> is built
                // by reflection. This fails if tip does not satisfy ICokluSecilebilir.
                var method = GetType().GetMethod("TikleriAt");
                var generic = method.MakeGenericMethod(tip);
                generic.Invoke(this, null);
                zaman.bitir();
            }
        }

        public override string EditorTypeName { get { return CustomEditName; } }
        public static void RegisterPopupContainerEditRenvivel()
        {
            System.Drawing.Image img = null;
            // Adds the editor class, its view info and its painter to DevExpress's default
            // registry so the editor can be created by name.
            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo(
                    CustomEditName,
                    typeof(PopupContainerEditRenvivel),
                    typeof(RepositoryItemPopupContainerEditRenvivel),
                    typeof(PopupContainerEditRenvivelViewInfo),
                    new PopupContainerEditRenvivelPainter(),
                    true, img)
                );
        }
        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate batch the base copy into one change; the finally block
            // makes EndUpdate run even on the early return or when base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                // Only base settings are copied; none of this class's own fields come across.
                RepositoryItemPopupContainerEditRenvivel src = item as RepositoryItemPopupContainerEditRenvivel;
                if (src == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control OwnerRenvivel { get; set; }

        public void BindData(string BindField, Binding BindingObject)
        {
            // Cleared first so the next menu show restores the selection for this new binding.
            tikatildi = false;

            var zaman = new zamanla("BindData");
            // Without any owning control there is no form to hook, so nothing is bound.
            if (OwnerRenvivel == null && OwnerEdit == null) return;
            if (OwnerRenvivel == null) OwnerRenvivel = OwnerEdit;
            Bind = BindingObject;
            this.BindField = BindField;
            string tipA = "";
            // The type name is the field name minus its suffix: "KategoriId" gives "Kategori" and
            // "Ozellikler" gives "Ozellik". A field with neither suffix returns without binding.
            // The name must have at least three characters unless it ends in "Id", or Substring
            // throws.
            if (BindField.Substring(BindField.Length - 2) == "Id")
            {
                tipA = BindField.Substring(0, BindField.Length - 2);
            }
            else if (BindField.Substring(BindField.Length - 3) == "ler" |
                     BindField.Substring(BindField.Length - 3) == "lar")
            {
                tipA = BindField.Substring(0, BindField.Length - 3);
            }
            else { return; }
            // TryGetValue sets tip to null when the name is unknown, which turns off the
            // BeforeShowMenu restore and the per-type special cases.
            if (staticContext.Modeller.TryGetValue(tipA, out tip))
            {
                BindBagla();
                UpdateBagla();
                ((BaseForm)OwnerRenvivel.FindForm()).UpdateEklemeler += UpdateBagla;
                ((BaseForm)OwnerRenvivel.FindForm()).UpdateCıkarmalar += UpdateCikar;
            }
            zaman.bitir();
        }

        public void BindBagla()
        {
            var zaman = new zamanla("BindBaglaPopupContainer");
            // The popup and its grid are built only once; later bindings reuse them and only
            // replace the data and columns.
            if (velrevexGridControl == null)
            {
                Yukle();
            }
            // tip needs a public parameterless constructor for Activator and a public static
            // parameterless AltList method; the instance is used only to reach the type.
            var obj = Activator.CreateInstance(tip);
            velrevexGridControl.DataSource = obj.GetType().GetMethod("AltList").Invoke(null, null);
            velrevexGridControl.ForceInitialize();
            // The generated columns are replaced by a single Adi column, so the grid shows names
            // only.
            gvListe.Columns.Clear();

            var col = gvListe.Columns.AddVisible("Adi", string.Empty);
            gvListe.Columns.Add(col);

            // Özellikler farklý bir þekilde burda Grid e basýlmalýdýr
            if (tip.Name == "RezOzellik")
            {
                // AltList is called again, and for this type its result must be a List of Ozellik;
                // each item with a positive group id gets its group through ReadRam so the grid
                // can group by group name.
                var ozellikler = (List<Ozellik>)obj.GetType().GetMethod("AltList").Invoke(null, null);
                foreach (var item in ozellikler)
                {
                    if (item.OzellikGrupId > 0)
                    {
                        var grup = Velrevex.Interface.Data.ReadRam<OzellikGrup>(item.OzellikGrupId);
                        item.OzellikGrup = grup;
                    }
                }

                velrevexGridControl.DataSource = ozellikler;

                col = gvListe.Columns.AddVisible("OzellikGrup.Adi", string.Empty);
                gvListe.Columns.Add(col);
                // Grouping by the group name and expanding every group lets the user tick
                // properties under their group headings; Secim is the field the checkbox column is
                // bound to.
                gvListe.Columns["OzellikGrup.Adi"].GroupIndex = 1;
                gvListe.ExpandAllGroups();
                gvListe.OptionsSelection.CheckBoxSelectorField = "Secim";
            }
            gvListe.BestFitColumns();
            zaman.bitir();
        }

        public void UpdateBagla()
        {

        }

        public void UpdateCikar()
        {

        }

        public void Yukle()
        {
            // Builds the popup: a grid filling the container and a close button docked below it.
            var saveButton = new VelrevexSimpleButton();
            saveButton.Name = "Kapat";
            saveButton.Text = "Kapat";
            saveButton.Dock = DockStyle.Bottom;
            saveButton.Size = new System.Drawing.Size(90, 23);
            saveButton.ImageOptions.Image = Properties.Resources.Close_16x16;
            saveButton.Click += new System.EventHandler(this.Btn_Click);
            velrevexGridControl = new DevExpress.XtraGrid.GridControl();
            gvListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            gvListe.OptionsView.ShowGroupPanel = false;
            //Set up a view and a data source.
            velrevexGridControl.ViewCollection.Add(gvListe);
            velrevexGridControl.MainView = gvListe;
            velrevexGridControl.BindingContext = new BindingContext();

            PopupContainerControl ppc = new PopupContainerControl();

            //Çok kez popcontrol bozulmasýn
            velrevexGridControl.Dock = DockStyle.Fill;
            ppc.Controls.Add(velrevexGridControl);
            ppc.Controls.Add(saveButton);

            PopupControl = ppc;
            ppc.Height = 300;
            ppc.Width = 500;
            // The built-in close button is hidden because the Kapat button closes the popup.
            ShowPopupCloseButton = false;

            gvListe.OptionsView.ShowAutoFilterRow = true;
            gvListe.OptionsSelection.MultiSelect = true;
            // Checkbox row selection with MultiSelect lets several rows be ticked; editing is off
            // so clicks select rows rather than edit cells.
            gvListe.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvListe.OptionsView.ColumnAutoWidth = true;
            gvListe.OptionsBehavior.Editable = false;

            // BindBagla calls Yukle only while no grid exists, so through that path these handlers
            // are attached once per item.
            this.QueryPopUp += popupContainerEdit1_QueryPopUp;
            this.QueryResultValue += PopupContainerEditRenvivel_QueryResultValue;
            this.QueryDisplayText += RepositoryItemPopupContainerEditRenvivel_QueryDisplayText;
        }

        /// <summary>
        /// Shows the selected rows' Adi values joined by ", ", or "Hepsi" when nothing is selected.
        /// </summary>
        private void RepositoryItemPopupContainerEditRenvivel_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            if (EditValueUpdateEtme) return;
            var c = gvListe.GetSelectedRows();
            
            e.DisplayText = getSeciliStringBuilder().ToString();
        }

        //Control Kapatma Olayý
        private void Btn_Click(object sender, EventArgs e)
        {
            // Closes through the popup's owning editor.
            var pControl = PopupControl;
            pControl.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Joins those of the first three values that are not "Hepsi" with ", ", writes the result
        /// to AnaControl and returns it: ("A", "Hepsi", "C") gives "A, C", and three "Hepsi" values
        /// give "Hepsi". At least three values are needed; later ones are ignored.
        /// </summary>
        public string secimliEditValueYukle(params string[] getEditValues)
        {
            StringBuilder strLi = new StringBuilder();
            if (getEditValues[0] == "Hepsi" && getEditValues[1] == "Hepsi" && getEditValues[2] == "Hepsi")
            {
                AnaControl.EditValue = "Hepsi";
                return "Hepsi";
            }

            if (getEditValues[0] != "Hepsi")
            {
                if (strLi.ToString().Length > 0)
                    strLi.Append(", ");
                strLi.Append(getEditValues[0]);
            }
            if (getEditValues[1] != "Hepsi")
            {
                if (strLi.ToString().Length > 0)
                    strLi.Append(", ");
                strLi.Append(getEditValues[1]);
            }
            if (getEditValues[2] != "Hepsi")
            {
                if (strLi.ToString().Length > 0)
                    strLi.Append(", ");
                strLi.Append(getEditValues[2]);
            }

            AnaControl.EditValue = strLi.ToString();
            return strLi.ToString();
        }

        public void dsyukle<T>() where T : BaseModelData
        {
            // Like the other fill methods, this does nothing at design time.
            if (DesignMode) return;
            if (typeof(T).Name == "Ozellik")
            {
                var oz = Velrevex.Interface.Data.ReadRam<Ozellik>(l => l.Silinmis == false);
                var loz = oz.Select(secili => new popConColumnsOzellik
                {
                    Id = secili.Id,
                    Kodu = ((dynamic)secili).Kodu,
                    Adi = ((dynamic)secili).Adi,
                    OzellikGrupAdi = Velrevex.Interface.Data.ReadRam<OzellikGrup>(x => x.Id == secili.OzellikGrupId)
                        .FirstOrDefault()?.Adi
                });
                velrevexGridControl.DataSource = loz.ToList();
            }
            else if (typeof(T).Name == "OnbReferans")
            {
                // References are limited to the user's permitted ids when such a list exists; a
                // null list allows every reference. In this case all rows start selected.
                var z = Velrevex.Interface.Data.ReadRam<T>(c => c.Silinmis == false &&
                    (Kullanici.KulYetkiliRefler == null || Kullanici.KulYetkiliRefler.Contains(c.Id)));
                var x = z.Select(secili => new popConColums
                {
                    Id = secili.Id,
                    Kodu = ((dynamic)secili).Kodu,
                    Adi = ((dynamic)secili).Adi
                });

                velrevexGridControl.DataSource = x.ToList();
                gvListe.SelectAll();
            }
            else
            {
                var r = Velrevex.Interface.Data.ReadRam<T>(c => c.Silinmis == false);
                var q = r.Select(secili => new popConColums
                {
                    Id = secili.Id,
                    Kodu = ((dynamic)secili).Kodu,
                    Adi = ((dynamic)secili).Adi
                });
                velrevexGridControl.DataSource = q.ToList();
            }
            // Columns are regenerated from the row shape, giving Id, Kodu and Adi, plus
            // OzellikGrupAdi for properties; the selection methods read the Id and Adi cells by
            // those names.
            gvListe.PopulateColumns();
            velrevexGridControl.ForceInitialize();
            gvListe.BestFitColumns();
            // Resets the editor to "Hepsi", the same text used for an empty selection.
            AnaControl.EditValue = "Hepsi";
        }

        public void dsyukle<T>(List<T> datasource) where T : BaseModelData
        {
            if (DesignMode) return;
            // Same row shape as the other dsyukle overload, built from a list the caller supplies
            // instead of RAM data.
            var col = datasource.Select(secili => new popConColums { Id = secili.Id, Kodu = ((dynamic)secili).Kodu, Adi = ((dynamic)secili).Adi });
            velrevexGridControl.DataSource = col.ToList();
            gvListe.PopulateColumns();
            velrevexGridControl.ForceInitialize();
            gvListe.BestFitColumns();
            AnaControl.EditValue = "Hepsi";
        }

        public void dsyukleDt(DataTable datasource)
        {
            if (DesignMode) return;
            // The table's own columns are shown, so the selection methods that read "Id" or "Adi"
            // need columns with those names.
            velrevexGridControl.DataSource = datasource;
            gvListe.PopulateColumns();
            velrevexGridControl.ForceInitialize();
            gvListe.BestFitColumns();
            AnaControl.EditValue = "Hepsi";
        }

        public void SirketYetkiYukle(MenuModul modul, string[] Kolonlar)
        {
            if (DesignMode) return;
            List<Sirket> tbl = null;
            // Only the Administration module has a company list; other modules return and leave
            // the grid untouched.
            switch (modul)
            {
                case MenuModul.Administration:
                    tbl = RenvivelSqller.getPerSirket();
                    break;
                default:
                    return;
            }
            var col = tbl.Select(secili => new popConColums { Id = secili.Id, Kodu = secili.Kodu, Adi = secili.Adi });
            velrevexGridControl.DataSource = col.ToList();
            gvListe.PopulateColumns();
            velrevexGridControl.ForceInitialize();
            gvListe.BestFitColumns();
            // A given column list replaces the generated columns, so only those fields are shown.
            if (Kolonlar != null)
            {
                gvListe.Columns.Clear();
                foreach (string kol in Kolonlar)
                {
                    var col1 = gvListe.Columns.AddVisible(kol, string.Empty);
                    gvListe.Columns.Add(col1);
                }
                gvListe.BestFitColumns();
            }

            AnaControl.EditValue = "Hepsi";
        }

        public void Lsyukle(LinqServerModeSource dt, string[] Kolonlar, string FiltreAdi = "")
        {
            // A server-mode source of OnbReferans rows tagged "$odaref#" is replaced by an
            // in-memory list of the user's permitted references when that list is non-empty; in
            // all other cases the source is bound as given.
            if (dt.ElementType.Name == "OnbReferans" && Kullanici.KulYetkiliRefler != null &&
                Kullanici.KulYetkiliRefler.Count() > 0 && FiltreAdi == "$odaref#")
            {
                velrevexGridControl.DataSource = Velrevex.Interface.Data.ReadRam<OnbReferans>(s => Kullanici.KulYetkiliRefler.Contains(s.Id));
            }
            else
                velrevexGridControl.DataSource = dt;

            gvListe.PopulateColumns();
            velrevexGridControl.ForceInitialize();
            // Unlike the other fill methods, this one tolerates a missing AnaControl. With no
            // column list, the generated columns stay and are not best-fitted.
            if (AnaControl != null) AnaControl.EditValue = "Hepsi";
            if (Kolonlar == null) return;
            gvListe.Columns.Clear();
            foreach (string kol in Kolonlar)
            {
                var col1 = gvListe.Columns.AddVisible(kol, string.Empty);
                gvListe.Columns.Add(col1);
            }
            gvListe.BestFitColumns();
        }

        /// <summary>
        /// Returns the selected rows' Id values joined by ", ", for example "3, 8", and appends
        /// "Hepsi" when nothing is selected.
        /// </summary>
        public StringBuilder SeciliListe()
        {
            sb = new StringBuilder();
            int[] rowHandles = gvListe.GetSelectedRows();
            foreach (var item in rowHandles)
            {
                var rowfaction = gvListe.GetRowCellValue(item, "Id");
                if (sb.ToString().Length > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(rowfaction);
            }

            if (rowHandles.Count() <= 0)
                sb.Append("Hepsi");
            if (tip?.Name == "RezOzellik" && !(rowHandles.Count() > 0))
            {
                sb.Append("Seçim Yapınız");
            }

            return sb;
        }


        /// <summary>
        /// Same selection as SeciliListe but as integers; an Id cell whose text is not an integer
        /// is skipped.
        /// </summary>
        public List<int> SeciliListeIdList()
        {
            List<int> cikan = new List<int>();
            int[] rowhandles = gvListe.GetSelectedRows();
            foreach (var item in rowhandles)
            {
                int dej = 0;
                if (int.TryParse(gvListe.GetRowCellValue(item, "Id").ToString(), out dej))
                {
                    cikan.Add(dej);
                }
            }

            return cikan;
        }

        /// <summary>
        /// Before the popup opens, rows whose Adi equals one of the comma-separated parts of the
        /// editor value are selected, so "Ankara, Izmir" selects both rows after trimming. A null
        /// value clears the selection, and otherwise earlier selections are not cleared.
        /// </summary>
        void popupContainerEdit1_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (AnaControl == null) return;
            var anaText = AnaControl.EditValue;

            if (anaText == null) gvListe.ClearSelection();
            else
            {
                string[] Idler = anaText.ToString().Split(',');
                foreach (var item in Idler)
                {
                    for (int x = 0; x < gvListe.DataRowCount; x++)
                    {
                        try
                        {
                            // Rows are read through dynamic; a row without Adi throws, and the
                            // catch stops scanning only for the current part.
                            dynamic sa = gvListe.GetRow(x);
                            var filtre = sa != null && sa.Adi == item.Trim();
                            if (filtre)
                            {
                                gvListe.SelectRow(x);
                            }
                        }
                        catch (Exception) { break; }
                    }
                }
            }
        }
        /// <summary>
        /// When the popup closes, the result becomes the selected Adi list, with "Hepsi" for none;
        /// some bound types get their own placeholder text for an empty selection instead.
        /// </summary>
        private void PopupContainerEditRenvivel_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            if (EditValueUpdateEtme) return;
            var c = gvListe.GetSelectedRows();
            e.Value = getSeciliStringBuilder().ToString();
            if (tip?.Name == "RezOzellik" && !(c.Count() > 0))
            {
                e.Value = "Seçim Yapınız";
            }
            if (tip?.Name == "StopSaleAcenta" && !(c.Count() > 0))
            {
                e.Value = "Seçim Yok";
            }
            if (tip?.Name == "StopSalePazar" && !(c.Count() > 0))
            {
                e.Value = "Seçim Yok";
            }
            if (tip?.Name == "StopSaleOdaKonumu" && !(c.Count() > 0))
            {
                e.Value = "Seçim Yok";
            }
            if (tip?.Name == "CrmSaglikSemptom" && !(c.Count() > 0))
            {
                e.Value = "Seçim Yok";
            }
            if (tip?.Name == "CrmSaglikTeshis" && !(c.Count() > 0))
            {
                e.Value = "Seçim Yok";
            }
            // The selection is then written into RepDataSource through DataBindle for the bound
            // type, built by reflection in the same way as TikleriAt.
            if (tip != null)
            {
                var method = GetType().GetMethod("DataBindle");
                var generic = method.MakeGenericMethod(tip);
                generic.Invoke(this, null);
            }
        }

        /// <summary>
        /// Adi counterpart of SeciliListe: the names of the selected rows joined by ", ", or
        /// "Hepsi" when none are selected.
        /// </summary>
        public StringBuilder getSeciliStringBuilder()
        {
            int[] rowHandles = gvListe.GetSelectedRows();
            sb = new StringBuilder();
            foreach (var item in rowHandles)
            {
                var rowfaction = gvListe.GetRowCellValue(item, "Adi")?.ToString();

                if (sb.ToString().Length > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(rowfaction);
            }

            if (rowHandles.Count() <= 0)
                sb.Append("Hepsi");
            return sb;
        }

        /// <summary>
        /// Writes the grid selection into the linked list as soft deletes: every entry is first
        /// marked Silinmis, then entries matching a selected row's Id are revived and missing ones
        /// are added. Saved entries for 4 and 7 with rows 7 and 9 selected leave 4 deleted, 7
        /// active and a new entry for 9.
        /// </summary>
        public void DataBindle<T>() where T : ICokluSecilebilir, new()
        {
            if (RepDataSource == null || gvListe == null) return;

            int[] SeciliSatirId = gvListe.GetSelectedRows();
            List<T> data = (List<T>)RepDataSource;
            // Only entries without a positive Id can be removed here; saved entries always stay in
            // the list so their deletion is kept as a flag.
            data.RemoveAll(s => !SeciliSatirId.Contains(s.GetAltModel()) && !(s.Id > 0));
            foreach (T item in data)
            {
                item.Silinmis = true;
            }
            foreach (int item in SeciliSatirId)
            {
                // A row handle of -1 is skipped because it is not a data row.
                if (item == -1)
                {
                    continue;
                }
                // The Id cell must hold a boxed int, or the cast throws.
                int RId = (int)gvListe.GetRowCellValue(item, "Id");

                T dataItem = data.FirstOrDefault(s => s.GetAltModel() == RId);

                if (dataItem != null)
                {
                    dataItem.Silinmis = false;
                }
                else // Eðer modelde bu datasi yoksa ekliyoruz
                {
                    dataItem = new T();
                    dataItem.SetAltModel(RId);
                    data.Add(dataItem);
                }
            }
            bindli = true;
        }

        /// <summary>
        /// Restores ticks from the linked list: a grid row is selected when the list has an entry
        /// for its Id that is not marked Silinmis, and unselected otherwise.
        /// </summary>
        public void TikleriAt<T>() where T : ICokluSecilebilir
        {
            var zaman = new zamanla("TikleriAT");

            // The cast comes before the null check; a null source casts to null, and the method
            // then returns.
            List<T> data = (List<T>)RepDataSource;
            if (RepDataSource == null || gvListe == null) return;
            sb = new StringBuilder();
            T item;
            for (int i = 0; i < gvListe.DataRowCount; i++)
            {
                int RId = (int)gvListe.GetRowCellValue(i, "Id");
                item = data.FirstOrDefault(s => s.GetAltModel() == RId);
                if (item == null || item.Silinmis)
                {
                    gvListe.UnselectRow(i);
                }
                else
                {
                    gvListe.SelectRow(i);
                }
            }
            zaman.bitir();
            OwnerEdit.EditValue = sb.ToString();

        }

        /// <summary>
        /// Every overload reduces its input to a list of company ids for SirketFiltreleListe.
        /// </summary>
        public void SirketFiltrele(Sirket getSirket)
        {
            SirketFiltreleListe(new List<int>() { getSirket.Id });
        }

        public void SirketFiltrele(List<Sirket> getSirket)
        {
            SirketFiltreleListe(getSirket.Select(s => s.Id).ToList());
        }
        public void SirketFiltrele(List<int> getSirketId)
        {
            SirketFiltreleListe(getSirketId);
        }

        private void SirketFiltreleListe(List<int> sirketIdler)
        {
            string StrFltr = null;
            foreach (int sirketId in sirketIdler)
            {
                // This builds an OR filter on [Sirket.Id], for example ids 3 and 5 give
                // "[Sirket.Id] = 3 or [Sirket.Id] = 5". An empty list gives a null filter. Any
                // earlier filter is cleared, and the filter panel is hidden so the user cannot
                // remove this filter.
                if (StrFltr != null)
                    StrFltr = StrFltr + " or [Sirket.Id] = " + sirketId;
                else
                    StrFltr = StrFltr + "[Sirket.Id] = " + sirketId;
            }

            gvListe.ActiveFilter.Clear();
            gvListe.ActiveFilter.NonColumnFilter = StrFltr;
            gvListe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
        }

        public void RamTopluUpdateEt()
        {

        }

        /// <summary>
        /// Row shape for the popup grid; its property names become the generated column names that
        /// the selection and display methods read.
        /// </summary>
        public class popConColums
        {
            public int Id { get; set; }
            public string Kodu { get; set; }
            public string Adi { get; set; }
        }
        public class popConColumnsOzellik : popConColums
        {
            public string OzellikGrupAdi { get; set; }
        }
    }
}
