/*
 * Edits one KasaAvans record in a base definition form. The constructor stores the passed entity
 * and starts AsenkronOku outside design mode, then builds the controls. BasedenView sets defaults
 * on an unsaved model before handing it to ViewModel, which DataSourceAt binds to the editors;
 * saving closes the form.
 */
using System;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.DevTools;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraBars;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;
    public partial class FrmKasaAvans : BaseTanimFormOzel, IRenvivelListForm
    {
        public void Init()
        {
            InitializeComponent();
        }
        protected override Type GetEntityType()
        {
            return typeof(KasaAvans);
        }
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }

        #region formlar
        public FrmKasaAvans(LinkIViewModel entity)
        {
            // In the designer the entity is not stored and no read starts; only
            // InitializeComponent runs.
            if (!DesignMode)
            {
                this.entity = entity;
                AsenkronOku();
            }
            Init();
        }
        #endregion

        #region Data

        public override void DataSourceAt()
        {
            // Pointing the binding source at ViewModel fills the editors for date, user, amount,
            // currency and reference.
            kasaAvansBindingSource.DataSource = ViewModel;
        }
        #endregion

        #region Model

        public override void BasedenView()
        {
            var model = (KasaAvans)AnaModel;
            // Id 0 marks an unsaved record, so existing records keep their stored date and
            // currency.
            if (model.Id == 0)
            {
                model.Tarih = EnumValues.GetParam<DateTime>(OnbParamTip.CalismaTarihi);
                // Defaults to the non-deleted currency whose trimmed code is "TL", when one
                // exists.
                var tlDoviz = Data.ReadRam<Doviz>(s => s.Silinmis == false && s.MbKodu.Trim() == "TL").FirstOrDefault();
                if (tlDoviz != null)
                    model.DovizId = tlDoviz.Id;
            }
            ViewModel = model;

        }
        #endregion

        #region Events
        public override void OnKaydet(object sender, EventArgs e)
        {
            base.OnKaydet(sender, e);
            // Close runs once the base save returns without throwing.
            Close();
        }
        #endregion
    }
}
