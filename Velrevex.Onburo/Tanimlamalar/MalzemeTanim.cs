/*
 * Edits a Malzeme record. The entity constructor builds the model and stores it as both baseentity
 * and AnaModel, BasedenView copies it into ViewModel, and DataSourceAt hands that to the binding
 * source that the code, name and department editors are bound to.
 */
using System.Data.Entity;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class MalzemeTanim : BaseTanimFormOzel
    {
        public MalzemeTanim()
        {
            InitializeComponent();
        }

        public MalzemeTanim(LinkIViewModel entity)
        {
            baseentity = (Malzeme)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;

            InitializeComponent();
           
            BasedenView();
            // Must come after InitializeComponent, which creates the binding source, and after
            // BasedenView, which fills ViewModel.
            DataSourceAt();
        }


        public override void DataSourceAt()
        {
            malzemeBindingSource.DataSource = ViewModel;
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<Malzeme>(entity);
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }
    }
}
