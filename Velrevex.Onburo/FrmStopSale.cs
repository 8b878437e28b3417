/*
 * Edits one StopSale record. On Load the form builds the model from the passed entity, exposes it
 * as AnaModel and ViewModel, and binds it to stopSaleBindingSource, which the designer-declared
 * editors read from. Any failure during Load shows the error and closes the form.
 */
using System;
using System.Windows.Forms;
using Velrevex.Base.Components;
using DevExpress.XtraEditors;
using Velrevex.Muhasebe;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Interface;
using Velrevex.IoC;

namespace Velrevex.Onburo
{
    public partial class FrmStopSale : Velrevex.Base.Forms.BaseTanimFormOzel
    {
        public FrmStopSale()
        {
            this.Init();
        }

        private void Init()
        {
            this.InitializeComponent();
        }

        public FrmStopSale(Velrevex.Interface.LinkIViewModel entity)
        {
            this.Init();
            if (!this.DesignMode)
            {
                this.entity = entity;              
            }
        }      
        public override void baseentityoku(Velrevex.Interface.LinkIViewModel entity)
        {
            this.baseentityoku2<StopSale>(entity);
        }

        public override void BasedenView()
        {


            // The cast to StopSale throws if AnaModel holds another type; when this is called from
            // Load, the catch there handles it.
            ViewModel = (IViewModel)(StopSale)this.AnaModel;
           

        }
        public override void OnKaydet(object sender, EventArgs e)
        {
            var _temp = this.AnaModel as StopSale;
            base.OnKaydet(sender, e);

        }

        private void FrmStopSale_Load_1(object sender, EventArgs e)
        {
            try
            {
                // The order matters: AnaModel must be set before BasedenView reads it, and
                // ViewModel must be set before DataSourceAt binds it.
                baseentity = (StopSale)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);

                AnaModel = (IBaseModel)baseentity;

                BasedenView();
                DataSourceAt();
            }
            catch (Exception ex)
            {
                GenelStaticler.UserMessages.MesajVer(ex.Message, this.Text, RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                this.Close();
            }
        }
        public override void DataSourceAt()
        {
            // This replaces the design-time StopSale type source, so the existing control bindings
            // now read and write this instance.
            this.stopSaleBindingSource.DataSource = this.ViewModel;
        }
    }
}
