/*
 * Edit form for PanYemek records: the entity constructor casts the result of CreateModel to
 * PanYemek, stores it as AnaModel, builds the controls, copies AnaModel into ViewModel and binds
 * that to panYemekBindingSource, which feeds the Pansiyon, KalisGun and Yemek editors.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.IoC;
using Velrevex.Interface;
using Ninject;
using System.Windows.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class PanYemekTanim : BaseTanimFormOzel, IEditForm
    {
        public PanYemekTanim()
        {
            Inıt();
        }

        private void Inıt()
        {
            InitializeComponent();
        }

        public PanYemekTanim(LinkIViewModel entity)
        {
            baseentity = (PanYemek)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = (IBaseModel)baseentity;
            // Must precede DataSourceAt, which assigns to panYemekBindingSource, a field only
            // created here.
            InitializeComponent();
            // Runs before DataSourceAt because that method binds whatever ViewModel holds.
            BasedenView();
            DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<PanYemek>(entity);
        }

        public override void DataSourceAt()
        {
            panYemekBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = (IViewModel)AnaModel;
        }
    }
}
