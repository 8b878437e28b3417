/*
 * Loads one e-invoice company record into the form's bound editors. The constructor taking a
 * LinkIViewModel builds a MuhasebeUOW over the shared context and picks an id, then LoadData
 * either creates and adds a new record or queries the existing one. The entity becomes AnaModel,
 * BasedenView copies it to ViewModel, and DataSourceAt points the binding source at ViewModel, so
 * these three steps must run in that order.
 */
using Velrevex.Base.Components;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Services.MuhasebeServices;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Services;
namespace Velrevex.Muhasebe.Tanımlamalar
{
    public partial class FrmEFaturaSirketTanim : BaseTanimFormOzel, IEditForm, IBaseForm, IHataAlici, IHataGosterici, INotGosterici
    {
        MuhasebeUOW _MuhasebeUOW;
        DbContext _context;
        public FrmEFaturaSirketTanim()
        {
            Init();
        }
        public FrmEFaturaSirketTanim(LinkIViewModel entity)
        {
            Init();
            // The parameterless constructor skips this, so LoadData depends on this constructor
            // having set _MuhasebeUOW.
            _MuhasebeUOW = new MuhasebeUOW(datastatic._dbContextyeni);
           
            var companydata = _MuhasebeUOW.EFaturaSirketTanimService.GetCompany();
            var m = companydata.GetData<EFaturaSirket>();
            int id = 0;
            // The id from entity is used only when GetCompany yields a record; otherwise id stays
            // 0 and LoadData creates a new record.
            if (m!=null)
            {
              id = entity.idler.FirstOrDefault().Value;

            }
           
            LoadData(id);
            BasedenView();
            DataSourceAt();
        }
        void LoadData(int id)
        {
            if (id == 0)
            {
                baseentity = _MuhasebeUOW.EFaturaSirketTanimService.CreateNewEFaturaSirket();
                // Adding the new entity to the context set lets a later save insert it.
                _MuhasebeUOW.GetContext.Set<EFaturaSirket>().Add(baseentity as EFaturaSirket);
            }
            else
            {
                baseentity = _MuhasebeUOW.EFaturaSirketTanimService.CreateEFaturaSirketModel(x => x.Id == id, null).FirstOrDefault();
            }

            baseentity.SetContext(_MuhasebeUOW.GetContext);
            AnaModel = baseentity;
            BasedenView();
            DataSourceAt();
        }
       
        public void Init()
        {
            InitializeComponent();
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            base.baseentityoku2<EFaturaSirket>(entity);
        }
        public override void DataSourceAt()
        {
            this.eFaturaSirketBindingSource.DataSource = ViewModel;
        }
        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }
    }
}
