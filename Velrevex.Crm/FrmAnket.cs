using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Crm
{
    /// <summary>
    /// The survey editor (Anket.FrmHrkFormAc, BosFormAc): a theme, an in-house guest picked by room,
    /// and the answer of each of the theme's questions (rows from AnketHazirla); the save runs
    /// through the model. Opened with a guest form's Context, the survey goes to that guest's list
    /// instead (the guest form saves it) and the form answers OK.
    /// </summary>
    public partial class FrmAnket : BaseTanimFormOzel, IEditForm
    {
        IRenvivelParam parameters;

        Anket Anket => AnaModel as Anket;

        public FrmAnket()
        {
            InitializeComponent();
        }

        public FrmAnket(LinkIViewModel entity)
        {
            InitializeComponent();
            this.entity = entity;
            parameters = entity.parametreler;
            if ((parameters as BasitParams)?.CheckParamsIfExist("Context") == true)
            {
                var context = parameters.GetParam("Context") as IRenvivelDBContext;
                var mod = parameters.GetParam("Mod") as Anket;
                if (mod != null)
                {
                    mod.SetContext(context as DbContext);
                    baseentity = mod;
                }
                else
                    baseentity = (Anket)GenelStaticler.RenvivelData.CreateModel(typeof(Anket), 0, context);
            }
            else
                baseentity = (Anket)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, new[] { "AnketSiralar" }, entity.idler.FirstOrDefault().Value);
            AnaModel = baseentity;
            BasedenView();
            DataSourceAt();
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        public override void DataSourceAt()
        {
            if (Anket.Id == 0)
            {
                Anket.GirisTarihi = OnburoParams.OnburoTarihi.Date;
                Anket.GirisZaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0);
                Anket.KullaniciId = OnburoParams.KullaniciId;
                Anket.No = Anket.fisnoal();
                if ((parameters as BasitParams)?.CheckParamsIfExist("Rezid") == true)
                {
                    Anket.OdaId = (int?)parameters.GetParam("Odaid");
                    Anket.RezId = (int)parameters.GetParam("Rezid");
                    Anket.MusteriId = (int)parameters.GetParam("Musid");
                    ItemForOda.Enabled = ItemForMusteri.Enabled = false;
                }
                Anket.AnketHazirla();
            }
            // The rows carry Pasif and Silinmis: a Renvivel lookup's popup lists the rows that are neither.
            lkpTema.Properties.DataSource = OrtakMethod.AnketTemalar().Where(x => !x.Silinmis && x.IsActive).ToList();
            lkpOda.Properties.DataSource = OrtakMethod.TumOdalar().OrderBy(x => x.Adi).ToList();
            MisafirDoldur();
            repSoru.DataSource = Velrevex.Interface.Data.ReadRam<AnketSoru>(x => !x.Silinmis).Select(x => new { x.Adi, x.Id }).ToList();
            repCevap.DataSource = Velrevex.Interface.Data.ReadRam<CevapIcerik>(x => !x.Silinmis).OrderBy(x => x.Sira).Select(x => new { x.Adi, x.Id }).ToList();
            anketBindingSource.DataSource = ViewModel;
            gridSoru.DataSource = Anket.AnketSiralar;

            lkpTema.EditValueChanged += LkpTema_EditValueChanged;
            lkpOda.EditValueChanged += (s, e) => { Anket.OdaId = lkpOda.EditValue as int?; MisafirDoldur(); };
            lkpMusteri.EditValueChanged += LkpMusteri_EditValueChanged;
        }

        /// <summary>Another theme asks its own questions: the rows are made again (a saved survey keeps its answers).</summary>
        private void LkpTema_EditValueChanged(object sender, EventArgs e)
        {
            if (Anket.Id > 0) return;
            Anket.AnketTemaId = lkpTema.EditValue as int?;
            Anket.AnketHazirla();
            gridSoru.DataSource = null;
            gridSoru.DataSource = Anket.AnketSiralar;
        }

        /// <summary>The guests checked in to the chosen room, each with the stay and night they are in.</summary>
        void MisafirDoldur()
        {
            var oda = lkpOda.EditValue as int? ?? Anket.OdaId;
            lkpMusteri.Properties.DataSource = oda == null ? null
                : OrtakMethod.OdadaKalancheckInliMusteriler(oda.Value).Select(x => new { Adi = x.Musteri?.Adsoyad, Id = x.MusteriId, x.Geceleme.RezId, GecelemeMusteriId = x.Id, Pasif = false, x.Silinmis }).ToList();
        }

        private void LkpMusteri_EditValueChanged(object sender, EventArgs e)
        {
            var secilen = (lkpMusteri.Properties.DataSource as System.Collections.IEnumerable)?.Cast<object>()
                .FirstOrDefault(x => Equals(x.GetType().GetProperty("Id").GetValue(x), lkpMusteri.EditValue));
            if (secilen == null) return;
            Anket.MusteriId = (int)lkpMusteri.EditValue;
            Anket.RezId = (int)secilen.GetType().GetProperty("RezId").GetValue(secilen);
            Anket.Gecelememusteriid = (int)secilen.GetType().GetProperty("GecelemeMusteriId").GetValue(secilen);
        }

        /// <summary>
        /// With a guest form's Context the survey joins the guest's surveys, saved with the guest;
        /// else it is saved through the model.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            gvSoru.CloseEditor();
            if ((parameters as BasitParams)?.CheckParamsIfExist("Context") == true)
            {
                var mu = parameters.GetParam("Mus") as Musteri;
                if (Anket.Id == 0)
                {
                    mu.MusteriAnketler.Remove(Anket);
                    mu.MusteriAnketler.Add(Anket);
                }
                DialogResult = DialogResult.OK;
            }
            else
                base.OnKaydet(sender, e);
        }
    }
}
