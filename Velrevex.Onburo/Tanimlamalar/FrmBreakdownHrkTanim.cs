/*
 * Form for editing one BreakdownHrk record: the entity constructor builds the model, creates the
 * controls, copies the model into ViewModel, then binds it to the designer's binding source, in
 * that order.
 */
using System.Data.Entity;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel.DataAnnotations;
using RestSharp;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.IoC;
using System.Text.Json.Serialization;
using System.Text.Json;
using DevExpress.XtraPrinting;
using RestSharp.Serialization.Json;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class FrmBreakdownHrkTanim : Velrevex.Base.Forms.BaseTanimFormOzel, IEditForm
    {
         

        public FrmBreakdownHrkTanim()
        {
           
            Init();

        }

        void Init()
        {
             
            InitializeComponent();
        }

        

        public FrmBreakdownHrkTanim(LinkIViewModel entity)
        {

            // The cast throws if the object returned is not a BreakdownHrk.
            baseentity = (BreakdownHrk) GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            // Init must come before DataSourceAt, since breakdownHrkBindingSource is only created
            // inside InitializeComponent.
            Init();
            BasedenView();
            DataSourceAt();
                 
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<BreakdownHrk>(entity);
        }




        public override void DataSourceAt()
        {
           
            // ViewModel must already be set by BasedenView; binding it fills the four bound
            // editors.
            breakdownHrkBindingSource.DataSource = ViewModel;
          
          
        }
        public override void BasedenView()
        {
               
                ViewModel = AnaModel;
               
           
        }


        
    }
}
