/*
 * Edits a Kurumsal record through fields bound to kurumsalBindingSource. The entity constructor
 * builds the model, keeps an optional ViewEFaturaCari parameter, then calls BasedenView and
 * DataSourceAt in that order. BasedenView makes sure Adres exists and sets ViewModel, and
 * DataSourceAt then binds ViewModel and may offer to fill a new record from the invoice data.
 */
using System;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Data.Model;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Velrevex.Base.Components.UserContol;
using Velrevex.DesktopUtil;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.Interface;
using Velrevex.Base.Forms;

namespace Velrevex.Muhasebe
{
	public partial class FrmKurumsal : BaseTanimFormOzel, IEditForm
	{
		/// <summary>
		/// Assigned only when the constructor's parameters contain "ViewEFaturaCari"; otherwise it
		/// stays null and no prefill prompt is shown.
		/// </summary>
		ViewEFaturaCari _ViewEFaturaCari;

		public FrmKurumsal() 
		{
			Init();
		}


		public FrmKurumsal(LinkIViewModel entity)
		{
			Init();
			baseentity = (Kurumsal)Velrevex.Interface.GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
			// baseentity and AnaModel refer to the same Kurumsal instance.
			AnaModel = baseentity;
			if ((entity.parametreler as BasitParams).CheckParamsIfExist("ViewEFaturaCari"))
			{
				_ViewEFaturaCari =  entity.parametreler.GetParam("ViewEFaturaCari") as ViewEFaturaCari;
			}
			BasedenView();
			DataSourceAt();
		}

		/// <summary>
		/// Copies title, VKN, tax office and address text only for unsaved records (Id 0); saved
		/// records are left unchanged.
		/// </summary>
		void BtnBilgiAktar_Click(object sender, EventArgs e)
		{
			if (AnaModel.Id == 0)
			{
				(AnaModel as Kurumsal).Unvan = _ViewEFaturaCari?.TicUnvan;
				(AnaModel as Kurumsal).TcknVkn = _ViewEFaturaCari?.VKN;
				(AnaModel as Kurumsal).VergiDaire = _ViewEFaturaCari?.VDAdi;
				(AnaModel as Kurumsal).Adres.AdresText = _ViewEFaturaCari?.Adres?.AdresText;
			}
		}
		public void Init()
		{
			InitializeComponent();
		}

		public override void OnKaydet(object sender, EventArgs e)
		{

			base.OnKaydet(sender, e);
		}

		public override void BasedenView()
		{
			var entityi = (Kurumsal)baseentity;
			// The designer binds "Adres.*" paths, and the prefill writes Adres.AdresText, so a
			// null Adres is replaced with an empty one.
			if (entityi.Adres == null)
			{
                entityi.Adres = new Adres();
			}
			entityi.Adres.SetHataAlici(entityi);
			ViewModel = (Kurumsal)AnaModel;
			entityi.AltModelValidate(entityi.Adres);
		}

		public void DataSourceAt()
		{
			kurumsalBindingSource.DataSource = ViewModel;
			KurumsalHesaplarVelrevexEditableGridviewInheritance.AddHiddenColumns("ColumnOrder");
			KurumsalHesaplarVelrevexEditableGridviewInheritance.AddHiddenLookupColumns("KurumsalId");
            // The prompt appears only for a new record that came with invoice data.
            if (AnaModel.Id == 0 && _ViewEFaturaCari != null)
            {
               var resilt = Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("Kurumsal Kaydı Bulunamadı.Bilgiler Fatura Üzerinden Çekilsin mi?", Interface.RenvivelMessageBoxButtons.YesNo, Interface.RenvivelMessageBoxIcon.Question);

                if (resilt == Interface.DialogResultRenvivel.Yes)
                {
					(AnaModel as Kurumsal).Unvan = _ViewEFaturaCari?.TicUnvan;
					(AnaModel as Kurumsal).TcknVkn = _ViewEFaturaCari?.VKN;
					(AnaModel as Kurumsal).VergiDaire = _ViewEFaturaCari?.VDAdi;
					(AnaModel as Kurumsal).Adres.AdresText = _ViewEFaturaCari?.Adres?.AdresText;
                }
			}
		}
	}
}
