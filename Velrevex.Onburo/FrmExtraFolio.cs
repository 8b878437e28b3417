/*
 * Edits a reservation (Rez) through a RezViewer view model; the editors built in
 * InitializeComponent bind by path to its rez, geceleme and gecelememusteriler members. The
 * constructor stores the entity and calls AsenkronOku, both only outside design mode, then builds
 * the controls, hooks Load and adds a hidden suggestion panel. BasedenView wraps AnaModel in a new
 * RezViewer and sets ViewModel. DataSourceAt casts ViewModel to RezViewer, so it needs that view
 * model to be in place before it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Velrevex;
using Velrevex.Base.Forms;
using Velrevex.Base.Components;
using Velrevex.DesktopUtil;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Velrevex.Interface;


using Velrevex.IoC;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.Pdf;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Columns;

namespace Velrevex.Onburo
{
    public partial class FrmExtraFolio : BaseTanimFormOzel, IEditForm, ISuggestAlir
    {
       
        /// <summary>
        /// The menu opens the form this way: on a new extra folio, as the folio list's add opens it
        /// (a new record of the model on id 0).
        /// </summary>
        public FrmExtraFolio() : this(new LinkIViewModel(typeof(Rez), new System.Collections.Generic.Dictionary<Type, int> { { typeof(Rez), 0 } }, new BasitParams()))
        {
        }

        public FrmExtraFolio(LinkIViewModel entity)
        {
            if (!DesignMode)
            {
                this.entity = entity;
                AsenkronOku();
            }
            // Init runs InitializeComponent, so the controls exist only after this call, which is
            // why the Load hook and PanelEkle come after it.
            Init();
            Load += FrmExtraFolio_Load;
            PanelEkle();
        }

        private void FrmExtraFolio_Load(object sender, EventArgs e)
        {

            rezgecelemeodaid.Text = "1";

        }

        protected override Type GetEntityType()
        {
            return typeof(Rez);
        }

        protected override string[] GetIncler()
        {
            // Each dotted path starts from Rez and goes down one step per segment, for example
            // "Gecelemeler.Hesayrler.Rate" passes through Gecelemeler and then Hesayrler.
            return new string[]{"RezOzellik", "RezOzellik.Ozellik", "Gecelemeler", "Gecelemeler.GecelemeMusteriler", 
            "Rateler", "Gecelemeler.FiyatPlanlar", "Gecelemeler.GecelemeMusteriler.Musteri", "RezDetayEk", 
            "Gecelemeler.GecelemeDetayEk", "Gecelemeler.Hesayrler", "Gecelemeler.Hesayrler.KonumHamFiyat", 
            "Gecelemeler.Hesayrler.Rate", 
            "Foliolar","Foliolar.Hareketler", "Foliolar.Hareketler.Depkod", "Foliolar.Hareketler.KaynakFolio", "Foliolar.Fatura", "Foliolar.Hareketler.Doviz", "Foliolar.Hareketler.Kdv"}
;
        }


        public override void DataSourceAt()
        {
            RezViewer _RezView = (RezViewer)ViewModel;
            // No is filled, when the model has none yet, before the binding source is set, so the
            // bound No field shows it from the start; a stored number is kept.
            if (_RezView.rez.No == 0) _RezView.rez.No = _RezView.rez.rezfisnoal();
            rezViewerBindingSource.DataSource = _RezView;
        }

     

        private void Init()
        {
            InitializeComponent();
            // Interface types collect in CikmayacakMetodlar, and some are added more than once.
            // IEkle and ICoutIptal are added only outside design mode.
            CikmayacakMetodlar.Add(typeof(IFiyatHesapla));
            CikmayacakMetodlar.Add(typeof(IExtraFolioAc));
            CikmayacakMetodlar.Add(typeof(IHesayrAc));
            CikmayacakMetodlar.Add(typeof(IGecelemeAc));
            CikmayacakMetodlar.Add(typeof(IRoomChange));
            CikmayacakMetodlar.Add(typeof(IExtention));
            CikmayacakMetodlar.Add(typeof(IFiyatHesapla));
            if (!DesignMode)
            {
                CikmayacakMetodlar.Add(typeof(IEkle));
                CikmayacakMetodlar.Add(typeof(IExtraFolioAc));
                CikmayacakMetodlar.Add(typeof(IRoomChange));
                CikmayacakMetodlar.Add(typeof(ICoutIptal));
                CikmayacakMetodlar.Add(typeof(IExtention));
            }

        }

        public object panel { get; set; }
        /// <summary>
        /// panel is public and typed object, so assigning anything that is not a panendeg makes
        /// this cast throw.
        /// </summary>
        public panendeg paneldeg
        {
            get
            {
                return ((panendeg)panel);
            }
        }

        /// <summary>
        /// The first call creates the panel, leaves it hidden and adds it to the form. Any later
        /// call only makes the existing panel visible again.
        /// </summary>
        public void PanelEkle()
        {
            if (panel == null)
            {
                panel = new panendeg();

                DevExpress.XtraEditors.GroupControl panelControl1 = paneldeg.panelmus;

                panelControl1.Enter += Panelmus_Enter;
                panelControl1.Leave += Panelmus_Leave;
                panelControl1.Location = new System.Drawing.Point(820, 1);
                panelControl1.Name = "panelControl1";
                panelControl1.Size = new System.Drawing.Size(300, 550);
                panelControl1.TabIndex = 0;
                panelControl1.Text = "Önerilen Profiller";
                panelControl1.AutoScroll = true;
                panelControl1.Scroll += Panelmus_Scroll;
                panelControl1.Visible = false;
                this.Controls.Add(panelControl1);
            }

            else
                paneldeg.panelmus.Visible = true;
        }

        private void Panelmus_Leave(object sender, EventArgs e)
        {

            // The panel hides as soon as focus leaves it.
            paneldeg.panelmus.Visible = false;

        }


        private void Panelmus_Enter(object sender, EventArgs e)
        {


        }

        private void Panelmus_Scroll(object sender, XtraScrollEventArgs e)
        {

            // Repaints the panel after each scroll so its contents redraw at the new offset.
            paneldeg.panelmus.Invalidate();

        }



        public override void BasedenView()
        {
           

            RezView = new RezViewer();
            // rez is the form's AnaModel itself, so the defaults set below apply to that model.
            RezView.rez = (Rez)AnaModel;
            RezView.geceleme = RezView.rez.DefGeceleme();
            RezView.rez.GuncellemeTarihi = DateTime.Now;
            // Type is fixed to Ontanimli just below, and this lock keeps the user from changing
            // it.
            rezTuruComboBoxEditRenvivel.ReadOnly = true;
            RezView.rez.Status = TipRezStatus.Provisional;
            RezView.rez.Turu = RezTuru.Ontanimli;

            RezView.geceleme.SetHataAlici(RezView.rez, null);

            // The designer binds editors to rez.RezDetayEk and geceleme.GecelemeDetayEk members,
            // so both objects are created here when they are missing. This happens before
            // SetHataAlici is called on them.
            if (RezView.rez.RezDetayEk == null) RezView.rez.RezDetayEk = new RezDetayEk();

            RezView.rez.RezDetayEk.SetHataAlici(RezView.rez, null);
            if (RezView.geceleme.GecelemeDetayEk == null) RezView.geceleme.GecelemeDetayEk = new GecelemeDetayEk();
            RezView.geceleme.GecelemeDetayEk.SetHataAlici(RezView.rez, null);

            // DataSourceAt reads this value back and casts it to RezViewer.
            ViewModel = RezView;
        }
        



        public override void OnKaydet(object sender, EventArgs e)
        {
          base.OnKaydet(sender, e);
       }

    }
}
