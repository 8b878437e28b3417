/*
 * Base user control for one entry row that holds either a map model (TekModel) or a base model
 * (TekModelapo), and setting either one runs the ModelDegisti hook. Its inspect button attaches a
 * saved model to the hosting BaseTanimForm's data context, opens the model's editor through
 * ModelIncele and then calls RefreshData(true). Its add button asks the parent MCokluBase for a
 * new empty row. ProcessCmdKey decides whether the add button can take focus, and while a
 * suggestion pane is open it routes arrow, Escape, Shift+Enter and Ctrl+Enter keys to the
 * suggestion list. Most members are empty virtual hooks that subclasses fill in.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Extensions;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Velrevex.Base.Components
{
    public partial class MTekBase : XtraUserControl, IRenvivelControl
    {
        IRenvivelMap _tekmodel;

        public IRenvivelMap TekModel
        {
            get { return _tekmodel; }
            set
            {
                // The hook runs on every assignment, including null or the same value.
                _tekmodel = value; ModelDegisti();

            }
        }
        Velrevex.Data.Model.BaseModel _tekmodelapo;
        public Velrevex.Data.Model.BaseModel TekModelapo
        {
            get { return _tekmodelapo; }
            set
            {
                _tekmodelapo = value; ModelDegisti();
                // This needs at least one data binding on the control, because index 0 is read
                // right after ModelDegisti runs.
                this.DataBindings[0].WriteValue();
            }
        }
        public LayoutControlItem LayoutControlItem;
        public MCokluBase MCoklu;
        /// <summary>
        /// ProcessCmdKey compares this with MCoklu.TekController.Count, so a value equal to the
        /// count marks the last row.
        /// </summary>
        public int sira { get; set; }

        bool _bos;
        public bool bos
        {
            get { return _bos; }
            set
            {
                // The setter only assigns the value and has no other side effect.
                if (_bos != value)
                {
                    _bos = value;
                }
            }
        }

        IControlService _controlSer;

        /// <summary>
        /// Hidden stops the designer from writing this service into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer
        {
            get { return _controlSer; }
            set { _controlSer = value; }
        }


        /// <summary>
        /// ProfilBagla, IsmiKopyala and ModelIncele2 call this directly with a string as sender
        /// ("ATLA", "ATLAKOPYA", "Inceledengeldi"), so overrides can tell which caller ran it apart
        /// from a real Leave event.
        /// </summary>
        public virtual async void MTekBase_Leave(object sender, EventArgs e)
        {
            
        }

        public virtual void ModelDegisti()
        {

        }

        //SuggestPane
        public Forms.BaseForm BaseSuggestpane;
        /// <summary>
        /// ProcessCmdKey reads SelectedIndex and ItemCount from this list while BaseSuggestpane is
        /// visible.
        /// </summary>
        public ListBoxControl BaseSuggestListe;
        public BilgiGostermeTasklari BaslatilanBilgiTaski;
        public bool eskimus = false;
        public bool idilebaglandi = false;
        /// <summary>
        /// Tracks whether the Leave handler is attached, so leaveekle and leavecikar never
        /// subscribe or remove it twice.
        /// </summary>
        bool leaveeklendi = false;
        //SuggestPane

        public MTekBase()
        {
            InitializeComponent();

        
        }


        public virtual void idsizkopya(object obj)
        {

        }

        public virtual void idlibagla(object obj, bool merge = false)
        {

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes modifier bits, so this matches only Enter or Tab pressed with no
            // modifiers.
            if ((keyData == Keys.Return) | (keyData == Keys.Tab))
            {
                // Example: sira 3, three controllers and bos false gives the last row, so the add
                // button joins the tab order; every other row skips it.
                if (MCoklu != null && sira == MCoklu.TekController.Count && !bos)
                {
                    Bekle.TabStop = true;
                }
                else
                {
                    Bekle.TabStop = false;
                }
            }

            //SuggestPane
            if (BaseSuggestpane == null || !BaseSuggestpane.Visible)
                return base.ProcessCmdKey(ref msg, keyData);
            //suggesttan sonra aşağı ve yukarı okların el alınması
            if (keyData == Keys.Up)
            {
                // If the selection is below the first item, the key is passed to WndProc and
                // marked handled; at the top the pane closes and the key falls through to the base
                // handler.
                if (BaseSuggestpane.Visible && BaseSuggestListe.SelectedIndex > 0)
                {
                    WndProc(ref msg);
                    return true;
                }
                else
                {
                    BaseSuggestpane.Visible = false;
                }
            }
            if (keyData == Keys.Down)
            {
                // Example: with 5 items, index 3 moves down, while at index 4 the pane hides and
                // the key continues to the base handler.
                if (BaseSuggestpane.Visible && BaseSuggestListe.SelectedIndex < BaseSuggestListe.ItemCount - 1)
                {
                    WndProc(ref msg);
                    return true;
                }
                BaseSuggestpane.Hide();

            }
            if (keyData == Keys.Escape)
            {
                BaseSuggestpane.Hide();
                return true;
            }
            // A flags enum's ToString gives "Return, Shift" for Return combined with Shift.
            if (keyData.ToString() == "Return, Shift") // shift + enter
            {
                // The range check keeps SelectedIndex -1, meaning nothing is selected, from
                // reaching idsizkopya.
                if (BaseSuggestListe.Visible && BaseSuggestListe.SelectedIndex < BaseSuggestListe.ItemCount && BaseSuggestListe.SelectedIndex >= 0)
                {
                    idsizkopya(BaseSuggestListe.SelectedItem);
                    BaseSuggestpane.Hide();
                    ActiveControl.SelectNextControl(ActiveControl, true, true, true, true);
                }
                else
                {
                    BaseSuggestpane.Hide();
                }
            }
            if (keyData.ToString() == "Return, Control")
            {
                if (BaseSuggestListe.Visible && BaseSuggestListe.SelectedIndex < BaseSuggestListe.ItemCount && BaseSuggestListe.SelectedIndex >= 0)
                {
                    idlibagla(BaseSuggestListe.SelectedItem);
                    BaseSuggestpane.Hide();
                    // Here focus moves past this whole control on the form, whereas the
                    // Shift+Enter branch moves only from the active inner control.
                    FindForm().SelectNextControl(this,true, true, true, true);
                }
                else
                {
                    BaseSuggestpane.Hide();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }


        public virtual void OncekiMusAt()
        {

        }

        public virtual void ProfilBagla(object obj, bool merge = false)
        {
            // Order: the previous link is cleared first, then the new object is bound, then the
            // leave hook runs with "ATLA".
            OncekiMusAt();
            idlibagla(obj, merge);
            MTekBase_Leave("ATLA", new EventArgs());
        }

        public virtual void IsmiKopyala(object obj)
        {
            idsizkopya(obj);
            MTekBase_Leave("ATLAKOPYA", new EventArgs());
        }

        public virtual void ModelUpdate(object obj)
        {
            IEdit iedit = (IEdit)obj;
            IRenvivelParam iasyaparam = new BasitParams();
            // A cast to IEdit throws InvalidCastException for objects that do not implement it.
            iedit.IEditRun(ref iasyaparam, iedit.DefEditor());
        }

        protected virtual void RefreshData(bool modeldengeldi = false)
        {

        }

        private async void BIncele_Click(object sender, EventArgs e)
        {
            if (TekModel != null)
            {
                // A null sub model makes ?.Id compare as false, so only models with a positive Id
                // are attached to the form's context.
                if (TekModel.GetAltModel()?.Id > 0)
                {
                    ((BaseTanimForm)FindForm()).AnaModel.GetRep(false)._dbContext.Set<Musteri>().Attach((Musteri)TekModel.GetAltModel());
                }
                if (ModelIncele(TekModel))
                {
                }
                // The true flag tells overrides that the refresh follows an inspection.
                RefreshData(true);
            }

            if (TekModelapo != null)
            {
                if (TekModelapo?.Id > 0)
                {
                    ((BaseTanimForm)FindForm()).AnaModel.GetRep(false)._dbContext.Set<Musteri>().Attach((Musteri)TekModelapo);
                }
                if (ModelIncele(TekModelapo))
                {
                }
                RefreshData(true);
            }

        }


        public virtual async Task LeaveIslem(object sender, EventArgs e)
        {

        }

        public void leaveekle()
        {
            if (!leaveeklendi)
            {
                leaveeklendi = true;
                this.Leave += new System.EventHandler(this.MTekBase_Leave);
            }
        }

        public void leavecikar()
        {
            if (leaveeklendi)
            {
                leaveeklendi = false;
                this.Leave -= new System.EventHandler(this.MTekBase_Leave);
            }
        }

   

        private void BCikar_Click(object sender, EventArgs e)
        {
            MTekSil(this);
        }

        private void Bekle_Click(object sender, EventArgs e)
        {
            // BosEkle returns the new empty row, which then gets focus.
            MCoklu.BosEkle(this).Focus();
        }
        public virtual void MTekSil(MTekBase mtekbase)
        {

        }
        public virtual bool ModelIncele(IRenvivelMap Model)
        {
            return false;
        }
        protected VelrevexContext Context
        {
            get
            {
                // This returns null when there is no form or when AnaModel or aktifrep is null.
                return (VelrevexContext)((BaseTanimForm)FindForm())?.AnaModel?.aktifrep?._dbContext;
            }
        }
        public virtual bool ModelIncele(Velrevex.Data.Model.BaseModel Model)
        {
            IEdit iedit = (IEdit)Model;
            IRenvivelParam ıasyaparam = new BasitParams();
            // The editor receives TekModelapo as the model to open without saving, plus this
            // control as "DurdurTask" and the shared context; the result is always false.
            ıasyaparam.PutParam("KaydetsizAcılacakModel", TekModelapo);
            ıasyaparam.PutParam("DurdurTask", this);
            ıasyaparam.PutParam("Context", Context);
            iedit.IEditRun(ref ıasyaparam, iedit.DefEditor());
            return false;
        }
        public virtual bool ModelIncele2<T>(IBaseModel Model, bool Attachsiz) where T : IBaseModel
        {
            IEdit iedit = (IEdit)Model;
            IRenvivelParam ıasyaparam = new BasitParams();
            ıasyaparam.PutParam("DurdurTask", this);
            // Attachsiz chooses between asking the editor for a dialog and handing it this form's
            // context.
            if (Attachsiz)
            {
                ıasyaparam.PutParam("ShowDialogmu", 1);
            }
            else
            {
                ıasyaparam.PutParam("Context", Context);
            }
            iedit.IEditRun(ref ıasyaparam, iedit.DefEditor());
            return false;
        }
        public virtual bool ModelIncele2<T, U>(IRenvivelMap Model) where T : IRenvivelMap where U : IBaseModel
        {
            // The leave hook runs first; the editor parameters come from TekModel, while only the
            // editor itself comes from the Model argument.
            MTekBase_Leave("Inceledengeldi", new EventArgs());
            IEdit iedit = (IEdit)Model.GetAltModel();
            IRenvivelParam ıasyaparam = new BasitParams();
            ıasyaparam.PutParam("KaydetsizAcılacakModel", TekModel.GetAltModel());
            ıasyaparam.PutParam("IASYAMAP", TekModel);
            ıasyaparam.PutParam("GelenRez", ((MTekMusteri)this)?.AnaFormFrez);
            ıasyaparam.PutParam("DurdurTask", this);
            ıasyaparam.PutParam("Context", Context);
            iedit.IEditRun(ref ıasyaparam, iedit.DefEditor());
            return false;
        }
    }
}
