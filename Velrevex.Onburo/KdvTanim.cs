/*
 * Form for editing one Kdv record: the entity constructor builds the model, exposes it as
 * ViewModel, and binds that to kdvBindingSource, which feeds the designer's code, name, rate and
 * checkbox editors.
 */
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    public partial class KdvTanim : BaseTanimFormOzel
    {
        public KdvTanim()
        {
            InitializeComponent();
        }

        public KdvTanim(LinkIViewModel entity)
        {
            // The cast throws InvalidCastException unless CreateModel returns a Kdv.
            baseentity = (Kdv)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = (IBaseModel)baseentity;
            InitializeComponent();
            // Must run before DataSourceAt, which binds ViewModel, set here from AnaModel.
            BasedenView();
            DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<Kdv>(entity);
        }

        public override void DataSourceAt()
        {
            kdvBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = (IViewModel)AnaModel;
        }
    }
}
