/*
 * Edit form for one BakimTipi record: the entity constructor builds the model, copies it into
 * ViewModel and binds it to the designer's binding source, which feeds the code, name, day and
 * weekday fields.
 */
using System.Windows.Forms;

using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.Crm.Tanimlamalar
{
    public partial class FrmBakimTipi : BaseTanimFormOzel
    {
        public FrmBakimTipi()
        {
            InitializeComponent();
        }


        public FrmBakimTipi(Interface.LinkIViewModel entity)
        {
            // The cast throws if CreateModel returns anything other than a BakimTipi.
            this.baseentity = (Data.Model.Crm.BakimTipi)Interface.GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = this.baseentity;
            InitializeComponent();
            // Must run before DataSourceAt, which binds whatever ViewModel holds at that moment.
            this.BasedenView();
            this.DataSourceAt();
        }


        public override void baseentityoku(Interface.LinkIViewModel entity)
        {
            this.baseentityoku2<Data.Model.Crm.BakimTipi>(entity);

        }

        public override void DataSourceAt()
        {
            this.bakimTipiBindingSource.DataSource = this.ViewModel;
        }

        public override void BasedenView()
        {
            this.ViewModel = this.AnaModel;
        }

    }


}
