/*
 * Edits one Pazar record. The entity constructor builds the model through CreateModel and stores
 * it as baseentity and AnaModel, and InitializeComponent creates the bound editors. BasedenView
 * then copies AnaModel into ViewModel, and DataSourceAt binds the editors to it.
 */
namespace Velrevex.Onburo
{
    using Velrevex.Base.Forms;
    using Velrevex.Data.Model.Onburo;
    using Velrevex.Interface;
    using System.Windows.Forms;

    public partial class PazarTanim : BaseTanimFormOzel
    {
        public PazarTanim() 
        {
            InitializeComponent();
        }

        public PazarTanim(Velrevex.Interface.LinkIViewModel entity) 
        {
            baseentity = (Pazar)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();

            // These run after InitializeComponent because DataSourceAt assigns to
            // pazarBindingSource, which is null until then.
            BasedenView();
            DataSourceAt();
        }

        public override void DataSourceAt()
        {
            pazarBindingSource.DataSource = ViewModel;
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            this.baseentityoku2<Pazar>(entity);
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

    }
}
