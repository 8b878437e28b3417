/*
 * Edits one BreakMalzeme record: the entity constructor builds the model from the given view
 * model, makes it the ViewModel and binds the designer's binding source to it, so the bound
 * editors show and change that record.
 */
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class FrmBreakMalzemeTanim : Base.Forms.BaseTanimFormOzel, IEditForm
    {
        public FrmBreakMalzemeTanim()
        {
            Init();
        }

        void Init()
        {
            InitializeComponent();
        }

        public FrmBreakMalzemeTanim(LinkIViewModel entity)
        {

            // The explicit cast throws if CreateModel returns an object of another type.
            baseentity = (Velrevex.Data.Model.Onburo.BreakMalzeme)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);

            AnaModel = baseentity;
            Init();
            BasedenView();
            // Must run last: the binding source exists only after Init, and ViewModel is set only
            // by BasedenView.
            DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<BreakMalzeme>(entity);
        }

        public override void DataSourceAt()
        {
            breakMalzemeBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }
    }
}
