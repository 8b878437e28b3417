/*
 * Form for editing one Odeme record, where each field is bound to odemeBindingSource; the entity
 * constructor builds the model, copies it into ViewModel through BasedenView, then points the
 * binding source at ViewModel.
 */
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    public partial class OdemeKoduTanim : BaseTanimFormOzel
    {
        public OdemeKoduTanim()
        {
            InitializeComponent();
        }
        public OdemeKoduTanim(LinkIViewModel entity)
        {
            // The cast throws if the created model is not an Odeme.
            baseentity = (Odeme)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            // Runs after InitializeComponent, which creates the binding source, and before
            // binding, so ViewModel is already set.
            BasedenView();

            this.odemeBindingSource.DataSource = ViewModel;
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<Odeme>(entity);
        }
        public override void DataSourceAt()
        {
            odemeBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }
        
    }
}
