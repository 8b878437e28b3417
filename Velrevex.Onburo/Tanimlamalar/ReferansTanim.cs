/*
 * Edit form for an OnbReferans record whose designer-built editors bind through
 * onbReferansBindingSource. The entity constructor creates the model, BasedenView copies AnaModel
 * into ViewModel, and DataSourceAt then hands ViewModel to the binding source, so that order must
 * hold.
 */
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class ReferansTanim:BaseTanimFormOzel,IEditForm
    {
        public ReferansTanim()
        {
            // Builds the controls only; the binding source keeps its design-time OnbReferans type
            // until DataSourceAt runs.
            Init();
        }
        public ReferansTanim(LinkIViewModel entity)
        {
            baseentity = (OnbReferans) GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            Init();
            BasedenView();
            DataSourceAt();
        }
        public  void Init()
        {
            InitializeComponent();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<OnbReferans>(entity);
        }

        public override void DataSourceAt()
        {
            onbReferansBindingSource.DataSource= ViewModel; 
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }
    }
}
