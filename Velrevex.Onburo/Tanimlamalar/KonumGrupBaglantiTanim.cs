/*
 * Edit form for a KonumGrupBaglanti record. The entity constructor builds the model from the link,
 * keeps it as AnaModel, copies it into ViewModel and binds ViewModel to the three editors.
 */
using Velrevex.Interface;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class KonumGrupBaglantiTanim : Velrevex.Base.Forms.BaseTanimFormOzel, Velrevex.Interface.IEditForm
    {
        public KonumGrupBaglantiTanim()
        {
            InitializeComponent();
        }

        public KonumGrupBaglantiTanim(LinkIViewModel entity)
        {
            baseentity = (Velrevex.Data.Model.Onburo.KonumGrupBaglanti)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            // This runs after InitializeComponent because DataSourceAt needs the binding source it
            // creates, and before DataSourceAt so binding gets the new ViewModel.
            BasedenView();
            DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<Data.Model.Onburo.KonumGrupBaglanti>(entity);
        }



        public override void DataSourceAt()
        {
            konumGrupBaglantiBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            // The cast throws if AnaModel holds another type.
            ViewModel = (Velrevex.Data.Model.Onburo.KonumGrupBaglanti)AnaModel;
        }
    }
}
