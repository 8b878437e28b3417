/*
 * Edit form for a Pansiyon record: the entity constructor builds the model, exposes it as the view
 * model and binds it to the binding source that feeds the Kodu, Adi, Breakdown and Pasif editors.
 */
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraEditors;

namespace Velrevex.Onburo
{
	public partial class PansiyonTanim : BaseTanimFormOzel, IEditForm
	{
		public PansiyonTanim()
		{
			InitializeComponent();
		}


		public PansiyonTanim(LinkIViewModel entity)
		{
			baseentity = (Pansiyon)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
			AnaModel = (IBaseModel) baseentity;
			InitializeComponent();

			// Must run after InitializeComponent and before DataSourceAt, which binds whatever
			// ViewModel holds to the binding source created there.
			BasedenView();
			DataSourceAt();
		}

		public override void DataSourceAt()
		{
			pansiyonBindingSource.DataSource = ViewModel;
		}

		public override void baseentityoku(LinkIViewModel entity)
		{
			baseentityoku2<Pansiyon>(entity);
		}

		public override void BasedenView()
		{
			ViewModel = (IViewModel) AnaModel;
		}
	}
}
