/*
 * Shows the request or fault records (Teknik) of one room in a grid and keeps that grid current.
 * The (Oda, BasitParams) constructor picks Istek or Ariza from the "Secenek" parameter, then
 * filters the room's Teknik records to that type and binds them to arizaUserControl1. On load the
 * form subscribes to Teknik and Oda change notifications. When a Teknik record for this room
 * changes, RamUpdateEt re-reads the matching records from memory and passes them to the grid.
 */
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class ArizaTanim : Base.Forms.BaseTanimFormOzel, IEditForm, IRenvivelListForm, IDataUpdateAlici, IControlRenvivel
    {
        Data.Model.Onburo.Oda _oda;
        Interface.HouseKeepingTip houseKeepingTip;
        public ArizaTanim()
        {
            Init();
        }
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }

        /// <summary>
        /// The "Secenek" value is tested for "Istek" before "Ariza". If it contains neither,
        /// OzelLinkData is not set and houseKeepingTip keeps its default value.
        /// </summary>
        public ArizaTanim(Data.Model.Onburo.Oda oda, BasitParams gelen_par)
        {
            EklenecekTip = typeof(Teknik);
            var gelenses = gelen_par.GetParam("Secenek");
            if (gelenses.ToString().Contains("Istek"))
            {
                OzelLinkAdi = "Oda";
                OzelLinkData = new bp<Oda, HouseKeepingTip>(oda, HouseKeepingTip.Istek);
                houseKeepingTip = HouseKeepingTip.Istek;
            }
            else if (gelenses.ToString().Contains("Ariza"))
            {
                OzelLinkAdi = "Oda";
                OzelLinkData = new bp<Oda, HouseKeepingTip>(oda, HouseKeepingTip.Ariza);
                houseKeepingTip = HouseKeepingTip.Ariza;
            }
            // Init creates arizaUserControl1, so it has to run before the user control is filled.
            Init();
            if (!DesignMode)
            {
                _oda = oda;

                var kson = _oda.Teknik.Where(x => x.HouseKeepingTip == houseKeepingTip);
                arizaUserControl1.Teknikler = kson.ToList();
                arizaUserControl1.BindToDgv(houseKeepingTip);
            }
        }

        /// <summary>
        /// Here entity is set and AsenkronOku is called before Init creates the controls.
        /// </summary>
        public ArizaTanim(LinkIViewModel entity)
        {
            if (!DesignMode)
            {
                this.entity = entity;
                AsenkronOku();
            }
            Init();
        }

        protected override Type GetEntityType()
        {
            return typeof(Oda);
        }

        void Init()
        {
            var zaman = new zamanla("Initialize Component");
            InitializeComponent();
            zaman.bitir();

            var zalan = new zamanla("Init");
            this.Load += FrmTeknik_Load;
            if (!DesignMode) zalan.bitir();

            // The export button is built over arizaUserControl1's grid, so it can only be created
            // after InitializeComponent.
            RenvivelGridExportService = new Velrevex.DesktopUtil.RenvivelGridExportService(this);
            panel2.Controls.Add((RenvivelGridExportService.ListeButtonAc(arizaUserControl1.velrevexGridControl, new RapButon()) as UserControl));

        }
        public override void DataSourceAt()
        {

        }

        public override void BasedenView()
        {
            var dot = (Oda)baseentity;
            ViewModel = (IViewModel)(Oda)AnaModel;
        }


        /// <summary>
        /// Registers this form for Teknik and Oda notifications; UpdateCoz removes exactly these
        /// two registrations.
        /// </summary>
        public void UpdateBagla()
        {
            GenelStaticler.RenvivelData.SetAction<Teknik>(this);
            GenelStaticler.RenvivelData.SetAction<Oda>(this);
        }

        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<Teknik>(this);
            GenelStaticler.RenvivelData.UnSetAction<Oda>(this);
        }

        private void FrmTeknik_Load(object sender, EventArgs e)
        {
            UpdateBagla();

            // Later subscribe and unsubscribe cycles follow the base form's UpdateEklemeler and
            // UpdateCıkarmalar events.
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
        }

        /// <summary>
        /// Only Teknik changes are handled, and only when the form was opened with a room. For
        /// example, with _oda.Id 5, a change with OdaId 5 reloads the unresolved, non-deleted
        /// records of this type, while OdaId 7 is ignored.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            var tadi = typeof(T).Name;
            switch (tadi)
            {
                case nameof(Teknik):
                    if (_oda != null && (tek.Yeniobj as Teknik).OdaId == _oda.Id)
                    {
                        var teknik_kayitlar = Velrevex.Interface.Data.ReadRam<Data.Model.Onburo.Teknik>(x => x.OdaId == _oda.Id && (int)x.HouseKeepingTip == (int)houseKeepingTip && x.ArizaGiderildi == false && x.Silinmis == false).ToList();

                        arizaUserControl1.AddNewDataToDgv(teknik_kayitlar);
                    
                    }
                    break;
            }
        }

        public void RamTopluUpdateEt()
        {

        }
        public object InvokeRenvivel(Action Act)
        {
            return null;
        }
        public void GrafikUpdate()
        {

        }
    }


}
