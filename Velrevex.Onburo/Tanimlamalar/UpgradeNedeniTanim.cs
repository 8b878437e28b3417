/*
 * Edit form for UpgradeNedeni records that overrides BaseTanimFormOzel hooks: baseentityoku reads
 * the entity as UpgradeNedeni, BasedenView copies AnaModel into ViewModel, and DataSourceAt binds
 * ViewModel to the Kodu, Adi and Pasif editors.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Windows.Forms;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class UpgradeNedeniTanim : BaseTanimFormOzel
    {
        public UpgradeNedeniTanim() => InitializeComponent();

        protected override Type GetEntityType() => typeof(UpgradeNedeni);

        public UpgradeNedeniTanim(LinkIViewModel entity)
        {
            // At design time no entity is stored and no read starts.
            if (!DesignMode)
            {
                this.entity = entity;
                AsenkronOku();
            }
            InitializeComponent();
        }

        public override void baseentityoku(LinkIViewModel entity) => baseentityoku2<UpgradeNedeni>(entity);

        public override void DataSourceAt() => upgradeNedeniBindingSource.DataSource = ViewModel;

        public override void BasedenView() => ViewModel = AnaModel;
    }
}
