/*
 * Builds a form for editing one Maid record: the constructor that takes an entity creates a Maid
 * model, stores it as AnaModel, copies it into ViewModel and binds maidBindingSource to it, so the
 * designer's editors edit that object.
 */
using System.Windows.Forms;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using DevExpress.XtraEditors;
using Velrevex.Base;
/// <summary>
/// Namespace: Velrevex.Onburo.Tanimlamalar
/// File Name: MaidTanim.cs
/// Description:  Tanımlamalar modülü Maid Tanım sayfası kodlarını içerir.
/// </summary>

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class MaidTanim : Base.Forms.BaseTanimFormOzel, IEditForm
    {
        #region contructor - kurucu
        public MaidTanim()
        {
            InitializeComponent();
        }

        public MaidTanim(LinkIViewModel entity)
        {
            // The cast throws if CreateModel returns anything other than a Maid.
            baseentity = (Maid)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = (IBaseModel)baseentity;

            InitializeComponent();
            BasedenView();
            // Runs after InitializeComponent, which creates maidBindingSource, and after
            // BasedenView, which sets ViewModel.
            DataSourceAt();
        }
		#endregion contructor - kurucu
		#region Ana Base Methods
		public override void baseentityoku(LinkIViewModel entity)
        {
            base.baseentityoku2<Maid>(entity);
        }

        public override void DataSourceAt()
        {
            maidBindingSource.DataSource = ViewModel;
        }

		public override void BasedenView()
		{
			ViewModel = (Maid)AnaModel;
		}
		#endregion Ana Base Methods
	}
}
