/*
 * Edit form for a Dovboz record. Outside design mode the constructor stores the passed entity and
 * calls AsenkronOku before building the controls. BasedenView prepares the model and the guest
 * search list, then assigns the model to ViewModel. DataSourceAt binds ViewModel to the form's
 * binding source. Saving or deleting closes the form after the base handler runs.
 */
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.Utils.Menu;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using Velrevex.Base.DevTools;
using System.Data.Entity;


namespace Velrevex.Onburo
{
    public partial class FrmDovboz : Velrevex.Base.Forms.BaseTanimFormOzel, IRenvivelListForm
    {
		public FrmDovboz(LinkIViewModel entity)
		{
			if (!DesignMode)
			{
				this.entity = entity;
				AsenkronOku();
			}

			Init();			            
        }
        
		public void Init()
		{
			InitializeComponent();
		}

		public override void DataSourceAt()
		{
			dovbozBindingSource.DataSource = ViewModel;
			// For a saved record, the guest search popup is opened and closed once before focus
			// moves to the date editor.
			if (((Dovboz)AnaModel).Id > 0)
			{
				searchLookUpEdit1.ShowPopup();
				searchLookUpEdit1.ClosePopup();
				TarihDateEditRenvivel.Focus();
			}
		}

		public override void BasedenView()
		{
			Dovboz getDovboz = (Dovboz)AnaModel;


			// Each change of the guest selection is copied to the model's RezId; Convert.ToInt32
			// turns a null value into 0.
			searchLookUpEdit1.EditValueChanged += (s1, e1) => 
			{
				getDovboz.RezId = Convert.ToInt32(searchLookUpEdit1.EditValue);																
			};
				

			
			searchLookUpEdit1.Properties.DataSource = RenvivelSqller.getTumAcikFolioList(null, null);
			searchLookUpEdit1View.PopulateColumns();
			searchLookUpEdit1.Properties.DisplayMember = "OdaAd";
			searchLookUpEdit1.Properties.ValueMember = "RezId";
			searchLookUpEdit1.Properties.KeyMember = "RezId";

			getDovboz.hesapla = true;

			searchLookUpEdit1.Enabled = true;
			// Id 0 means a new record: both dates come from the TARIH parameter, and both currency
			// fields default to the non-deleted currency whose MbKodu is "TL".
			if (getDovboz.Id == 0)
			{
				searchLookUpEdit1.Enabled = true;
				getDovboz.Tarih = EnumValues.GetParam<DateTime>(OnbParamTip.TARIH);
				getDovboz.OnbTarih = EnumValues.GetParam<DateTime>(OnbParamTip.TARIH);
				getDovboz.Alinan_DovizId = Interface.Data.ReadRam<Data.Model.Ortak.Doviz>(s => s.Silinmis == false && s.MbKodu == "TL").FirstOrDefault().Id;
				getDovboz.Verilen_DovizId = Interface.Data.ReadRam<Data.Model.Ortak.Doviz>(s => s.Silinmis == false && s.MbKodu == "TL").FirstOrDefault().Id;
			}
			else
			{
				// For an existing record, show its saved RezId and lock the received currency.
				searchLookUpEdit1.EditValue = getDovboz.RezId;
				AlinanTutarTextEditRenvivel.Focus();
				Alinan_DovizIdLookUpEditRenvivel.ReadOnly = true;				
			}
			// The date stays read-only for both new and saved records.
			TarihDateEditRenvivel.Enabled = false;
			ViewModel = getDovboz;
		}

		public override void OnKaydet(object sender, EventArgs e)
		{
			base.OnKaydet(sender, e);
			Close();
		}

		public override void OnSil(object sender, EventArgs e)
		{
			base.OnSil(sender, e);
			Close();
		}

		string IRenvivelListForm.Gelentip { get; set; }

		string IRenvivelListForm.Gelenparam { get; set; }

		void IRenvivelListForm.Show() => this.Show();

		protected override System.Type GetEntityType()
		{
			return typeof(Dovboz);
		}
	}

}
