/*
 * Edits one OutOfOrder record for a room. The constructor builds the model from the incoming view
 * model and stores it as both the base entity and the ViewModel. It then starts an asynchronous
 * read and builds the controls. BasedenView sets defaults for new records, and DataSourceAt fills
 * the hidden code and name and binds the ViewModel. Save updates the linked room's update time
 * before the base save, and both save and delete close the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

using DevExpress.XtraEditors;

namespace Velrevex.Onburo
{
    public partial class FrmOutOfOrder : BaseTanimFormOzel, IRenvivelListForm
    {
        public void Init() => this.InitializeComponent();

        string IRenvivelListForm.Gelentip { get; set; }

        string IRenvivelListForm.Gelenparam { get; set; }

        protected override Type GetEntityType()
        {
            return typeof(Velrevex.Data.Model.Onburo.OutOfOrder);
        }

        public FrmOutOfOrder(LinkIViewModel entity)
        {
            if (!DesignMode)
            {
                
                
                // CreateModel picks the model from entity.ViewType, and the result is cast to
                // OutOfOrder.
                baseentity = (OutOfOrder)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
                //Esas entity üzerinde çalışan model ClassType'tan türetildi.
                this.ViewModel = baseentity;
                this.entity = entity;
                AsenkronOku();
            }
            // Init runs outside the DesignMode check, so the designer still gets its controls.
            Init();
        }

        #region Formun Recordsourceunu ilgilendiren komutlar
        public override void DataSourceAt()
        {
            // Id 0 means an unsaved record, and Kodu and Adi are hidden, read-only fields. Each
            // gets a fresh 32-character uppercase GUID string without dashes.
            if (AnaModel.Id == 0)
            {
                (AnaModel as OutOfOrder).Kodu = System.Guid.NewGuid().ToString("N").ToUpper();
                (AnaModel as OutOfOrder).Adi = System.Guid.NewGuid().ToString("N").ToUpper();
            }
            outOfOrderBindingSource.DataSource = ViewModel;
        }
        #endregion
        #region Base'ye Basılacak komutlar


        public override void BasedenView()
        {
            OutOfOrder Model = (OutOfOrder)AnaModel;
            if (Model.Id == 0)
            {
                // New records start with dates read from stored parameters and the status InOrder.
                Model.BasTarih = EnumValues.GetParam<DateTime>(OnbParamTip.OutOfOrderBasTarih);
                Model.BitTarih = EnumValues.GetParam<DateTime>(OnbParamTip.OutOfOrderBasTarih); 
                Model.Durumu = OutOfDurum.InOrder;

            }
            ViewModel = Model;
        }
        #endregion

        #region Saveden baseye gitmeden önceki ve sonraki komutlar
        public override void OnKaydet(object sender, EventArgs e)
        {
            var odamodel = this.AnaModel as OutOfOrder;
            var akilliyonetici = (odamodel.GetRep(false));
            // The room is read through the record's repository context. If no room is found, this
            // step is skipped and the save still runs.
            var od = akilliyonetici._dbContext.Set<Oda>()
                .FirstOrDefault(x => x.Id == odamodel.OdaId);
            if (od != null)
                od.GuncellemeTarihi = DateTime.Now;

            base.OnKaydet(sender, e);
            this.Close();
        }

        public override void OnSil(object sender, EventArgs e)
        {
            base.OnSil(sender, e);
            this.Close();
        }
        #endregion

    }
}
