/*
 * Edits one SmsEntegrasyon record: the entity constructor builds the model, makes it the view
 * model, then points the designer's binding source at it so each field editor reads and writes it.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class SmsEntegrasyonTanim : BaseTanimFormOzel
    {
        public SmsEntegrasyonTanim() => InitializeComponent();
        public SmsEntegrasyonTanim(LinkIViewModel entity)
        {
            baseentity = (SmsEntegrasyon)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            BasedenView();
            // Runs last because InitializeComponent creates the binding source and BasedenView
            // sets ViewModel.
            DataSourceAt();
        }

        public override void DataSourceAt() => this.smsEntegrasyonBindingSource.DataSource = (object)this.ViewModel;
        public override void baseentityoku(LinkIViewModel entity) => baseentityoku2<SmsEntegrasyon>(entity);
        public override void BasedenView() => ViewModel = AnaModel;
    }
}
