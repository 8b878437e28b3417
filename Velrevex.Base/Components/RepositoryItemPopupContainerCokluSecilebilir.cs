/*
 * Repository item that carries the editor's multi-select behavior. It builds a grid with checkbox
 * row selection inside a popup, binds it to rows of a model type chosen at run time, and
 * translates between ticked rows and a list of link objects implementing ICokluSecilebilir.
 * BindData derives the model type from a field name and hooks the form's update events, and
 * BindBagla loads the grid. QueryPopUp and TikleriAt set ticks from the current list, while
 * QueryResultValue and DataBindle write ticks back. Because the model type is only known at run
 * time, generic methods are reached through reflection with tip as the type argument.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using System.Reflection;

namespace Velrevex.Base.Components
{

    [UserRepositoryItem("RegisterPopupContainerCokluSecilebilir")]
    public class RepositoryItemPopupContainerCokluSecilebilir : RepositoryItemPopupContainerEdit, IRenvivelReprository, Interface.IDataUpdateAlici
    {
        public const string CustomEditName = "PopupContainerCokluSecilebilir";
        /// <summary>
        /// Back-reference to the owning editor, set by the editor's Yukle; dsyukle and Lsyukle
        /// write Hepsi into its EditValue.
        /// </summary>
        public PopupContainerCokluSecilebilir AnaControl;
        /// <summary>
        /// Row model type, filled from DataSource's generic argument or from the model dictionary
        /// in BindData. BindBagla, UpdateBagla and UpdateCikar need it non-null.
        /// </summary>
        public System.Type tip;
        public System.Windows.Forms.Binding Bind;
        public string BindField;
        /// <summary>
        /// Link list that DataBindle and TikleriAt cast to List&lt;T&gt;, so it must be exactly
        /// that list type.
        /// </summary>
        public object RepDataSource;
        public GridView gvListe;
        public GridControl velrevexGridControl;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool bindli { get; set; } = false;

        /// <summary>
        /// Each call of the display-text handler, SeciliListe and TikleriAt replaces this buffer,
        /// so a builder returned earlier is not changed by the next call.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        static RepositoryItemPopupContainerCokluSecilebilir()
        {
            RegisterPopupContainerCokluSecilebilir();
        }
        public RepositoryItemPopupContainerCokluSecilebilir()
        {
            // Display text is computed from the edit value on every query rather than stored.
            QueryDisplayText += RepositoryItemPopupContainerCokluSecilebilir_QueryDisplayText;

        }

        void RepositoryItemPopupContainerCokluSecilebilir_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            // Any edit value other than a BindingList<BilbordFiyatKonum> becomes an empty list and
            // gives empty text.
            var items = e.EditValue as BindingList<BilbordFiyatKonum> ?? new BindingList<BilbordFiyatKonum>();

            sb = new StringBuilder();
            foreach (var item in items)
            {
                sb.Append(item.FiyatKonumId);
                sb.Append(", ");
            }

            // Example: items with FiyatKonumId 3 and 7 give "3, 7, ", because the separator
            // follows every item, the last one included.
            e.DisplayText = sb.ToString();
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }

        public static void RegisterPopupContainerCokluSecilebilir()
        {
            Image img = null;
            // Registers the editor name together with the editor, repository item, view info and
            // painter types, so DevExpress can create the editor by that name.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName,
            typeof(PopupContainerCokluSecilebilir), typeof(RepositoryItemPopupContainerCokluSecilebilir),
            typeof(PopupContainerCokluSecilebilirViewInfo),
            new PopupContainerCokluSecilebilirPainter(), true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            // BeginUpdate and EndUpdate batch change notifications, and finally runs EndUpdate
            // even if base.Assign throws. Only base settings are copied; the fields declared in
            // this class are left as they are.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemPopupContainerCokluSecilebilir source = item as RepositoryItemPopupContainerCokluSecilebilir;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control OwnerRenvivel { get; set; }


        public void BindData(string BindField, System.Windows.Forms.Binding BindingObject)
        {
            // With neither an owner control nor an owner edit, there is no form to hook, so
            // nothing is bound.
            if (OwnerRenvivel == null && OwnerEdit == null) return;
            if (OwnerRenvivel == null) OwnerRenvivel = OwnerEdit;

            Bind = BindingObject;
            this.BindField = BindField;
            string OlusturulacakModel = "";
            // The model name comes from the field's suffix: KonumId gives Konum, and Ozellikler
            // gives Ozellik. Any other ending returns with nothing bound. Both suffix tests are
            // evaluated because of the non-short-circuit |, and a field shorter than three
            // characters that does not end in Id makes Substring throw
            // ArgumentOutOfRangeException.
            if (BindField.Substring(BindField.Length - 2) == "Id")
            {
                OlusturulacakModel = BindField.Substring(0, BindField.Length - 2);
            }
            else if (BindField.Substring(BindField.Length - 3) == "ler" | BindField.Substring(BindField.Length - 3) == "lar")
            {
                OlusturulacakModel = BindField.Substring(0, BindField.Length - 3);
            }
            else
            {
                return;
            }

            // Only names found in the model dictionary go on, and TryGetValue writes the found
            // type straight into tip.
            if (Velrevex.Data.Context.staticContext.Modeller.TryGetValue(OlusturulacakModel, out tip))
            {
                BindBagla();
                if (OwnerRenvivel != null)
                {
                    UpdateBagla();//Veritabaný deðiþtiðinde güncelleme için
                    // FindForm must return a BaseForm; a null or different form makes the cast or
                    // the event subscription throw.
                    var formYonetici = (BaseForm)OwnerRenvivel.FindForm();
                    formYonetici.UpdateEklemeler += UpdateBagla;
                    var formYonetici1 = (BaseForm)OwnerRenvivel.FindForm();
                    formYonetici1.UpdateCıkarmalar += UpdateCikar;
                }

            }

        }
        public void BindBagla()
        {
            // The grid is created lazily, so BindBagla still works when called before Yukle has
            // run.
            if (velrevexGridControl == null)
            {
                Yukle();
            }
      

            // tip needs a public parameterless constructor. The instance only serves to reach its
            // type, and AltList is invoked as a static parameterless method whose result becomes
            // the grid's rows.
            object instanceTip = Activator.CreateInstance(tip);

            // A fresh BindingContext keeps the grid's current-row position apart from the form's
            // other bindings.
            velrevexGridControl.BindingContext = new BindingContext();
            velrevexGridControl.DataSource = instanceTip.GetType()
                .GetMethod("AltList").Invoke(null, null);

            velrevexGridControl.ForceInitialize();
            // Columns are rebuilt so that only Adi is visible.
            gvListe.Columns.Clear();

            GridColumn column = gvListe.Columns.AddVisible("Adi", string.Empty);

            gvListe.Columns.Add(column);

            gvListe.BestFitColumns();

            MethodInfo TikleriAt = GetType().GetMethod("TikleriAt");
            MethodInfo TikleriAtGeneric = TikleriAt.MakeGenericMethod(tip);
        }

        public void UpdateBagla()
        {
            // SetAction is generic while tip is only a runtime Type, so the closed method is built
            // with MakeGenericMethod and invoked on the manager singleton with this item as its
            // argument.
            MethodInfo meth = typeof(VelrevexDbManager).GetMethod("SetAction");
            MethodInfo meth2 = meth.MakeGenericMethod(tip);
            meth2.Invoke(VelrevexDbManager.Instance, new object[] { this });
        }

        public void UpdateCikar()
        {
            // Mirror of UpdateBagla: it calls UnSetAction for the same type so the registration
            // made there can be removed.
            MethodInfo meth = typeof(VelrevexDbManager).GetMethod("UnSetAction");
            MethodInfo meth2 = meth.MakeGenericMethod(tip);
            meth2.Invoke(VelrevexDbManager.Instance, new object[] { this });
        }

        public void Yukle()
        {
            // Builds the popup content from scratch: a grid whose main view is gvListe, docked to
            // fill a 500 by 300 container that becomes PopupControl. Calling it again replaces the
            // grid and popup and subscribes the popup handlers a second time.
            velrevexGridControl = new GridControl();
            gvListe = new GridView();

            velrevexGridControl.ViewCollection.Add(gvListe);
            velrevexGridControl.MainView = gvListe;

            PopupContainerControl yeniPopUp = new PopupContainerControl();
            velrevexGridControl.Dock = DockStyle.Fill;
            yeniPopUp.Controls.Add(velrevexGridControl);
            PopupControl = yeniPopUp;
            yeniPopUp.Height = 300;
            yeniPopUp.Width = 500;
            this.ShowPopupCloseButton = false;

            gvListe.OptionsView.ShowAutoFilterRow = true;
            gvListe.OptionsSelection.MultiSelect = true;
            // CheckBoxRowSelect turns selection into ticks, and the selected row handles are what
            // the handlers below read and write.
            gvListe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;

            gvListe.OptionsView.ColumnAutoWidth = true;
            gvListe.OptionsBehavior.Editable = false;

            gvListe.InitNewRow += new InitNewRowEventHandler(delegate (object s, InitNewRowEventArgs e)
            {
                GridView view = s as GridView;
                view.SetRowCellValue(e.RowHandle, view.Columns["Name"], "CustomName");
                view.SetRowCellValue(e.RowHandle, view.Columns["Notes"], "New Note");
            });
            // These handlers link the popup to the edit value: QueryPopUp ticks rows from it when
            // the popup opens, and QueryResultValue rebuilds it from the ticks when the popup
            // closes with a result.
            QueryPopUp += new System.ComponentModel.CancelEventHandler(popupContainerEdit1_QueryPopUp);
            QueryResultValue += PopupContainerCokluSecilebilir_QueryResultValue;

        }

        public void dsyukle<T>() where T : BaseModelTanim
        {
            // Builds c => c.Silinmis == false as an expression tree from EnBaseModel's
            // get_Silinmis accessor, so rows marked deleted are left out of what ReadRam returns.
            ParameterExpression pe = Expression.Parameter(typeof(T), "c");
            var lambdax = Expression.Lambda<Func<T, bool>>(//ifade lambdaya atýlýyor
               Expression.Equal( //Equal aralarýndaki eþitlik
                   Expression.Property(pe, typeof(EnBaseModel).GetMethod("get_Silinmis")),
                   Expression.Constant(false, typeof(bool))),
               pe);


            var secililer = Interface.Data.ReadRam<T>(lambdax);


            // Only Id, Kodu and Adi are projected, and PopulateColumns creates one column for
            // each. AnaControl must be set, because Hepsi is written to it unconditionally.
            var ds2 = secililer.Select(secili => new
            {
                secili.Id,
                secili.Kodu,
                secili.Adi
            });
            velrevexGridControl.DataSource = ds2.ToList();
            gvListe.PopulateColumns();
            velrevexGridControl.ForceInitialize();

            gvListe.BestFitColumns();
            AnaControl.EditValue = "Hepsi";
        }
        public void Lsyukle(DevExpress.Data.Linq.LinqServerModeSource dt, string[] Kolonlar)
        {
            // With Kolonlar null the populated columns stay; otherwise only the listed fields are
            // shown, in the given order.
            velrevexGridControl.DataSource = dt;
            gvListe.PopulateColumns();
            velrevexGridControl.ForceInitialize();
            if (AnaControl != null)
                AnaControl.EditValue = "Hepsi";

            if (Kolonlar == null) return;
            gvListe.Columns.Clear();

            foreach (string Kolon in Kolonlar)
            {
                GridColumn column = gvListe.Columns.AddVisible(Kolon, string.Empty);
                gvListe.Columns.Add(column);
            }
            gvListe.BestFitColumns();

        }


        public StringBuilder SeciliListe()
        {
            sb = new StringBuilder();
            // Row handles of the ticked rows; each row's Id cell is appended. Example: rows with
            // Id 4 and 9 give "4, 9", with the separator only between values.
            var selectedRows = gvListe.GetSelectedRows();

            foreach (var SatirNo in selectedRows)
            {
                var Id = gvListe.GetRowCellValue(SatirNo, "Id");

                if (sb.ToString().Length > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(Id);
            }

            // An empty selection returns Hepsi; for the RezOzellik type it returns Hepsi followed
            // directly by Seçim Yapınız.
            if (selectedRows.Count() <= 0) sb.Append("Hepsi");

            if (tip?.Name == "RezOzellik" && selectedRows.Count() <= 0)
            {
                sb.Append("Seçim Yapınız");
            }
            return sb;
        }
        private void popupContainerEdit1_QueryPopUp(object sender,
                System.ComponentModel.CancelEventArgs e)
        {
            // The edit value is read as a list of links, and anything that is not an IList counts
            // as empty, so all ticks stay cleared. Each element must implement ICokluSecilebilir.
            // Every data row is scanned for each link, and rows whose Id equals GetAltModel are
            // selected; a non-null Id cell that is not an int throws on the cast.
            var eskiler = ((PopupContainerCokluSecilebilir)sender).EditValue as IList;
            gvListe.ClearSelection();
            if (eskiler == null) eskiler = new List<BaseModel>();
            foreach (Interface.ICokluSecilebilir ices in eskiler)
            {
                for (int i = 0; i < gvListe.DataRowCount; i++)
                {
                    object satirId = gvListe.GetRowCellValue(i, "Id");
                    if (satirId != null && (int)satirId == ices.GetAltModel())
                    {
                        gvListe.SelectRow(i);
                    }
                }
            }
        }

        void PopupContainerCokluSecilebilir_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            var selectedRows = gvListe.GetSelectedRows();

            // The list is edited in place: it is cleared, then AddNew creates one link per ticked
            // row, set to that row's Id. A value that is not an IBindingList returns without
            // changes. Each object AddNew returns must implement ICokluSecilebilir.
            IBindingList eskiler = e.Value as IBindingList;
            if (eskiler == null) return;

            eskiler.Clear();

            foreach (var SatirNo in selectedRows)
            {
                Interface.ICokluSecilebilir yeni = (Interface.ICokluSecilebilir)eskiler.AddNew();
                yeni.SetAltModel((int)gvListe.GetRowCellValue(SatirNo, "Id"));
            }
        }
        public void DataBindle<T>() where T : Interface.ICokluSecilebilir, new()
        {
            // Merges ticks into RepDataSource by flagging records rather than removing saved ones;
            // it returns early when there is no list or no grid yet.
            if (RepDataSource == null || gvListe == null) return;
            var selectedRows = gvListe.GetSelectedRows();
            List<T> eskiler = (List<T>)RepDataSource;

            // Entries with Id zero or less are dropped when their GetAltModel value is not in the
            // array from GetSelectedRows; entries with a positive Id always stay.
            eskiler.RemoveAll((s) =>
            {
                return (!selectedRows.Contains(s.GetAltModel()) && s.Id <= 0);
            });

            // Every remaining entry is first marked deleted, and the loop below revives the ticked
            // ones. Example: saved links to 3 and 5 with rows 5 and 8 ticked end as 3 deleted, 5
            // kept, and a new link added for 8.
            foreach (var eski in eskiler)
            {
                eski.Silinmis = true;
            }

            foreach (var SatirNo in selectedRows)
            {
                var RId = (int)gvListe.GetRowCellValue(SatirNo, "Id");
                var eskiler1 = eskiler.FirstOrDefault(s => s.GetAltModel() == RId);

                if (eskiler1 != null)
                {
                    eskiler1.Silinmis = false;
                }
                else
                {
                    eskiler1 = new T();
                    eskiler1.SetAltModel(RId);
                    eskiler.Add(eskiler1);
                }
            }
        }

        public void TikleriAt<T>()
            where T : Interface.ICokluSecilebilir
        {
            // The popup is opened, rows are ticked, then it is closed; with no owner editor, the
            // item raises the popup and close-up events itself.
            if (OwnerEdit == null) RaisePopup(new EventArgs());
            else OwnerEdit.ShowPopup();


            // RepDataSource must be a List<T>. Each data row is ticked when a link with that alt
            // model exists and is not marked deleted, and unticked otherwise; every row's Id cell
            // must hold an int.
            List<T> eskiler = (List<T>)RepDataSource;
            if (RepDataSource == null || gvListe == null) return;
            sb = new StringBuilder(); ;



            for (int i = 0; i < gvListe.DataRowCount; i++)
            {
                var RId = (int)gvListe.GetRowCellValue(i, "Id");

                T eski = eskiler.FirstOrDefault(s => s.GetAltModel() == RId);

                if (eski == null || eski.Silinmis)
                {
                    gvListe.UnselectRow(i);
                }
                else
                {
                    gvListe.SelectRow(i);
                }
            }


            if (OwnerEdit == null) RaiseCloseUp(new CloseUpEventArgs(this));
            else OwnerEdit.ClosePopup();
        }

        #region RamUpdate
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : Interface.EnBaseModel
        {

        }
        public void RamTopluUpdateEt()
        {

        }
        #endregion

        private class Test
        {
            public string Adi { get; set; }
        }
    }
}
