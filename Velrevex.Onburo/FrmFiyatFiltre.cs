/*
 * Shows a price-filter model in date editors bound through a binding source. The entity
 * constructor builds a FiyatFiltre through the shared data factory, sets its filter type from the
 * "Tip" parameter, then copies the model into ViewModel and binds it.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    public partial class FrmFiyatFiltre : BaseTanimFormOzel
    {
        public FrmFiyatFiltre()
        {
            InitializeComponent();
        }

        public FrmFiyatFiltre(LinkIViewModel entity)
        {
            baseentity = (FiyatFiltre)
                GenelStaticler.RenvivelData.
                    CreateModel(entity.ViewType, entity);

            AnaModel = baseentity;
            InitializeComponent();
            var filtreTipi = entity.parametreler.GetParam("Tip");

            ((FiyatFiltre)AnaModel)
                .FiyatFiltresi = (FiyatFiltresi)filtreTipi;
            
            
            BasedenView();
            // Runs after BasedenView, since it binds whatever ViewModel then holds.
            DataSourceAt();
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<FiyatFiltre>(entity);
        }

        public override void DataSourceAt()
        {
            fiyatFiltreBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }
    }
}
