/*
 * Edits one LoyalityCard: the entity constructor builds the model from the passed view model,
 * keeps it as AnaModel, copies it into ViewModel and binds the binding source to it, so the
 * ExternalId and Adi editors show that record.
 */
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Velrevex.Base.Forms
{
    public partial class FrmLoyalityCard : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Builds the controls only; no model is created or bound.
        /// </summary>
        public FrmLoyalityCard()
        {
            InitializeComponent();
        }

        public FrmLoyalityCard(LinkIViewModel entity):base()
        {
            baseentity = (LoyalityCard)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            // Must run before DataSourceAt, because the binding source it assigns is created here.
            InitializeComponent();
            BasedenView();
            DataSourceAt();
        }


        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<LoyalityCard>(entity);
        }

        public override void DataSourceAt()
        {
            loyalityCardBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }
    }
}
