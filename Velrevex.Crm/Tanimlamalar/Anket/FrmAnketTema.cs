/*
 * Edits an AnketTema: the designer binds Kodu, Adi and DefaultTema to anketTemaBindingSource, the
 * left grid lists candidate AnketSoru rows and the right grid shows the theme's
 * AnketTemaDepartmanlar links. The LinkIViewModel constructor builds the model, sets AnaModel,
 * builds controls, sets ViewModel, binds data and hooks Load, in that order. Double-clicking a
 * question adds a link, Delete flags or drops a link, and a row filter hides flagged links.
 */
#region using

using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.GenelStaticler;
using static Velrevex.Interface.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Velrevex.Crm.Tanimlamalar.Anket
{
    public partial class FrmAnketTema : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Builds only the controls; unlike the LinkIViewModel constructor it sets no model, binds
        /// no data and does not attach FrmAnketTema_Load.
        /// </summary>
        public FrmAnketTema()
        {
            InitializeComponent();
        }
        #region Model Obje
        public AnketTema GetModelAsType
        {
            get
            {
                // The `as` cast yields null when AnaModel is not an AnketTema.
                return AnaModel as AnketTema;
            }
        }
        public VelrevexContext GetContext
        {
            get
            {
                // Yields null when the repository's context is not a VelrevexContext.
                return AnaModel.GetRep(false)._dbContext as VelrevexContext;
            }
        }

        /// <summary>
        /// Attached only by the LinkIViewModel constructor. The question grid is made read-only,
        /// and in the link grid AnketSoruAdi is locked while Sira is editable.
        /// </summary>
        private void FrmAnketTema_Load(object sender, EventArgs e)
        {
            gridView1.DoubleClick += GridView1_DoubleClick;
            gridView3.DoubleClick += GridView3_DoubleClick;
            gridView3.CustomRowFilter += GridView3_CustomRowFilter;
            gridView3.KeyDown += GridView3_KeyDown;
            gridView1.OptionsBehavior.Editable = false;
            gridView3.Columns["AnketSoruAdi"].OptionsColumn.AllowEdit = false;
            gridView3.Columns["Sira"].OptionsColumn.AllowEdit = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView3.OptionsView.ShowGroupPanel = false;
        }

        private void GridView3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                AnketTemaDepartmanlar selectedRow = gridView3.GetRow(gridView3.FocusedRowHandle) as AnketTemaDepartmanlar;
                if (selectedRow != null && selectedRow.Id > 0)//Var olanları silmeye çalışırsa
                {
                    // A saved link is blocked when any AnketSira exists whose question's
                    // UstAnketSoruId is this link's AnketSoruId and whose Anket belongs to this
                    // theme.
                    var hareket = ReadWrite<AnketSira>(x => x.AnketSoru.UstAnketSoruId == selectedRow.AnketSoruId && x.Anket.AnketTemaId == GetModelAsType.Id).DataList;
                    if (hareket.Count > 0)
                    {
                        GenelStaticler.UserMessages.MesajVer("Hareket Görmüş Kayıtlar Silinemez");
                        return;
                    }
                    // Flagged instead of removed so the deletion is carried to the store on save;
                    // GridView3_CustomRowFilter hides it meanwhile.
                    selectedRow.Silinmis = true;
                }
                else if (selectedRow != null && selectedRow.Id == 0)
                {
                    // A row never saved is removed from the theme and detached from the context
                    // rather than flagged, so it is not inserted on save.
                    GetModelAsType.AnketTemaDepartmanlar.Remove(selectedRow);
                    GetContext.Entry(selectedRow).State = EntityState.Detached;
                }
                // Refreshing re-runs the custom filter, so a flagged or removed row disappears at
                // once.
                AnketTemaDepartmanlarGridControl.RefreshDataSource();
            }
        }

        private void GridView3_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Only EnBaseModel rows with Silinmis set are hidden; any other row keeps the grid's
            // default filtering.
            EnBaseModel gr = gridView3.DataController.GetListSourceRow(e.ListSourceRow) as EnBaseModel;
            if (gr != null)
            {
                if (gr.Silinmis)
                {
                    e.Visible = false;
                    e.Handled = true;
                }
            }
        }

        private void GridView3_DoubleClick(object sender, EventArgs e)
        {
        }

        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            AnketSoru selectedRow = gridView1.GetRow(gridView1.FocusedRowHandle) as AnketSoru;
            // Duplicate guard: only non-deleted links count, so re-adding a question whose link
            // was flagged adds a second row beside the flagged one.
            if (selectedRow != null && GetModelAsType.AnketTemaDepartmanlar.Any(x => x.AnketSoruId == selectedRow.Id && !x.Silinmis))
                return;
            DbContext currentContext = AnaModel.GetRep(false)._dbContext;
            if (selectedRow != null)
            {
                (AnaModel as AnketTema).AnketTemaDepartmanlar.Add(new AnketTemaDepartmanlar() { AnketSoruId = selectedRow.Id, AnketSoruAdi = selectedRow.Adi });
            }
            AnketTemaDepartmanlarGridControl.RefreshDataSource();
        }

        #endregion

        #region V3

        public FrmAnketTema(LinkIViewModel entity)
        {
            // BasedenView must run before DataSourceAt, because DataSourceAt binds ViewModel,
            // which BasedenView derives from AnaModel.
            baseentity = (AnketTema)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            BasedenView();
            DataSourceAt();
            this.Load += FrmAnketTema_Load;
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            base.baseentityoku2<AnketTema>(entity);
        }

        public override void DataSourceAt()
        {
            anketTemaBindingSource.DataSource = ViewModel;

            // With no parameter or no matching non-deleted Dil, a message is shown and the
            // question grid keeps its designer-set data source.
            string defLanguage = CrmParam.GetParam(CrmParamTip.VarsayilanAnketDili);
            if (defLanguage == null)
                UserMessages.MesajVer("Varsayılan Anket Dili Tanımlı Değil.");
            else
            {
                Dil dil = ReadRam<Dil>(x => x.Silinmis == false
                                                                        && x.Kodu == defLanguage).FirstOrDefault();
                if (dil == null)
                {
                    UserMessages.MesajVer("Varsayılan Anket Dili Tanımlı Değil.");
                    return;
                }

                // Candidates are non-deleted questions of type AnketSorusu in the default language
                // only.
                var Uygun = ReadRam<AnketSoru>(x => x.Silinmis == false
                                                                          && x.Anketsorutipi == Anketsorutipi.AnketSorusu
                                                                          && x.DilId == dil.Id);
                gridControl1.DataSource = Uygun;
            }
        }

        public override void BasedenView()
        {
            // Yields null when AnaModel does not implement IViewModel.
            ViewModel = AnaModel as IViewModel;
        }
        #endregion
    }
}
