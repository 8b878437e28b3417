/*
 * Edit form for a FiyatKonum record: the entity constructor builds the model, keeps it as
 * AnaModel, exposes it as ViewModel, then binds it so the designer's editors show its fields.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    public partial class FiyatKonumTanim : BaseTanimFormOzel, IEditForm
    {
        public FiyatKonumTanim()
        {
            InitializeComponent();
   
        }
        public FiyatKonumTanim(LinkIViewModel entity)
        {
            baseentity = (FiyatKonum)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            BasedenView();
            // Must follow InitializeComponent, which creates fiyatKonumBindingSource, and
            // BasedenView, which sets the ViewModel bound here.
            DataSourceAt();
        }

        public override void DataSourceAt()
        {
            fiyatKonumBindingSource.DataSource = ViewModel;
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<FiyatKonum>(entity);
        }
        public override void  BasedenView()
        {
            ViewModel = (IViewModel) AnaModel;
        }
    }
}
