/*
 * Edit form for one KurumsalHesap record: the entity constructor builds the model from the given
 * entity, copies it into ViewModel, and binds that to the binding source that feeds the two lookup
 * editors.
 */
using System;
using Velrevex.Interface;


namespace Velrevex.Muhasebe.Tanımlamalar
{
    public partial class FrmKurumsalHesap : Velrevex.Base.Forms.BaseTanimFormOzel, IEditForm
    {
    
  
        public FrmKurumsalHesap()
        {
            InitializeComponent();
    }

    public FrmKurumsalHesap(LinkIViewModel entity)
    {
        this.baseentity =(Velrevex.Data.Model.Ortak.KurumsalHesap)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
          this.AnaModel = this.baseentity;
          InitializeComponent();
// Must run after InitializeComponent, because DataSourceAt writes to the binding source it
// creates.
BasedenView();
DataSourceAt();  
    }


      public    override void DataSourceAt()
      {
          kurumsalHesapBindingSource.DataSource = ViewModel;
      }

      public  override void baseentityoku(LinkIViewModel entity)
      {
          baseentityoku2<Velrevex.Data.Model.Ortak.KurumsalHesap>(entity);
      }

        public   override void BasedenView()
        {
            ViewModel = AnaModel;
        }


        public override void OnKaydet(object sender, EventArgs e)
        {


            // When the form is shown modally, setting DialogResult closes it with OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;

        }


    }
}
