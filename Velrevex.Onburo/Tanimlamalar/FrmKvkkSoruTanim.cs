/*
 * Edit form for one KvkkSoru record. The entity constructor builds the model from the link,
 * exposes it as the view model and binds it, so the Kodu, Adi, Pasif and Silinmis editors show and
 * edit that record.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
    [Forms(forms: "18.06.002.013")]
    public partial class FrmKvkkSoruTanim : BaseTanimFormOzel, IEditForm
    {
        public FrmKvkkSoruTanim()
        {
            InitializeComponent();
        }
        public FrmKvkkSoruTanim(LinkIViewModel entity)
        {
            this.baseentity = (KvkkSoru)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = (IBaseModel)this.baseentity;
            InitializeComponent();
            // BasedenView has to run before DataSourceAt, which binds ViewModel.
            // InitializeComponent must come before both because it creates kvkkSoruBindingSource.
            this.BasedenView();
            this.DataSourceAt();
        }
        public override void DataSourceAt()
        {
            this.kvkkSoruBindingSource.DataSource = this.ViewModel;
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<KvkkSoru>(entity);
        }
        public override void BasedenView()
        {
            ViewModel = (IViewModel)AnaModel;
        }
    }
}
