/*
 * Edit form for a HesBilgi record: the entity constructor creates the model, stores it as
 * AnaModel, copies that into ViewModel and binds the layout control to it.
 */
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class FrmHesBilgiTanim : BaseTanimFormOzel, IEditForm
    {
        public FrmHesBilgiTanim()
        {
            InitializeComponent();
        }
        public FrmHesBilgiTanim(LinkIViewModel entity)
        {
            baseentity = (HesBilgi)(Interface.GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity));
            AnaModel = (IBaseModel)baseentity;
            InitializeComponent();
            BasedenView();
            // Runs after InitializeComponent, which sets the designer's binding source as
            // DataSource, and after BasedenView, so ViewModel is already assigned when it replaces
            // that source.
            DataSourceAt();
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            this.baseentityoku2<HesBilgi>(entity);
        }
        public override void DataSourceAt()
        {
            velrevexDataLayoutControl1.DataSource = ViewModel;
        }
        public override void BasedenView()
        {
            ViewModel = (IViewModel)AnaModel;
        }
    }
}
