/*
 * Edits one Oda record. The entity constructor builds the model through RenvivelData, exposes it
 * as AnaModel and then ViewModel, and binds the form's controls to it. Init must run first,
 * because InitializeComponent creates odaBindingSource.
 */
using Velrevex;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System.Windows.Forms;


namespace Velrevex.Onburo
{
    public partial class OdaTanim : BaseTanimFormOzel
    {
        public OdaTanim()
        {
            Init();
        }

        public OdaTanim(LinkIViewModel entity)
        {
            CikmayacakMetodlar.Add(typeof(IOdaDurumuDeg));
            CikmayacakMetodlar.Add(typeof(IOdaArizaGir));

            baseentity = (Oda)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = (IBaseModel)baseentity;
            Init();
            // BasedenView must come before DataSourceAt, since DataSourceAt binds the ViewModel
            // this sets.
            BasedenView();
            DataSourceAt();
        }

        public void Init()
        {
            InitializeComponent();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<Oda>(entity);
        }


        public override void DataSourceAt()
        {
            // This replaces the designer's typeof(Oda) schema source with the live view model, so
            // the bound editors show its values.
            odaBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            this.ViewModel = (IViewModel)AnaModel;
        }
    }
}
