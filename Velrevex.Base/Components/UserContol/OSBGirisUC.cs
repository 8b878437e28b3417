/*
 * Shows a grid of CrmYorumSira rows with a detail panel below it that starts hidden. Assigning
 * DataSource binds the list and runs GridDuzenle, which hides and renames columns, adds Secim and
 * Sil link columns and hooks the department editor. Clicking a row's Secim link passes that row to
 * osbGirisControl and reveals its panel, but only if the row's source, department and notification
 * type are set. Clicking the grid or moving focus away from a real row hides the panel again.
 * Adding or deleting rows renumbers CrmYorumSiraNo from 1, and any change in row count calls
 * RefreshCount on the CrmYorumAna held in SingleDataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace Velrevex.Base.Components.UserContol
{
    public partial class OSBGirisUC : UserControl
    {
        /// <summary>
        /// Holds the view returned by GetView(), kept so the constructor can attach its event
        /// handlers to it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private object _DataSource;
        private object _SingleDataSource;

        public OSBGirisUC()
        {
            InitializeComponent();

            // Grid setup is skipped in the designer so the designer can load the control without
            // the runtime view configuration.
            if (!IsInDesignMode)
            {
                velrevexEditableGridviewInheritance1.GetView().OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                gridView = velrevexEditableGridviewInheritance1.GetView();
                gridView.InitNewRow += GridView_InitNewRow;
                gridView.RowCountChanged += GridView_RowCountChanged;
                gridView.Click += GridView1_Click;
                gridView.FocusedRowChanged += GridView_FocusedRowChanged;
                // The new-item row is requested at the top of the grid before the view's
                // BeginInit/EndInit pair runs.
                velrevexEditableGridviewInheritance1.InitNewRow(DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top);
                gridView.BeginInit();
                gridView.EndInit();
            }
        }

        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle is not a data row, such as the new-item row, so moving focus away
            // from it keeps the detail panel open. GridDuzenle sets focus to -1, so the next focus
            // change after binding also returns here.
            if (e.PrevFocusedRowHandle < 0) return;

            if (layoutControlItem2.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Any click on the grid closes the open detail panel. Reopening it goes through the Secim
        /// link and OSBControlDoldur.
        /// </summary>
        private void GridView1_Click(object sender, EventArgs e)
        {

            if (layoutControlItem2.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void GridView_RowCountChanged(object sender, EventArgs e)
        {
            // SingleDataSource must be a CrmYorumAna. Any other non-null type turns the as-cast
            // into null, and the call then throws.
            if (SingleDataSource == null) return;
            (SingleDataSource as CrmYorumAna).RefreshCount();
        }

        private void GridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Renumbers every row in list order, starting at 1, whenever a new row starts. For
            // example, three rows get 1, 2 and 3, whatever numbers they held before.
            int sira = 0;
            IList<CrmYorumSira> siralist = (IList<CrmYorumSira>)gridView1.DataSource;

            foreach (var item in siralist)
            {
                item.CrmYorumSiraNo = sira + 1;
                sira = sira + 1;
            }
        }

        bool IsInDesignMode
        {
            get
            {
                // DesignMode alone is not yet set inside a constructor. LicenseManager's usage
                // mode and the Visual Studio process name also catch the designer case.
                return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime ||
                       Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }

        private void GridDuzenle()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gView = velrevexEditableGridviewInheritance1.GetView();
            // Everything below runs only when the view has more than one column. Otherwise the
            // method changes nothing.
            if (gView.Columns.Count() > 1)
            {
                if (gView.Columns["aktifrep"] != null)
                    gView.Columns["aktifrep"].Visible = false;
                gView.Columns["GirisTarih"].Visible = false;
                gView.Columns["GirisZaman"].Visible = false;
                gView.Columns["CrmYorumAnaId"].Visible = false;
                gView.Columns["BildirimAciklama"].Visible = false;
                gView.Columns["BildirimTarih"].Visible = false;
                gView.Columns["BildirimZaman"].Visible = false;
                gView.Columns["CrmGeriDonusAciklama"].Visible = false;
                gView.Columns["GeriDonusTarih"].Visible = false;
                gView.Columns["GeriDonusZaman"].Visible = false;
                gView.Columns["CrmSonucAciklama"].Visible = false;
                gView.Columns["SonuclanmaTarih"].Visible = false;
                gView.Columns["SonuclanmaZaman"].Visible = false;
                gView.Columns["CrmSonucAciklama"].Visible = false;
                gView.Columns["DurumTarih"].Visible = false;
                gView.Columns["DurumZaman"].Visible = false;
                gView.Columns["Silinmis"].Visible = false;
                gView.Columns["CrmSonucTipId"].Visible = false;
                gView.Columns["CrmPersBegHrklar"].Visible = false;
                gView.Columns["CrmYorumSiraNo"].Visible = false;
                gView.Columns["CrmYorumKaynakId"].Caption = "Yorum Kaynağı";
                gView.Columns["CrmDepartmanId"].Caption = "Departman";
                gView.Columns["CrmBildirimTurId"].Caption = "Bildirim";
                gView.Columns["CrmBilOnemTuruId"].Caption = "Önem Türü";

                // The parameter must be non-null and non-empty, and it must be a string that
                // Convert.ToBoolean accepts, such as "True" or "False". Only when it is true is
                // CrmSonucTipId shown again at position 5, undoing the hide above.
                if (CrmParam.GetParam(CrmParamTip.icraGerceklestirFonksiyonlariniAc) != null && CrmParam.GetParam(CrmParamTip.icraGerceklestirFonksiyonlariniAc) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.icraGerceklestirFonksiyonlariniAc)))
                {
                    gView.Columns["CrmSonucTipId"].Visible = true;
                    gView.Columns["CrmSonucTipId"].Caption = "Sonuç Tipi";
                    gView.Columns["CrmSonucTipId"].VisibleIndex = 5;
                }

                gView.Columns["CrmDurumTipId"].Caption = "Durum";
                gView.Columns["CrmEventlar"].Visible = false;
                gView.Columns["xmin"].Visible = false;
                gView.Columns["CrmPersonelId"].Visible = false;
                gView.Columns["CrmKokNeden"].Visible = false;
                gView.Columns["CrmMaliyetTutar"].Visible = false;
                gView.Columns["DovizId"].Visible = false;


                velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle = -1;


                // The department column's editor must be a tree-list lookup for this cast. Its
                // popup and value-change handlers limit which departments can be picked.
                RepositoryItemTreeListLookUpEdit repEditor3 = (RepositoryItemTreeListLookUpEdit)velrevexEditableGridviewInheritance1.GetView().Columns["CrmDepartmanId"].ColumnEdit;
                repEditor3.EditValueChanging += OSBGirisUC_EditValueChanging;
                repEditor3.BeforePopup += OSBGirisUC_BeforePopup;

                // The check is case-sensitive, so the designer column named "secim" does not
                // count. Each link column is added only once, even if DataSource is set again.
                if (!gView.Columns.Any(x => x.Name == "Secim"))
                {
                    // Indexes 36 and 37 put Secim and then Sil after the other visible columns.
                    gView.Columns.Add(new GridColumn { Name = "Secim", Caption = "Sec", FieldName = "Secim", VisibleIndex = 36 });

                    var buttonSecimEdit = new RepositoryItemHyperLinkEdit();
                    buttonSecimEdit.NullText = "Seçim";
                    buttonSecimEdit.Click += Btn_Click;
                    gView.Columns["Secim"].OptionsColumn.AllowEdit = true;
                    gView.Columns["Secim"].ColumnEdit = buttonSecimEdit;
                }

                if (!gView.Columns.Any(x => x.Name == "Sil"))
                {
                    gView.Columns.Add(new GridColumn { Name = "Sil", Caption = "Sil", FieldName = "Sil", VisibleIndex = 37 });

                    var buttonSilEdit = new RepositoryItemHyperLinkEdit();
                    buttonSilEdit.NullText = "Sil";
                    buttonSilEdit.Click += Btn2_Click;
                    gView.Columns["Sil"].OptionsColumn.AllowEdit = true;
                    gView.Columns["Sil"].ColumnEdit = buttonSilEdit;
                }

                if (!gView.Columns.Any(x => x.Name == "Silinmis"))
                {
                    gView.Columns["Silinmis"].FilterInfo = new ColumnFilterInfo("[Silinmis] == False");
                }



            }
        }

        private void OSBGirisUC_BeforePopup(object sender, EventArgs e)
        {

            // For a row that is already saved (Id not 0), the stored copy is read again. Its
            // current department is added to the choices when CrmDepartmanVer does not return it,
            // so the lookup can still show it. A new row gets only the CrmDepartmanVer list.
            CrmYorumSira crmYorumSira = velrevexEditableGridviewInheritance1.GetView().GetFocusedRow() as CrmYorumSira;
            var crmDepartmanLookUpEdit = sender as DevExpress.XtraEditors.TreeListLookUpEdit;

            if (crmYorumSira != null && crmYorumSira.Id != 0)
            {
                CrmYorumSira kayitliSira = Velrevex.Interface.Data.ReadWrite<CrmYorumSira>(x => x.Silinmis == false && x.Id == crmYorumSira.Id).DataList.FirstOrDefault();

                List<CrmDepartman> crmDepartmans = OrtakMethod.CrmDepartmanVer();
                if (kayitliSira != null) if (crmDepartmans.Where(x => x.Id == kayitliSira.CrmDepartmanId).Count() == 0) crmDepartmans.Add(Velrevex.Interface.Data.ReadRam<CrmDepartman>(x => x.Silinmis == false && x.Id == kayitliSira.CrmDepartmanId).FirstOrDefault());
                crmDepartmanLookUpEdit.Properties.DataSource = crmDepartmans;
            }
            else
            {
                crmDepartmanLookUpEdit.Properties.DataSource = OrtakMethod.CrmDepartmanVer();
            }

            // The lookup shows each department's Adi and stores its Id in the cell.
            crmDepartmanLookUpEdit.Properties.DisplayMember = "Adi";

            crmDepartmanLookUpEdit.Properties.ValueMember = "Id";
            crmDepartmanLookUpEdit.Update();
        }

        private void OSBGirisUC_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A null value converts to 0 and is looked up as id 0. The edit is cancelled only when
            // a non-deleted department with this id has Secilemez set.
            var secilenId = Convert.ToInt32(e.NewValue);
            var silinmemis = Velrevex.Interface.Data.ReadRam<CrmDepartman>(x => x.Silinmis == false && x.Id == secilenId).FirstOrDefault();

            if (silinmemis != null && silinmemis.Secilemez == true)
            {
                e.Cancel = true;
            }
        }

        private void Btn2_Click(object sender, EventArgs e)
        {
            // The message is shown first. The selected rows are then removed from the grid's list,
            // and the remaining rows are renumbered from 1, so deleting the second of three rows
            // leaves 1 and 2.
            GenelStaticler.UserMessages.MesajVer("Silme İşleminin Gerçekleşmesi İçin En Son Formu Kapatırken Kaydet Butonuna Basın", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            int sira = 0;
            velrevexEditableGridviewInheritance1.DeleteSelectedRows();
            velrevexEditableGridviewInheritance1.RefreshDataSource();
            IList<CrmYorumSira> siralist = (IList<CrmYorumSira>)gridView1.DataSource;
            foreach (var item in siralist)
            {
                item.CrmYorumSiraNo = sira + 1;
                sira = sira + 1;
            }

        }

        private void Btn_Click(object sender, EventArgs e)
        {
            OSBControlDoldur();
        }

        void OSBControlDoldur()
        {
            // The focused row is read by handle. A handle that is not a data row gives null and
            // leads to the else-branch message.
            var osbLolistesi = velrevexEditableGridviewInheritance1.RenvivelDataSource as List<CrmYorumSira>;
            int focusedrowhandle = velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle;
            CrmYorumSira crmyorumosb = velrevexEditableGridviewInheritance1.GetView().GetRow(focusedrowhandle) as CrmYorumSira;

            if (crmyorumosb != null)
            {
                // A row still numbered 0 takes the list's row count, so with four rows a fresh row
                // becomes number 4.
                if (crmyorumosb.CrmYorumSiraNo == 0)
                {
                    crmyorumosb.CrmYorumSiraNo = osbLolistesi.Count();
                }
                // The row is handed to the detail control before the checks, so it is set there
                // even when the panel stays hidden.
                this.osbGirisControl.DataSourceOsbControl = crmyorumosb;

                // The panel opens only when all three of source, department and notification type
                // are non-zero.
                if (crmyorumosb.CrmYorumKaynakId == 0 || crmyorumosb.CrmDepartmanId == 0 || crmyorumosb.CrmBildirimTurId == 0)
                {
                    MessageBox.Show("Lütfen Yorum Kaynağı , Departman  ve Durum Bilgilerini Giriniz...");
                }
                else
                {
                    layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

            }
            else
            {
                MessageBox.Show("Lütfen Yorum Kaynağı , Departman , Bildirim , Önem Türü ve Durum Bilgilerini Giriniz...");
            }
        }

        public object DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                // Binding comes first so that the grid's columns exist when GridDuzenle looks them
                // up by name.
                _DataSource = value;
                velrevexEditableGridviewInheritance1.RenvivelDataSource = DataSource;
                GridDuzenle();
            }
        }

        public object SingleDataSource
        {
            get
            {
                return _SingleDataSource;
            }
            set
            {
                _SingleDataSource = value;
                // Setting a CrmYorumAna refreshes its count at once. Null is stored without a
                // refresh, and GridView_RowCountChanged then skips its refresh too.
                if (_SingleDataSource != null)
                {
                    (SingleDataSource as CrmYorumAna).RefreshCount();
                }
            }
        }
    }
}
