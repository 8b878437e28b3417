/*
 * Serves as the shared base for record-editing windows. It holds the record being edited in
 * baseentity and the displayed model in AnaModel, wires that model to the form's error and note
 * display, builds the function buttons from it, and routes each button to a permission check and
 * an operation on the record. Most operations follow one shape: a ...Runable call on an interface
 * that baseentity is cast to decides whether the operation is offered, and the matching ...Run
 * call performs it, after which several of them show a success message and close. When the form is
 * opened from a list, Gelengrid supplies ListeGit and the owner window, so the bottom navigator
 * can step through the list's rows. Closing goes through OnFormClosing, which asks about unsaved
 * tracked changes, undoes them once leaving is confirmed, and detaches the form from the model and
 * the grid.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.LookAndFeel;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Threading;
using System.Windows.Forms;
namespace Velrevex.Base.Forms
{    
    public partial class BaseTanimForm : BaseForm, IEditForm
    {
        //  Class TEMEL TANIMLAR
        public BaseModel baseentity;
 
        /// <summary>
        /// NotInterface is passed to NotOku each time a model with a positive Id is assigned.
        /// Change it before setting AnaModel for it to take effect.
        /// </summary>
        public Action OzelAction = null;
        public Type NotInterface = typeof(IEdit);
        /// <summary>
        /// Backing field for AnaModel. Only the AnaModel setter writes it, so every model change
        /// passes through the unsubscribe, note read and button rebuild done there.
        /// </summary>
        private IBaseModel _AnaModel;
        /// <summary>
        /// Cancellation source of the most recent note read. It is cancelled and replaced on each
        /// new read, so a token handed to an earlier NotOku call is signalled once a newer record
        /// with a positive Id arrives.
        /// </summary>
        protected CancellationTokenSource Ctsource;

        /// <summary>
        /// When true, the form does not register as error receiver, hides the function buttons and
        /// skips the exit question.
        /// </summary>
        public bool Icform = false;

        /// <summary>
        /// Panel docked at the bottom that hosts ListeNavigator. InitializeComponent creates both
        /// hidden, so list navigation is not visible until something sets Visible on them.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl pcNavigation;
        /// <summary>
        /// Navigator whose First, Last, Next and Prev buttons drive ListeGit. The
        /// IEditForm.ListeNavigator property exposes this same field and accepts only this concrete
        /// type.
        /// </summary>
        public Velrevex.DesktopUtil.RenvivelNavigator ListeNavigator;
        /// <summary>
        /// Designer container released in Dispose. InitializeComponent in this class does not
        /// create it, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region ListeBinding        
        /// <summary>
        /// The list grid this form was opened from. The Gelengrid setter writes it and derives
        /// ListeGit and the owner form from it. While it is null, the binding-context handler
        /// leaves the navigator position alone.
        /// </summary>
        public IListeGrid _gelengrid;
        /// <summary>
        /// Set by the navigator buttons before ListeGit is called: 0, -1 or 1.
        /// </summary>
        public int navpos = 0;

        /// <summary>
        /// The body is empty, so calling this attaches nothing. The attachment the rest of the form
        /// relies on happens in the Gelengrid setter.
        /// </summary>
        public void ListeBagla(IListeGrid LG)
        {
            
        }
        /// <summary>
        /// The body is also empty. The form leaves the grid's UpdateForm chain in OnFormClosing
        /// instead.
        /// </summary>
        public void ListeCoz()
        {
          
        }
        
        /// <summary>
        /// Moves the source list in a GitYon direction. The Gelengrid setter binds it to the grid's
        /// ListeGit method, and ListeNavigator_ButtonClick invokes it, so it is null until a grid
        /// has been attached.
        /// </summary>
        public ListeGit ListeGit { get; set; }



        /// <summary>
        /// The handler this form added to the grid's UpdateForm chain. When it is set,
        /// OnFormClosing removes exactly this delegate from Gelengrid.UpdateForm.
        /// </summary>
        public UpdateForm UpdateDelegate { get; set; }

        /// <summary>
        /// Data context for this form. The constructor creates a new VelrevexContext at run time
        /// only, so in the designer this stays unset.
        /// </summary>
        public IRenvivelDBContext FormContext { get; set; }
        /// <summary>
        /// The model the form displays and subscribes to. The operation buttons work on baseentity
        /// instead, which is a separate field, so the two have to be kept pointing at the intended
        /// records.
        /// </summary>
        public IBaseModel AnaModel
        {
            get
            {
                return _AnaModel;
            }
            // The order matters here. The outgoing model is detached (error receiver and note
            // display) before the new one is stored, and the new one is wired up before buttons
            // are built from it. Assigning the same instance again skips only the unsubscribe:
            // notes are read again and the buttons are rebuilt.
            set
            {
                // Inner forms were never registered as error receiver, so the unsubscribe is
                // skipped for them as well. This keeps registration and removal balanced under the
                // same Icform test used further down.
                if (_AnaModel != value)
                    if (_AnaModel != null && !Icform )
                        _AnaModel.UnSetHataAlici(this);
                // The getter still returns the outgoing model at this point, so this clears the
                // outgoing model's NotGosterici, not the new one's. Any model assigned here must
                // be an EnBaseModel, or the cast throws InvalidCastException.
                if (AnaModel != null)
                ((EnBaseModel)_AnaModel).NotGosterici = null;
                // From this line on, the getter returns the new model. Every later read of
                // AnaModel in the setter, including the one passed to btnolustur, therefore sees
                // the incoming value.
                _AnaModel = value;
                // The incoming model reports its notes to this form. With a null value nothing is
                // attached, and the outgoing model has already been cleared above, so no model
                // points at the form.
                if (_AnaModel != null)
                    ((EnBaseModel)_AnaModel).NotGosterici = this;
                
                // Only models that implement INotluModel start a note read. The is test also
                // rejects null, so a null assignment never reaches the cancellation logic.
                if (_AnaModel != null && _AnaModel is INotluModel)
                {

                    // Notes are read only for records with a positive Id. A model with Id 0 or
                    // below leaves NotOkumaTask as it was, and the earlier read is not cancelled
                    // either.
                    if (_AnaModel.Id>0)
                    {
                        // Cancelling the previous source signals a read that is still running for
                        // the previous model. A new source is made every time because a cancelled
                        // CancellationTokenSource cannot be reset.
                        if (Ctsource!=null)
                        {
                        Ctsource.Cancel();
                        }
                        Ctsource = new CancellationTokenSource();
                        // The read is not awaited, so the setter returns while notes may still be
                        // loading. NotOkumaTask keeps the task of the latest read, and
                        // NotInterface is read at this moment, so changing it later affects only
                        // the next assignment.
                        NotOkumaTask =_AnaModel.NotOku(NotInterface, Ctsource.Token);
                    }
                }

                // Registers the form as the model's error receiver. It pairs with UnSetHataAlici
                // at the top of this setter and in both branches of OnFormClosing, and all of them
                // use the same Icform guard.
                if (_AnaModel != null && !Icform)
                    _AnaModel?.SetHataAlici(this);


                // Inner forms (Icform) never register as error receiver and get no function
                // buttons. FrmFolio is matched only by its type name: it keeps the button panel
                // visible but skips building buttons here, so renaming that class changes this
                // path.
                if (Icform == false)
                {
                    // k opens a span labelled "Func" that bitir closes after the buttons are
                    // built. It wraps only the non-inner path.
                    zamanla k = new zamanla("Func");
                    if (this.GetType().Name != "FrmFolio")
                    {
                        // The buttons are rebuilt from the model on every assignment. This branch
                        // has no null test, so a null model is passed too, for example when
                        // OnFormClosing clears AnaModel.
                        funcButon1.btnolustur(AnaModel, this);
                    }


                    // Closes the span opened by the zamanla created above.
                    k.bitir();
                }
                else
                    funcButon1.Visible = false;


            }
        }
        /// <summary>
        /// FuncUpdateBagla and FuncUpdateCoz must be called in pairs. Delegate.Remove matches on
        /// target and method, so the new Action built in FuncUpdateCoz removes the one added here.
        /// Calling Bagla twice adds two entries, and a single Coz removes only one. Removing an
        /// entry that is absent leaves the list unchanged.
        /// </summary>
        public void FuncUpdateBagla()
        {
            // OnburoParams.LoginUser must be a Kullanici, or the cast throws.
            Kullanici k=(Kullanici)OnburoParams.LoginUser;
            // Delegate.Combine appends this form's button refresh to the logged-in user's
            // YetkiUpdateler chain. When the chain is still null, Combine returns the new delegate
            // alone. Invoking the chain then refreshes the buttons of every form that has bound
            // itself this way.
            k.YetkiUpdateler =(Action)Delegate.Combine(k.YetkiUpdateler, new Action(funcButon1.YetkiUpdateler));
        }
        public void FuncUpdateCoz()
        {
            Kullanici k = (Kullanici)OnburoParams.LoginUser;
            // Delegate.Remove returns null once the last handler is gone, so YetkiUpdateler
            // becomes null again after the final form unbinds. Code that invokes it has to allow
            // for that.
            k.YetkiUpdateler = (Action)Delegate.Remove(k.YetkiUpdateler, new Action(funcButon1.YetkiUpdateler));
        }
        /// <summary>
        /// The source grid. Setting it also sets ListeGit and the owner form, so it has to be
        /// assigned before any navigator button is pressed.
        /// </summary>
        public IListeGrid Gelengrid
        {
            get
            {
                return _gelengrid;
            }
            // A null grid throws at the ListeGit line after _gelengrid has already been set to
            // null. The grid's parent form becomes the owner, so this window stays in front of
            // that form and is minimized with it.
            set
            {
                try
                {
                    // The field is stored before the delegate and owner are derived, so when the
                    // later lines throw, the new value is already recorded.
                    _gelengrid = value;
                    // The delegate is bound to the grid instance given here, so navigation keeps
                    // acting on this grid even if another object takes its place in the list
                    // window.
                    ListeGit = new ListeGit(_gelengrid.ListeGit);
                    // Casting ParentForm to Form requires the grid's parent to be a Windows Forms
                    // Form. Any other parent makes this cast throw after ListeGit has already been
                    // set.
                    base.Owner = (Form)_gelengrid.ParentForm;
                }
                catch (Exception exp)
                {

                    // A bare throw rethrows the caught exception with its original stack trace, so
                    // callers see where in the setter it failed.
                    throw;
                }
            }
        }
        public List<Type> CikmayacakMetodlar = new List<Type>();
        #endregion                    
        #region IEditForm

        /// <summary>
        /// Only an RenvivelNavigator is accepted, and any other INavigator fails the cast.
        /// </summary>
        INavigator IEditForm.ListeNavigator {
            get
            {
                // Returns the concrete navigator typed as INavigator, so readers through IEditForm
                // get the same instance the form uses.
                return this.ListeNavigator;
            }
            set
            {
                try
                {
                    ListeNavigator = (RenvivelNavigator)value;
                }
                catch (Exception exp)
                {

                    throw;
                }
            }
        }

   




        #endregion
    }
    public partial class BaseTanimForm
    {
        /// <summary>
        /// Construction runs in this order: designer controls first, then the data context, then
        /// event wiring. The handlers on ListeNavigator can only be attached after
        /// InitializeComponent has created it.
        /// </summary>
        public BaseTanimForm()
        {
            InitializeComponent();
            // DesignMode is still false inside a constructor, so IsInDesignMode also checks
            // LicenseManager and the devenv process. The data context is created only at run time.
            if (!IsInDesignMode)
            {
                // Each form instance gets its own VelrevexContext. It is not shared with other
                // forms from here.
                FormContext = new VelrevexContext("iki");
            }
                // OnFormKeyDown handles Escape closing and the function-button shortcuts for this
                // form.
                this.KeyDown += new KeyEventHandler(OnFormKeyDown);

            // Navigator clicks go to ListeNavigator_ButtonClick, which sets navpos and then calls
            // ListeGit with a direction.
            this.ListeNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.ListeNavigator_ButtonClick);
            // Moves the navigator to the focused row of the source list whenever the navigator's
            // binding context changes. Nothing happens when no grid is attached.
            this.ListeNavigator.BindingContextChanged += new System.EventHandler(this.ListeNavigator_PaddingChanged);


            // The Id is added to the title in the Shown handler rather than in the constructor,
            // because AnaModel is normally assigned after construction and is present only by the
            // time the form is shown.
            this.Shown += BaseTanimForm_Shown;
        }

        private void BaseTanimForm_Shown(object sender, EventArgs e)
        {
            // Shown fires once, so the title carries the Id of the model present at that moment. A
            // later AnaModel change does not update it.
            if (AnaModel !=null)
            {
                // For example, a form titled "Rez" whose model has Id 15 becomes "Rez -Id:15". A
                // model with Id 0 gets " -Id:0".
                this.Text = this.Text + " -Id:" + AnaModel.Id.ToString(); 
            }
        }

        private void ListeNavigator_PaddingChanged(object sender, EventArgs e)
        {
            // The grid's FocusedRowHandle is used directly as the navigator position, so row
            // handles and navigator positions have to count rows the same way for the two to line
            // up.
            if (_gelengrid != null)
                this.ListeNavigator.Position = _gelengrid.FocusedRowHandle;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Calling the base first raises FormClosing for subscribers. The value of Cancel that
            // they leave decides which branch below runs.
            base.OnFormClosing(e);
            // This branch runs when base handling has already set Cancel. It clears the notes
            // panel, removes error marks from controls for failed or warning FormValidate results,
            // and detaches from the model. It then sets AnaModel to null, which runs the setter
            // again with a null model.
            if (e.Cancel)
            {
                // GetDockPanel has to return an RenvivelNotDock for "Notlari". "as" yields null
                // otherwise, and Temizle then throws.
                RenvivelNotDock PopDoc = GetDockPanel("Notlari") as RenvivelNotDock;
                // Empties the notes dock of this record's notes before the model is detached.
                PopDoc.Temizle();
                // A hard cast, so a model that is not an EnBaseModel throws here. A null model
                // passes through as null, and the ?. chain below then yields null.
                EnBaseModel model = (EnBaseModel)AnaModel;
                // This is null only when there is no model or no result list. Results that passed
                // without a warning are left out.
                var hatalar = model?.ModelResultList?.Tumhatalar.Where(s => s is FormValidate && (!((FormValidate)s).sonuc || ((FormValidate)s).warning));
                if (hatalar != null)
                {
                    // The loop variable is typed FormValidate, which the Where filter has already
                    // ensured for every item, so the implicit cast in foreach cannot fail.
                    foreach (FormValidate s in hatalar)
                    {
                        RenvivelHataDock doc = GetDockPanel(s.uniquetext) as RenvivelHataDock;
                        // KontrolBul looks up the control bound to the property named in the
                        // result. A property with no bound control yields null and is skipped.
                        IRenvivelControl c = KontrolBul(s.propertyname);
                        if (c != null)
                        {
                            // HataKaldir removes the error mark that the failed or warning
                            // validation left on that control.
                            c.ControlSer.HataKaldir();
                        }
                    }
                }
                if (AnaModel != null && !Icform)
                    AnaModel.UnSetHataAlici(this);
                // The setter runs with null here. It clears the old model's NotGosterici and, on
                // non-inner forms, calls btnolustur with a null model.
                AnaModel = null;
                
            }
            else
            {
                // The model is detached before the exit question is asked, so the detachment also
                // takes effect when the close is then cancelled.
                if (AnaModel != null&&!Icform )
                    AnaModel.UnSetHataAlici(this);
                // With kaydetsiz set, neither the exit question nor UndoChanges runs. Inner forms
                // skip only the question, and their pending changes are still undone.
                if (!kaydetsiz)
                { 
                    // Setting Cancel keeps the form open when cikiskontrol reports No or Cancel.
                    if (!Icform && !cikiskontrol())
                    {
                        e.Cancel = true;
                        // Returning here also skips the undo and the grid detachment below, so the
                        // still-open form stays in the grid's UpdateForm chain.
                        return;
                    }
                    // This runs only after leaving is confirmed, so a cancelled exit keeps the
                    // user's edits in place.
                    VelrevexDbManager.Instance.UndoChanges(baseentity);
                }

                // Delegate.Remove drops this form's handler from the grid's UpdateForm chain.
                // Gelengrid must be set whenever UpdateDelegate is, or this line throws.
                if (UpdateDelegate != null)
                {
                    // Removing the stored delegate works because Delegate.Remove matches on target
                    // and method. After this, the grid no longer calls back into the closing form.
                    Gelengrid.UpdateForm =(UpdateForm)Delegate.Remove(Gelengrid.UpdateForm, UpdateDelegate);
   
                }
            }
        }
        /// <summary>
        /// Pattern used throughout: each ...Runable, ...Izin or ...Yapabilirmi method asks
        /// baseentity whether an operation is allowed, and the matching On... method runs it with a
        /// fresh BasitParams. The hard casts throw InvalidCastException when baseentity lacks the
        /// interface. A null baseentity throws NullReferenceException.
        /// </summary>
        public virtual bool LogGorebilirmiyim()
        {
            IRenvivelParam ia = new BasitParams(); 
            return ((ILogGor)baseentity).ILogGorRunable(ref ia);
        } 
        public virtual bool Kapatabilirmiyim()
        {
            IRenvivelParam ia = new BasitParams(); 
            return ((IKapat)baseentity).IKapatRunable(ref ia);
        }
        /// <summary>
        /// The base form never offers a new record. Forms that do must override this.
        /// </summary>
        public virtual bool YeniKayitAcabilirmi()
        {
            return false;
        }
        /// <summary>
        /// There are two gates for each operation and table pair. A program password dialog appears
        /// when a non-empty Sifre is configured, then a user password dialog when Yetki is true.
        /// Declining either dialog returns false. With no ProSifreleri, or no entry for the pair,
        /// both gates are skipped and the method returns true.
        /// </summary>
        public static bool ProgramSifreIslem(int IslemId,int TabloId)
        {
            bool ilksifre = true;
            // A missing ProSifreleri, a missing entry or a null Sifre all collapse to an empty
            // string through ?. and ??. The length is then 0, and the program password dialog is
            // skipped.
            if ((OnburoParams.ProSifreleri?.IslemYetki(IslemId,TabloId)?.Sifre??"").Length>0)
            {

            // IslemYetki is looked up again instead of reusing the earlier result, so a single
            // call of ProgramSifreIslem queries it up to four times, once for each condition and
            // dialog.
            if (new ProgramSifre(OnburoParams.ProSifreleri?.IslemYetki(IslemId, TabloId)).ShowDialog() == DialogResult.OK) ilksifre = true;else return false;
            }
            // A nullable comparison: a missing entry gives null, which is not equal to true, so
            // the user password dialog is skipped as well.
            if ( OnburoParams.ProSifreleri?.IslemYetki(IslemId, TabloId)?.Yetki==true)
            {
                // The user password dialog receives the same permission entry that the program
                // password dialog received.
                if (new UserSifre(OnburoParams.ProSifreleri?.IslemYetki(IslemId, TabloId),false).ShowDialog() == DialogResult.OK) ilksifre = true;else return false;
            }

            // Reached only when every configured gate was passed, or when none was configured for
            // this operation and table.
            return true;
        }
        /// <summary>
        /// The result of IKapatRun does not stop the form from closing. Close always follows and
        /// goes through OnFormClosing, which may still ask about unsaved changes.
        /// </summary>
        public virtual void OnKapat(object sender, EventArgs e)
        {
            // With no baseentity, the close operation on the record is skipped and the form just
            // closes.
            if (baseentity != null)
            {
                IRenvivelParam ia = new BasitParams();
                bool result = ((IKapat)baseentity).IKapatRun(ref ia);
            }
            this.Close();
        }

        public virtual void OnLogGor(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // The form name FrmIslemLog is passed to the record together with the param. No
            // message or close follows.
            bool result = ((ILogGor)baseentity).ILogGorRun(ref ia, "FrmIslemLog");
        }



        public virtual void OnIslemLogGor(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Passes the same form name as OnLogGor, through the IIslemLog interface instead of
            // ILogGor.
            bool result = ((IIslemLog)baseentity).IIslemLogRun(ref ia, "FrmIslemLog");
        }

        public void OnUzakKopyalaBilgi(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // FrmUzakAktar is passed as the form name for the remote copy.
            bool result = ((IUzakKopyala)baseentity).IUzakKopyalaRun(ref ia, "FrmUzakAktar");
        }

        public bool OnUzakKopyalaBilgiIzin()
        {
            // Always offered without asking baseentity, so IUzakKopyala is needed only when the
            // run method is actually clicked.
            return true;
        }

        public virtual bool IptalYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IIptal)baseentity).IIptalRunable(ref ia);
            return result;
        }
        /// <summary>
        /// Asks for confirmation first, then passes RezIslemTipi.Iptal as "iptalnedeni". The form
        /// closes only when the operation reports success.
        /// </summary>
        public virtual void OnIptal(object sender, EventArgs e)
        {
            // The dialog offers only Yes and No, and No returns before the record is touched.
            DialogResult a = XtraMessageBox.Show("İptal Edilecektir.Emin Misiniz?","Uyarı",MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if(a==DialogResult.No) { return; }
            IRenvivelParam ia = new BasitParams();
 
            // The cancel reason is placed in the param under "iptalnedeni" before IIptalRun is
            // called.
            ia.PutParam("iptalnedeni", RezIslemTipi.Iptal);
            bool result = ((IIptal)baseentity).IIptalRun(ref ia);

            if (result)
            {
                // basarilidonus shows the success message before Close, so the message appears
                // while the form is still on screen.
                basarilidonus();
                this.Close();
            }
        }


        public virtual bool CinYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ICin)baseentity).ICinRunable(ref ia);
            return result;
        }

        /// <summary>
        /// Same shape as the other closing operations: success shows a message and closes, and
        /// failure leaves the form open.
        /// </summary>
        public virtual void OnCin(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Same check-and-run pairing as the cancel operation, through ICin, without a
            // confirmation question.
            bool result = ((ICin)baseentity).ICinRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }



        public virtual bool CinIptalYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ICinIptal)baseentity).ICinIptalRunable(ref ia);
            return result;
        }

        public virtual void OnCinIptal(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();

            // Success shows the message and closes, as with OnCin.
            bool result = ((ICinIptal)baseentity).ICinIptalRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }

        public virtual bool LoyalityAlYapabilirmi()
        {
            IRenvivelParam ia =new BasitParams();
            bool result = ((ILoyalityAl)baseentity).ILoyalityAlRunable(ref ia);
            return result;
        }

        /// <summary>
        /// Neither saves nor closes. The message tells the user to save afterwards.
        /// </summary>
        public virtual void OnLoyalityAl(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ILoyalityAl)baseentity).ILoyalityAlRun(ref ia);
            if (result)
            {
                // This message is shown before the success message from basarilidonus, so the user
                // sees two dialogs in a row and the form stays open.
                GenelStaticler.UserMessages.MesajVer("Islemi yap ve kaydet");
                basarilidonus();

            }
        }

        public virtual bool KaraListeAlYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKaraListeAl)baseentity).IKaraListeAlRunable(ref ia);
            return result;
        }

        /// <summary>
        /// After the record is blacklisted, a kaydetsiz form closes at once. Otherwise the record
        /// is saved through OnKaydet with a null sender, which always asks for confirmation.
        /// </summary>
        public virtual void OnKaraListeAl(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKaraListeAl)baseentity).IKaraListeAlRun(ref ia);
            if (result)
            {
                // A kaydetsiz form does not save here. It only reports success and closes, and
                // OnFormClosing then also skips its exit question and undo.
                if (kaydetsiz)
                {
                    basarilidonus();
                    this.Close();
                }
                else
                {
                    // A null sender means OnKaydet finds no Tag param and no AlternateIslem
                    // button. It therefore asks, saves, and on success shows the message and
                    // closes. A refusal leaves the form open with the record blacklisted but
                    // unsaved.
                    OnKaydet(null,new EventArgs());
                }
            }
        }

        public virtual bool KaraListeCikarYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKaraListeCikar)baseentity).IKaraListeCikarRunable(ref ia);
            return result;
        }

        public virtual void OnKaraListeCikar(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Unlike OnKaraListeAl, success closes at once without going through OnKaydet.
            bool result = ((IKaraListeCikar)baseentity).IKaraListeCikarRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }



        public virtual bool OnFormulAcYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFormulAc)baseentity).IFormulAcRunable(ref ia);
            return result;
        }

        public virtual void OnFormulAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // The form neither closes nor shows a message after this run, whatever the result.
            bool result = ((IFormulAc)baseentity).IFormulAcRun(ref ia);
            
        }

        public virtual bool SilRezGeriAlYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ISilRezGeriAl)baseentity).ISilRezGeriAlRunable(ref ia);
            return result;
        }
        public virtual void OnSilRezGeriAl(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Closes on success, like the other operations in this file that change the record's
            // state.
            bool result = ((ISilRezGeriAl)baseentity).ISilRezGeriAlRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }
        public virtual void OnBakimOlusturAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Success shows the message and closes this form.
            bool result = ((IBakimOlustur)baseentity).IBakimOlusturRun(ref ia);
            
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }

        public virtual bool OnBakimOlusturAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IBakimOlustur)baseentity).IBakimOlusturRunable(ref ia);
            return result;
        }
        public virtual bool OnBlokajIptalAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IBlokajIptal)baseentity).IBlokajIptalRunable(ref ia);
            return result;
        }

        public virtual void OnBlokajIptalAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // The form stays open and shows no message regardless of the outcome.
            bool result = ((IBlokajIptal)baseentity).IBlokajIptalRun(ref ia);
            
        }
        public virtual bool OnDokumanYazdirAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IDokumanYazdir)baseentity).IDokumanYazdirRunable(ref ia);
            return result;
        }

        public virtual void OnDokumanYazdirAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // No message or close follows the print run.
            bool result = ((IDokumanYazdir)baseentity).IDokumanYazdirRun(ref ia);

        }

        public virtual bool OnAcentaRezVarsayilanAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IAcentaRezVarsayilanAc)baseentity).IAcentaRezVarsayilanAcRunable(ref ia);
            return result;
        }

        public virtual void OnAcentaRezVarsayilanAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // No message or close follows this run.
            bool result = ((IAcentaRezVarsayilanAc)baseentity).IAcentaRezVarsayilanAcRun(ref ia);

        }
        public virtual bool OnVarsayilanAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IVarsayilanKaydet)baseentity).IVarsayilanAcRunable(ref ia);
            return result;
        }
        public virtual void OnVarsayilanAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // IVarsayilanKaydet supplies both the check and the run here, through its Ac methods.
            bool result = ((IVarsayilanKaydet)baseentity).IVarsayilanAcRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }
        public virtual bool OnKopyalaIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKopyala)baseentity).IKopyalaRunable(ref ia);
            return result;
        }

        public virtual void OnKopyala(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // The form stays open after copying, and nothing is shown from here.
            bool result = ((IKopyala)baseentity).IKopyalaRun(ref ia);
        }
        public virtual bool OnRezDetayBilgiIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IRezDetayBilgi)baseentity).IRezDetayBilgiRunable(ref ia);
            return result;
        }
        public virtual void OnRezDetayBilgi(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IRezDetayBilgi)baseentity).IRezDetayBilgiRun(ref ia);
        }



        public virtual bool OnKvkkSoruIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKvkkSoru)baseentity).IKvkkSoruRunable(ref ia);
            return result;
        }
        public virtual void OnKvkkSoru(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKvkkSoru)baseentity).IKvkkSoruRun(ref ia);
        }
        public virtual bool OnCekGirBilgiIzin()
        {
            IRenvivelParam ia = new BasitParams();
            // ICekGir takes an extra string argument, and the base passes an empty string both
            // here and in OnCekGirBilgi.
            bool result = ((ICekGir)baseentity).ICekGirRunable(ref ia,"");
            return result;
        }
        public virtual void OnCekGirBilgi(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ICekGir)baseentity).ICekGirRun(ref ia,"");
        }


        public virtual bool OnProfilMergeIzim()
        {
            IRenvivelParam ia = new BasitParams();
            // Asks the record through IProfilMerge, unlike OnProfilMergeIzin further down, which
            // always returns true.
            bool result = ((IProfilMerge)baseentity).IProfilMergeRunable(ref ia);
            return result;
        }
        public virtual void OnProfilMerge(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IProfilMerge)baseentity).IProfilMergeRun(ref ia);
        }
        public virtual bool OnDuzenlemeTalepIzin()
        {
            IRenvivelParam ia = new BasitParams();
            // Asks through IDuzeltmeTalep. OnDuzenlemeTalepBilgiIzin further down is a separate
            // check that always returns true.
            bool result = ((IDuzeltmeTalep)baseentity).IDuzeltmeTalepRunable(ref ia);
            return result;
        }
        public virtual void OnDuzenlemeTalep(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IDuzeltmeTalep)baseentity).IDuzeltmeTalepRun(ref ia);
        }
        public virtual bool OnShareEtIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IShareEt)baseentity).IShareEtRunable(ref ia);
            return result;
        }
        public virtual void OnShareEt(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IShareEt)baseentity).IShareEtRun(ref ia);
        }
        public virtual bool OnShareEt2Izin()
        {
            IRenvivelParam ia = new BasitParams();
            // IShareEt2 is an interface separate from IShareEt, so a record may allow one share
            // operation and not the other.
            bool result = ((IShareEt2)baseentity).IShareEt2Runable(ref ia);
            return result;
        }
        public virtual void OnShareEt2(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IShareEt2)baseentity).IShareEt2Run(ref ia);
        }
        public virtual bool OnShareCozIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IShareCoz)baseentity).IShareCozRunable(ref ia);
            return result;
        }
        public virtual void OnShareCoz(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IShareCoz)baseentity).IShareCozRun(ref ia);
        }
        public virtual bool OnCogaltIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ICogalt)baseentity).ICogaltRunable(ref ia);
            return result;
        }
        public virtual void OnCogalt(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ICogalt)baseentity).ICogaltRun(ref ia);
        }
        public virtual bool OnFiyatPlanlamaIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFiyatPlanlama)baseentity).IFiyatPlanlamaRunable(ref ia);
            return result;
        }
        public virtual void OnFiyatPlanlama(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFiyatPlanlama)baseentity).IFiyatPlanlamaRun(ref ia);
        }
        public virtual bool OnFolioKapatIzin()
        {
            IRenvivelParam ia = new BasitParams();
            // Checks IFolioKapat. The matching run, OnFolioKapat, appears further down after the
            // routing pair.
            bool result = ((IFolioKapat)baseentity).IFolioKapatRunable(ref ia);
            return result;
        }
        public virtual void OnFolioAcikHesap(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFolioAcikHesap)baseentity).IFolioAcikHesapRun(ref ia);
            
        }

        public virtual bool OnFolioAcikHesapIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFolioAcikHesap)baseentity).IFolioAcikHesapRunable(ref ia);
            return result;
        }
        public virtual void OnFolioCagir(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFolioCagir)baseentity).IFolioCagirRun(ref ia);

        }

        public virtual bool OnFolioCagirIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFolioCagir)baseentity).IFolioCagirRunable(ref ia);
            return result;
        }
        public virtual void OnFolioHesapKapat(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFolioHesapKapat)baseentity).IFolioHesapKapatRun(ref ia);
        }

        public virtual bool OnFolioHesapKapatIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFolioHesapKapat)baseentity).IFolioHesapKapatRunable(ref ia);
            return result;
        }

        public virtual void OnFaturaKullanimAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFaturaKullanimAc)baseentity).IFaturaKullanimAcRun(ref ia);
        }

        public virtual bool OnFaturaKullanimAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFaturaKullanimAc)baseentity).IFaturaKullanimAcRunable(ref ia);
            return result;
        }

        public virtual void OnFaturaIptal(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFaturaIptal)baseentity).IFaturaIptalRun(ref ia);
        }

        public virtual bool OnFaturaIptalIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFaturaIptal)baseentity).IFaturaIptalRunable(ref ia);
            return result;
        }

        public virtual void OnFaturaGoruntule(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFaturaGoruntule)baseentity).IFaturaGoruntuleRun(ref ia);
        }

        public virtual bool OnFaturaGoruntuleIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFaturaGoruntule)baseentity).IFaturaGoruntuleRunable(ref ia);
            return result;
        }

        public virtual void OnFolioRoutingYap(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // No "Form" entry is put into the param here. OnFolioRouteYap further down makes the
            // same run call with the form included.
            bool result = ((IFolioRouteYap)baseentity).IFolioRouteYapRun(ref ia);
        }

        public virtual bool OnFolioRoutingYapIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFolioRouteYap)baseentity).IFolioRouteYapRunable(ref ia);
            return result;
        }


        public virtual void OnFolioKapat(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFolioKapat)baseentity).IFolioKapatRun(ref ia);
        }
        public virtual bool CoutIptalYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ICoutIptal)baseentity).ICoutIptalRunable(ref ia);
            return result;
        }

        public virtual bool PosKartTanimlayabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IPosKartTanim)baseentity).IPosKartTanimRunable(ref ia);
            return result;
        }

        public virtual void OnCoutIptal(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ICoutIptal)baseentity).ICoutIptalRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }
        /// <summary>
        /// Unlike the other checks, a record without ISil returns false instead of throwing.
        /// </summary>
        public virtual bool SilYapabilirmi()
        {
            bool result = false;
            IRenvivelParam ia = new BasitParams();
            // as yields null both when baseentity lacks ISil and when baseentity is null, so both
            // cases return false without throwing.
            if (baseentity as ISil != null)
            {
                result = ((ISil)baseentity).ISilRunable(ref ia);
            }
            return result;
        }
        public virtual void OnSil(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Unlike SilYapabilirmi, this is a hard cast, so a record without ISil throws here.
            bool result = ((ISil)baseentity).ISilRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }

        public virtual void OnHesayr(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IHesayrAc)baseentity).IHesayrAcRun(ref ia);

        }
        public virtual void OnGeceleme(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IGecelemeAc)baseentity).IGecelemeAcRun(ref ia);

        }
        public virtual void OnNotluModel(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // The cast is applied to baseentity, not to AnaModel, even though AnaModel is the
            // model tested for INotluModel in the setter.
            bool result = ((INotluModel)baseentity).INotluModelRun(ref ia);

        }

        public virtual void OnFiyatHesapla(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFiyatHesapla)baseentity).IFiyatHesaplaRun(ref ia);

        }

        public virtual bool OnFiyatHesaplaIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFiyatHesapla)baseentity).IFiyatHesaplaRunable(ref ia);
            return result;
        }

        public virtual void OnFolioAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // The form name FrmFolio is passed to both the check and the run of IFolioGit.
            bool result = ((IFolioGit)baseentity).IFolioGitRun(ref ia,"FrmFolio");

        }

        public virtual bool OnFolioAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFolioGit)baseentity).IFolioGitRunable(ref ia,"FrmFolio");
            return result;
        }
        public virtual void OnBlokajKilit(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IBlokajKilit)baseentity).IBlokajKilitRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }

        public virtual bool OnBlokajKilitIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IBlokajKilit)baseentity).IBlokajKilitRunable(ref ia);
            return result;
        }

        public virtual void OnErkenCout(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IErkenCout)baseentity).IErkenCoutRun(ref ia);
                if (result)
                {
                    basarilidonus();
                    this.Close();
                }

        }

        public virtual bool OnErkenCoutIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IErkenCout)baseentity).IErkenCoutRunable(ref ia);
            return result;
        }

        public virtual void OnKonumUpgrade(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKonumUpgrade)baseentity).IKonumUpgradeRun(ref ia);
        }

        public virtual bool OnKonumUpgradeIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKonumUpgrade)baseentity).IKonumUpgradeRunable(ref ia);
            return result;
        }



        /// <summary>
        /// This form itself is passed in as "Form".
        /// </summary>
        public virtual void OnBilbordAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            bool result = ((IBilbordAc)baseentity).IBilbordAcRun(ref ia);

        }
        public virtual void OnOtelDefaultOlarakAta(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Like OnBilbordAc, the form itself is passed under "Form".
            ia.PutParam("Form", this);
            bool result = ((IOtelDefaultuAta)baseentity).IOtelDefaultuAtaRun(ref ia);
        }


        public virtual void OnKontenjanAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            // Besides the form, "Tip" is fixed to "Kontenjan" for this operation.
            ia.PutParam("Tip", "Kontenjan");
            bool result = ((IKontenjanAc)baseentity).IKontenjanAcRun(ref ia);

        }

        public virtual bool OnKontenjanAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKontenjanAc)baseentity).IKontenjanAcRunable(ref ia);
            return result;
        }

        public virtual bool OnBilbordAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IBilbordAc)baseentity).IBilbordAcRunable(ref ia);
            return result;
        }

        public virtual void OnUzatmaYap(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // IExtention sits behind both OnUzatmaYap and OnUzatmaYapabilirmi, and success closes
            // the form after the message.
            bool result = ((IExtention)baseentity).IExtentionRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }

        public virtual void OnDegisimYap(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // No message or close follows the IRoomChange run.
            bool result = ((IRoomChange)baseentity).IRoomChangeRun(ref ia);
        }


        public virtual bool CoutYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ICout)baseentity).ICoutRunable(ref ia);
            return result;
        }

        public virtual bool OnUzatmaYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IExtention)baseentity).IExtentionRunable(ref ia);
            return result;
        }

        public virtual bool OnDegisimYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IRoomChange)baseentity).IRoomChangeRunable(ref ia);
            return result;
        }

        public virtual bool OnExtraFolioAcYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IExtraFolioAc)baseentity).IExtraFolioAcRunable(ref ia);
            return result;
        }
        public virtual void OnExtraFolioAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IExtraFolioAc)baseentity).IExtraFolioAcRun(ref ia);

        }




        public virtual void OnCout(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Success closes after the message, as with OnCoutIptal.
            bool result = ((ICout)baseentity).ICoutRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }

        public virtual void OnPosKartTanim(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Closes after success, like OnCout.
            bool result = ((IPosKartTanim)baseentity).IPosKartTanimRun(ref ia);
            if (result)
            {
                basarilidonus();
                this.Close();
            }
        }

        /// <summary>
        /// Always true in the base form. ia is not used.
        /// </summary>
        public virtual bool KayitYapilabilrmi()
        {
            IRenvivelParam ia = new BasitParams();
            return true;
        }

        /// <summary>
        /// The base always agrees, so an AlternateIslem button closes without a check unless a form
        /// overrides this.
        /// </summary>
        public virtual bool OnKaydetsizHazirlik()
        {
            return true;
        }
        /// <summary>
        /// Saves baseentity after a confirmation question. A sender whose Tag is an IRenvivelParam can
        /// set "KaydetMesajSorma" to true to skip the question, and "SaveResult" is written back to
        /// it as true or false. With a null sender, as from OnKaraListeAl, there is no param and
        /// the question is always asked.
        /// </summary>
        public virtual void OnKaydet(object sender, EventArgs e)
        {

            // The as casts yield null for a null sender, a sender that is not a Control, or a Tag
            // that is not an IRenvivelParam. In each case gel stays null, and no SaveResult is
            // written back.
            IRenvivelParam gel = (sender as Control)?.Tag as IRenvivelParam;
            bool kaydetsizmesaj = false;
            // A missing key leaves kaydetsizmesaj false, so the question is asked. A stored value
            // has to be a bool, or the unboxing cast on the next line throws.
            if (gel?.GetParam("KaydetMesajSorma") != null)
                kaydetsizmesaj = (bool)gel.GetParam("KaydetMesajSorma");

            // sender must be null or a VelrevexSimpleButton, because any other control fails this
            // cast. An AlternateIslem button closes its form with DialogResult.OK without saving,
            // once OnKaydetsizHazirlik agrees.
            if (((Velrevex.Base.Components.VelrevexSimpleButton)sender)?.AlternateIslem == true)
            {
                if (!OnKaydetsizHazirlik())
                {
                    // Refusing here leaves the form open with nothing saved.
                    return;
                }
                ((Control)sender).FindForm().DialogResult = DialogResult.OK;
                ((Control)sender).FindForm().Close();
                // After the alternate close, nothing below runs, so no SaveResult is written to
                // gel.
                return;
            }


            bool dok = false;
            // Reads every tracked entry of the record's own context through aktifrep._dbContext.
            // cikiskontrol inspects the same context.
            foreach (DbEntityEntry dbEntityEntry in ((EnBaseModel)baseentity).aktifrep._dbContext.ChangeTracker.Entries())
            {
                // Every tracked entity must implement IBaseModel, or this cast throws before the
                // question is shown.
                var entity = (IBaseModel)dbEntityEntry.Entity;
                if ((dbEntityEntry.State == EntityState.Modified || dbEntityEntry.State == EntityState.Added))
                {
                    dok = true;
                }
            }
            if (!kaydetsizmesaj)
            {
                // SoruSor returns false on refusal, which ends the method without saving and
                // without setting SaveResult.
                bool sorumesaj = GenelStaticler.UserMessages.SoruSor("Kaydedilecektir. Emin Misiniz?", "Uyarı");
                if (!sorumesaj)
                {
                    return;
                }
            }
            IRenvivelParam ia = new BasitParams();
            // IKaydetRun is called on EnBaseModel directly, so saving needs no further interface
            // on the record, only that it is an EnBaseModel.
            bool result = ((EnBaseModel)baseentity).IKaydetRun(ref ia);
            // On failure the form stays open with the record unchanged, so the user can correct it
            // and save again.
            if (result)
            {
                if (gel == null)
                {

                }
                else gel.PutParamOverWrite("SaveResult", true);

                // The message comes before Close, and Close then runs OnFormClosing as any other
                // close does.
                basarilidonus();
                this.Close();
            }
            else
            {
                // On failure, only the caller's param learns the result, and this method itself
                // shows nothing.
                if (gel == null)
                {

                }
                else gel.PutParamOverWrite("SaveResult", false);

            }


        }

        /// <summary>
        /// For a new Rez the number is read back by Id after the operation. The row must already
        /// exist, or Rows[0] throws. Every other case gets the plain success message.
        /// </summary>
        private void basarilidonus()
        {
            // An exact type match, so a subclass of Rez gets the plain message.
            if (baseentity.GetType() == typeof(Velrevex.Data.Model.Onburo.Rez))
            {
                if (((Velrevex.Data.Model.Onburo.Rez)baseentity).yenirez)
                {
                    // The number is read from the database by the record's Id. DataSetAl returns a
                    // DataSet whose first table holds the single selected column.
                    var rezNoVerisi = Velrevex.Data.Context.baglanti.staticbag.DataSetAl("select r.no from rez r where r.id=" + ((EnBaseModel)baseentity).Id);
                    // ItemArray[0] is that single column, and it is shown in bold markup above the
                    // success text.
                    GenelStaticler.UserMessages.MesajVer("Rezervasyon No : <b>" + rezNoVerisi.Tables[0].Rows[0].ItemArray[0]?.ToString() + "</b>" + "\n" + "\n" + "İşlem Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("İşlem Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                }
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// Registered in the constructor on this form's KeyDown event.
        /// </summary>
        protected void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            // Escape does not return here. After OnKapat the same key still goes through the
            // shortcut lookup below.
            if (e.KeyValue == 27 && EscapeKapat) //esc
            {
                // OnKapat runs the record's close operation when there is a record, then closes
                // the form. Both arguments are null.
                this.OnKapat(null, null);
            }


            // The match is on the whole KeyData, so a shortcut stored with modifiers has to equal
            // key plus modifier flags, for example Ctrl+S and not S alone. Only bottom-row buttons
            // of type Buton are considered, and when several share a key the lowest ButonSira
            // wins.
            var getAllint = GenelStaticler.InterfaceListeAdi.Where(x => x.Value.ButonTip == ButonTip.Buton && x.Value.ButonYerlesim == ButonYerlesim.Alt && x.Value is InterfaceBilgileri).OrderBy(x => x.Value.ButonSira).FirstOrDefault(x=>(int)x.Value.ButonKisaYol==(int)e.KeyData);
            // A default KeyValuePair has a null Value, which is how "no shortcut matched" is
            // detected.
            if (getAllint.Value!=null)
            {
                // When no function buttons have been built, shortcuts do nothing.
                if (funcButon1.Buttonlar.Count > 0)
                {
                    if (((InterfaceBilgileri)getAllint.Value).ButonActionIzin!=null)
                    {
                        // ButonActionIzin takes the form and returns a check that is invoked at
                        // once. A false result drops the key press without clicking anything.
                        if (!((InterfaceBilgileri)getAllint.Value).ButonActionIzin(this)()) return;
                    }
                    // Only a button for that interface with non-empty text is clicked. When no
                    // such button exists, the key press is ignored.
                    var h = (Velrevex.Base.Components.VelrevexSimpleButton)funcButon1.Buttonlar.Where(x=>(x as Velrevex.Base.Components.VelrevexSimpleButton).InterfaceId== getAllint.Value.Id && (x as Velrevex.Base.Components.VelrevexSimpleButton).Text!="").FirstOrDefault();
                    // No enabled check is made here. Any button whose interface matches and whose
                    // text is not empty is clicked.
                    if (h == null) return;
                    // The button is focused before PerformClick, so focus leaves the current
                    // editor before the operation runs.
                    h.Focus();
                    (h as Velrevex.Base.Components.VelrevexSimpleButton).PerformClick();
                }
            }

        }

        /// <summary>
        /// Returns true to let the form close. Any Modified or Added entry anywhere in the record's
        /// context counts as a change, not only baseentity itself, while Deleted entries do not
        /// count. Yes lets the form close, No and Cancel keep it open, and any exception lets it
        /// close.
        /// </summary>
        public virtual bool cikiskontrol()
        {
            try
            {
                // Without a record there is nothing to compare, so leaving is allowed.
                if (baseentity == null)
                    return true;

                bool dok = false;
                foreach (DbEntityEntry dbEntityEntry in ((EnBaseModel)baseentity).aktifrep._dbContext.ChangeTracker.Entries())
                {
                    // Every tracked entity must implement IBaseModel, or this cast throws and the
                    // catch below lets the form close without asking.
                    var entity = (IBaseModel)dbEntityEntry.Entity;
                    if ((dbEntityEntry.State == EntityState.Modified || dbEntityEntry.State == EntityState.Added))
                    {
                        dok = true;
                    }
                }
                // The question is asked only when at least one entry is Modified or Added, so an
                // untouched record closes without a prompt.
                if (dok)
                {
                    var result = XtraMessageBox.Show("Form üzerinde değişiklik bulundu.!!! \n\n Çıkış yapmak istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNoCancel);
                    // The box offers Yes, No and Cancel. The other cases and the trailing return
                    // true apply only if it returns something else. For example, after editing one
                    // field, Cancel keeps the form open, while Yes lets it close and OnFormClosing
                    // then undoes the edit.
                    switch (result)
                    {
                        case DialogResult.None:
                            return true;
                        case DialogResult.OK:
                            return true;
                        case DialogResult.Cancel:
                            return false;
                        case DialogResult.Abort:
                            return true;
                        case DialogResult.Retry:
                            return true;
                        case DialogResult.Ignore:
                            return true;
                        case DialogResult.Yes:
                            return true;
                        case DialogResult.No:
                            return false;

                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return true;
            }

        }

        /// <summary>
        /// The base accepts any entity and position.
        /// </summary>
        public virtual bool UpdateForm(LinkIViewModel entity,int pos)
        {
            return true;
        }

        /// <summary>
        /// ListeGit must already be set through Gelengrid, or any of these buttons throws. navpos
        /// is 0 for First and Last, -1 for Next and 1 for Prev. Other navigator buttons are
        /// ignored.
        /// </summary>
        private void ListeNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.First:
                    navpos = 0;
                    // navpos is set before each call, so it already holds the new value while
                    // ListeGit runs.
                    ListeGit(GitYon.ilk);
                    break;
                case NavigatorButtonType.Last:
                    navpos = 0;
                    ListeGit(GitYon.son);

                    break;
                case NavigatorButtonType.Next:
                    navpos = -1;
                    ListeGit(GitYon.sonraki);


                    break;
                case NavigatorButtonType.Prev:
                    navpos = 1;
                    ListeGit(GitYon.Onceki);

                    break;
                
            }

        }


        public void OnFolioRouteYap(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            // Same run as OnFolioRoutingYap, but here this form is placed in the param as "Form"
            // first. Both share IFolioRouteYapRunable for their checks.
            bool result = ((IFolioRouteYap)baseentity).IFolioRouteYapRun(ref ia);

        }

        public bool OnFolioRouteYapIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IFolioRouteYap)baseentity).IFolioRouteYapRunable(ref ia);
            return result;
        }



        public void OnExtraHrk(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            // IExtraHrkGir takes a string argument, passed empty for both the check and the run.
            bool result = ((IExtraHrkGir)baseentity).IExtraHrkGirRun(ref ia,"");

        }
        public bool OnExtraHrkIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IExtraHrkGir)baseentity).IExtraHrkGirRunable(ref ia, "");
            return result;
        }

        public void OnPreCin(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // The run methods from here through OnIhbarTaz put this form into the param as "Form".
            // Unlike the closing operations earlier, they show no message and leave the form open.
            ia.PutParam("Form", this);
            bool result = ((IPreCin)baseentity).IPreCinRun(ref ia);

        }
        public bool OnPreCinIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IPreCin)baseentity).IPreCinRunable(ref ia);
            return result;
        }

        public void OnOnlineRezBilgi(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            bool result = ((IOnlineRezBilgi)baseentity).IOnlineRezBilgiRun(ref ia);

        }
        public bool OnOnlineRezBilgiIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IOnlineRezBilgi)baseentity).IOnlineRezBilgiRunable(ref ia);
            return result;
        }

        public void OnPuanHesap(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            bool result = ((IPuanHesap)baseentity).IPuanHesapRun(ref ia);

        }

        public bool OnPuanHesapIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IPuanHesap)baseentity).IPuanHesapRunable(ref ia);
            return result;
        }
        public void OnPuanAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            bool result = ((IPuanAc)baseentity).IPuanAcRun(ref ia);

        }

        public bool OnPuanAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IPuanAc)baseentity).IPuanAcRunable(ref ia);
            return result;
        }



        public void OnPersonelAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            bool result = ((IPersonelAc)baseentity).IPersonelAcRun(ref ia);

        }

        public bool OnPersonelAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IPersonelAc)baseentity).IPersonelAcRunable(ref ia);
            return result;
        }



        public void OnPersOnlineIslemAc(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            bool result = ((IPersOnlineIslem)baseentity).IPersOnlineIslemRun(ref ia);

        }

        public bool OnPersOnlineIslemAcIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IPersOnlineIslem)baseentity).IPersOnlineIslemRunable(ref ia);
            return result;
        }


        public void OnTekrarIseGir(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            bool result = ((ITekrarIseGir)baseentity).ITekrarIseGirRun(ref ia);

        }

        public bool OnTekrarIseGirIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ITekrarIseGir)baseentity).ITekrarIseGirRunable(ref ia);
            return result;
        }

        public void OnPersonelCikis(object sender, EventArgs e)
        {

            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            bool result = ((IPersonelCikis)baseentity).IPersonelCikisRun(ref ia);
        }
        public bool OOnPersonelCikisIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IPersonelCikis)baseentity).IPersonelCikisRunable(ref ia);
            return result;
        }

        public void OnKidemTaz(object sender, EventArgs e)
        {

            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            bool result = ((IKidemTaz)baseentity).IKidemTazRun(ref ia);
        }
        public bool OnKidemTazIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKidemTaz)baseentity).IKidemTazRunable(ref ia);
            return result;
        }

        public void OnIhbarTaz(object sender, EventArgs e)
        {

            IRenvivelParam ia = new BasitParams();
            ia.PutParam("Form", this);
            bool result = ((IIhbarTaz)baseentity).IIhbarTazRun(ref ia);
        }
        public bool OnIhbarTazIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IIhbarTaz)baseentity).IIhbarTazRunable(ref ia);
            return result;
        }

        public void OnPrintAc(object sender, EventArgs e)
        {
        
        }

        public bool OnPrintAcIzin()
        {
          return true;
        }
        /// <summary>
        /// Saves without a question and keeps the form open. baseentity must be a StokhrkAna.
        /// </summary>
        public void OnKaydetCikma(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((StokhrkAna)baseentity).IKaydetRun(ref ia);

            if (result)
            {
                // Only the success message follows, and the form stays open.
                basarilidonus();
            }
        }
        public bool OnKaydetCikmaIzin()
        {
            return true;
        }

        /// <summary>
        /// Permission is checked again right before the operation runs, using the same param
        /// object.
        /// </summary>
        public virtual void OnDepartmanCikis(object sender, EventArgs e)
        {
            
            IRenvivelParam ia = new BasitParams();
            // The run is skipped when the check returns false, and nothing follows the run.
            bool ciz=((StokhrkAna)baseentity).IDepartmanCikisRunable(ref ia);
            if (ciz)
            {
                (baseentity as StokhrkAna).IDepartmanCikisRun(ref ia);
            }
            
        }

        /// <summary>
        /// Casts to StokhrkAna, so other record types throw here rather than return false.
        /// </summary>
        public bool OnDepartmanCikisIzin()
        {
            IRenvivelParam ia = new BasitParams();
            return ((StokhrkAna)baseentity).IDepartmanCikisRunable(ref ia);
            
        }

        public void OnReceteBaglanti(object sender, EventArgs e)
        {
            
        }

        public bool OnReceteBaglantiIzin()
        {
            return true;
        }

        /// <summary>
        /// Each change to an order line goes through OperationPosSipDetay and is followed by
        /// ReCalculate on the order.
        /// </summary>
        public virtual void OnMiktarArttir(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.IMiktarArttirRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).OperationPosSipDetay.IMiktarArttirRun(ref ia);
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).ReCalculate();
            }
        }

        public bool OnMiktarArttirIzin()
        {
            // This is an exact type match, so a subclass of PosSipAna gets false here.
            if (baseentity.GetType() != typeof(Velrevex.Data.Model.Pos.PosSipAna)) return false;
            IRenvivelParam ia = new BasitParams();
            return ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.IMiktarArttirRunable(ref ia);
        }


        public virtual void OnMiktarAzalt(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // The same check, run and ReCalculate sequence as OnMiktarArttir, through the Azalt
            // methods of OperationPosSipDetay.
            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.IMiktarAzaltRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).OperationPosSipDetay.IMiktarAzaltRun(ref ia);
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).ReCalculate();
            }
        }

        public bool OnMiktarAzaltIzin()
        {
            // An exact type test, as in OnMiktarArttirIzin. baseentity has to be non-null here, or
            // GetType throws.
            if (baseentity.GetType() != typeof(Velrevex.Data.Model.Pos.PosSipAna)) return false;
            IRenvivelParam ia = new BasitParams();
            return ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.IMiktarAzaltRunable(ref ia);
        }


        public virtual void OnUrunSil(object sender, EventArgs e)
        {
            // The param comes from the sender's Tag. sender must be a Control, and a Tag that is
            // not an IRenvivelParam reaches the check as null.
            IRenvivelParam ia =(sender as Control).Tag as IRenvivelParam;
            // ReCalculate runs only when the check passed and the removal was run.
            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.IUrunSilRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).OperationPosSipDetay.IUrunSilRun(ref ia);
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).ReCalculate();
            }

        }

        public bool OnUrunSilIzin()
        {
            if (baseentity.GetType() != typeof(Velrevex.Data.Model.Pos.PosSipAna)) return false;
            IRenvivelParam ia = new BasitParams();
            return ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.IUrunSilRunable(ref ia);
        }

        public virtual void OnUrunIptal(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Uses a fresh param, unlike OnUrunSil, so no data from the button's Tag reaches the
            // check.
            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.IUrunIptalRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).OperationPosSipDetay.IUrunIptalRun(ref ia);
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).ReCalculate();
            }

        }
        public bool OnUrunIptalIzin()
        {
            if (baseentity.GetType() != typeof(Velrevex.Data.Model.Pos.PosSipAna)) return false;
            IRenvivelParam ia = new BasitParams();
            return ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.IUrunIptalRunable(ref ia);
        }
        
        public virtual void OnHesapBol(object sender, EventArgs e)
        {
            
            IRenvivelParam ia = new BasitParams();
            // IHesapBol is called on the order itself rather than on OperationPosSipDetay, yet
            // ReCalculate still follows a successful split.
            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).IHesapBolRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).IHesapBolRun(ref ia);
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).ReCalculate();
            }
        }

        public bool OnHesapBolIzin()
        {
            // Always offered, so the decision happens inside OnHesapBol, which may then do
            // nothing.
            return true;
        }

        public virtual void OnHareketAktar(object sender, EventArgs e)
        {
            
        }

        public virtual bool OnHareketAktarIzin()
        {
            IRenvivelParam ia = new BasitParams();
            // The fresh param is created before the type test and is used only by the final check.
            if (baseentity.GetType() != typeof(Velrevex.Data.Model.Pos.PosSipAna)) return false;
            // Without a HareketAktarPosSipDetay, the transfer is not offered.
            if((baseentity as Velrevex.Data.Model.Pos.PosSipAna).HareketAktarPosSipDetay==null)
            {
                return false;
            }
            return ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).HareketAktarPosSipDetay.IHareketAktarRunable(ref ia);
        }

        public virtual void OnIndirim(object sender, EventArgs e)
        {
            // Takes its param from the sender's Tag, as OnUrunSil does. Unlike the line
            // operations, no ReCalculate follows.
            IRenvivelParam ia = (sender as Control).Tag as IRenvivelParam;

            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).IIndirimRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).IIndirimRun(ref ia);
            }
               
        }

        public bool OnIndirimIzin()
        {
           // Always offered, and IIndirimRunable inside OnIndirim makes the decision.
           return true;
        }

        public virtual void OnYenidenFiyat(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Uses a fresh param, and no ReCalculate follows the repricing run.
            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).IYenidenFiyatlandirRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).IYenidenFiyatlandirRun(ref ia);
            }
        }
        
        public bool OnYenidenFiyatIzin()
        {
            return true;
        }


        public virtual void OnFisIptal(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).IFisIptalRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).IFisIptalRun(ref ia);
            }
        }

        public virtual bool OnFisIptalIzin()
        {
            IRenvivelParam ia = new BasitParams();
            // No exact type test here, so a record that is not a PosSipAna throws
            // InvalidCastException instead of returning false.
            return ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).IFisIptalRunable(ref ia);
        }




        public virtual void OnTutarDegis(object sender, EventArgs e)
        {
            // Takes its param from the Tag. The trailing return has no effect on the flow.
            IRenvivelParam ia = (sender as Control).Tag as IRenvivelParam;
            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.ITutarDegisRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).OperationPosSipDetay.ITutarDegisRun(ref ia);
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).ReCalculate();
            }
            return;

        }
        public virtual bool OnTutarDegisIzin()
        {
            if (baseentity.GetType() != typeof(Velrevex.Data.Model.Pos.PosSipAna)) return false;
            IRenvivelParam ia = new BasitParams();
            return ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.ITutarDegisRunable(ref ia);
        }

        public virtual void OnSatirAciklama(object sender, EventArgs e)
        {
            // Takes its param from the Tag like OnTutarDegis, but no ReCalculate follows.
            IRenvivelParam ia = (sender as Control).Tag as IRenvivelParam;
            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.ISatirAciklamaRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).OperationPosSipDetay.ISatirAciklamaRun(ref ia);
            }
        }
        public bool OnSatirAciklamaIzin()
        {
            if (baseentity.GetType() != typeof(Velrevex.Data.Model.Pos.PosSipAna)) return false;
            IRenvivelParam ia = new BasitParams();
            return ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).OperationPosSipDetay.ISatirAciklamaRunable(ref ia);
        }
        public void OnSaticiEkle(object sender, EventArgs e)
        {
            // The run is called without ISaticiEkleRunable first. SaticiEkleYapabilirmi holds that
            // check separately.
            IRenvivelParam ia = new BasitParams();
            ((ISaticiEkle)baseentity).ISaticiEkleRun(ref ia);
        }

        public bool SaticiEkleYapabilirmi()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((ISaticiEkle)baseentity).ISaticiEkleRunable(ref ia);
            return result;
        }

        public virtual void OnFaturaOlustur(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // A hard StokhrkAna cast, as in OnDepartmanCikis, so other record types throw here.
            bool ciz= ((StokhrkAna)baseentity).IFaturaOlusturRunable(ref ia);
            if (ciz)
            {
                (baseentity as StokhrkAna).IFaturaOlusturRun(ref ia);
            }
        }

        public bool OnFaturaOlusturIzin()
        {
            IRenvivelParam ia = new BasitParams();
            return ((StokhrkAna)baseentity).IFaturaOlusturRunable(ref ia);
        }

        public void OnUrunOzet(object sender, EventArgs e)
        {
            
        }

        public bool OnUrunOzetIzin()
        {
            return false;
        }

        public void StokFisDonustur(object sender, EventArgs e)
        {
            
        }

        public bool StokFisDonusturIzin()
        {
            return true;
        }

        public void OnDuzenlemeTalepBilgi(object sender, EventArgs e)
        {
            
        }

        public bool OnDuzenlemeTalepBilgiIzin()
        {
            return true;
        }

        

        public bool OnProfilMergeIzin()
        {
            // Always true, unlike OnProfilMergeIzim above, which asks the record.
            return true;
        }

        public void HesSorgula(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            var sonuc = ((IHesSorgula)baseentity).IHesSorgulaRun(ref ia);
        }
        public bool HesSorgulaIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IHesSorgula)baseentity).IHesSorgulaRunable(ref ia);
            return result;
        }
        public virtual void PosHesapTransfer(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();

            var sonuc = ((IPosHesapTransfer)baseentity).IPosHesapTransferRun(ref ia);
        }

        public virtual bool PosHesapTransferIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IPosHesapTransfer)baseentity).IPosHesapTransferRunable(ref ia);
            return result;
        }

        public void DysOperasyon(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();

            // DysOperasyonIzin always returns true, so a record without IDysOperasyon throws here
            // on click.
            var sonuc = ((IDysOperasyon)baseentity).IDysOperasyonRun(ref ia);
        }

        public bool DysOperasyonIzin()
        {
            return true;
        }

        public void FisBilgileriDuzenle(object sender, EventArgs e)
        {
            
        }

        public bool FisBilgileriDuzenleIzin()
        {
            return true;
        }

        public void UrunHareketleriDuzenle(object sender, EventArgs e)
        {
            
        }

        public bool UrunHareketleriDuzenleIzin()
        {
            return true;
        }

        public void ITalebiKapat(object sender, EventArgs e)
        {
           
        }

        public bool ITalebiKapatIzin()
        {
            return true;
        }
        

        public void ISaticiEkleFiyatlandirOnay(object sender, EventArgs e)
        {
            
        }

        public bool ISaticiEkleFiyatlandirOnayIzin()
        {
            return true;
        }

        public void ISaticiEkleFiyatlandirOnayIptal(object sender, EventArgs e)
        {
            
        }

        public bool ISaticiEkleFiyatlandirOnayIptalIzin()
        {
            return true;
        }
        public void IFisIceriginiBirlestir(object sender, EventArgs e)
        {
            
        }

        public bool IFisIceriginiBirlestirIzin()
        {
            return true;
        }
        public void IOperasyonTakipAriza(object sender, EventArgs e)
        {
            
        }

        public bool IOperasyonTakipArizaIzin()
        {
            return false;
        }
        public virtual void IPosCharge(object sender, EventArgs e)
        {
            // Takes its param from the Tag, and ReCalculate follows a successful charge.
            IRenvivelParam ia = (sender as Control).Tag as IRenvivelParam; 
            bool ciz = ((Velrevex.Data.Model.Pos.PosSipAna)baseentity).IPosChargeRunable(ref ia);
            if (ciz)
            {
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).IPosChargeRun(ref ia);
                (baseentity as Velrevex.Data.Model.Pos.PosSipAna).ReCalculate();
            }
        }

        public bool IPosChargeIzin()
        {
            // Always offered, and IPosChargeRunable inside IPosCharge makes the decision.
            return true;
        }
        public virtual void IMailGonder(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Repeats the check that MailGonderIzin makes, with its own fresh param, before
            // running.
            bool ciz = ((IMailGonder)baseentity).IMailGonderRunable(ref ia);
            if (ciz)
            {
                (baseentity as IMailGonder).IMailGonderRun(ref ia);
            }
        }
        public virtual bool MailGonderIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IMailGonder)baseentity).IMailGonderRunable(ref ia);
            return result;
        }

        public virtual void IHibe(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Same check-then-run shape as IMailGonder, through IHibe.
            bool ciz = ((IHibe)baseentity).IHibeRunable(ref ia);
            if (ciz)
            {
                (baseentity as IHibe).IHibeRun(ref ia);
            }
        }
        public virtual bool HibeIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IHibe)baseentity).IHibeRunable(ref ia);
            return result;
        }
        public virtual void IRezExtraIndirim(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Same check-then-run shape, through IRezExtraIndirim.
            bool ciz = ((IRezExtraIndirim)baseentity).IRezExtraIndirimRunable(ref ia);
            if (ciz)
            {
                (baseentity as IRezExtraIndirim).IRezExtraIndirimRun(ref ia);
            }
        }
        public virtual bool RezExtraIndirimIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IRezExtraIndirim)baseentity).IRezExtraIndirimRunable(ref ia);
            return result;
        }
        public void IOnayaGonder(object sender, EventArgs e)
        {
            
        }

        public bool IOnayaGonderIzin()
        {
            return false;
        }

        public void ITeklifGonder(object sender, EventArgs e)
        {
            
        }

        public bool ITeklifGonderIzin()
        {
            return false;
        }

        public void IAmbarTalepTransferFisiOlustur(object sender, EventArgs e)
        {
           
        }

        public bool IAmbarTalepTransferFisiOlusturIzin()
        {
            return false;
        }

        public void IAmbarTalepSiparisFisiOlustur(object sender, EventArgs e)
        {
            
        }

        public bool IAmbarTalepSiparisFisiOlusturIzin()
        {
            return false;
        }

        public void IAmbarTalepRet(object sender, EventArgs e)
        {
           
        }

        public bool IAmbarTalepRetIzin()
        {
            return false;
        }

        public void IAmbarTalepOncekiOnayaGonder(object sender, EventArgs e)
        {
            
        }

        public bool IAmbarTalepOncekiOnayaGonderIzin()
        {
            return false;
        }

        public void ISiparisFisBirlestir(object sender, EventArgs e)
        {
            
        }

        public bool ISiparisFisBirlestirIzin()
        {
            return false;
        }

        public void ISiparisFisCoz(object sender, EventArgs e)
        {
            
        }

        public bool ISiparisFisCozIzin()
        {
            return false;
        }

        public void ISiparisOncekiOnayaGonder(object sender, EventArgs e)
        {
            
        }

        public bool ISiparisOncekiOnayaGonderIzin()
        {
            return false;
        }

        public void ISipHrkDetayYeniFiseAktar(object sender, EventArgs e)
        {
            
        }

        public bool ISipHrkDetayYeniFiseAktarIzin()
        {
            return false;
        }

        public void ISipHrkDetayKesinOnay(object sender, EventArgs e)
        {
            
        }

        public bool ISipHrkDetayKesinOnayIzin()
        {
            // Returns true, unlike the neighbouring order checks, which return false.
            return true;
        }

        public void ISipHrkDetayRet(object sender, EventArgs e)
        {
            
        }

        public bool ISipHrkDetayRetIzin()
        {
            return false;
        }

        public void ISipHrkDetaySiparisGonder(object sender, EventArgs e)
        {
            
        }

        public bool ISipHrkDetaySiparisGonderIzin()
        {
            return false;
        }

        public void ISipHrkDetaySatinalmaKontrolAsamasi(object sender, EventArgs e)
        {
            
        }

        public bool ISipHrkDetaySatinalmaKontrolAsamasiIzin()
        {
            return false;
        }

        public virtual void IMuhasebeCariHesapEslestirme(object sender, EventArgs e)
        {
            
        }

        public virtual bool IMuhasebeCariHesapEslestirmeIzin()
        {
            return false;
        }

        public void IMuhasebeUrunTagEslestirmeStokTekli(object sender, EventArgs e)
        {
            
        }

        public bool IMuhasebeUrunTagEslestirmeStokTekliIzin()
        {
            return false;
        }

        public void IMuhasebeUrunTagEslestirmeStokCoklu(object sender, EventArgs e)
        {
            
        }

        public bool IMuhasebeUrunTagEslestirmeStokCokluIzin()
        {
            return false;
        }

        public void IMuhasebeUrunTagEslestirmeMuhasebeTekli(object sender, EventArgs e)
        {
            
        }

        public bool IMuhasebeUrunTagEslestirmeMuhasebeTekliIzin()
        {
            return false;
        }

        public void IMuhasebeUrunTagEslestirmeMuhasebeCoklu(object sender, EventArgs e)
        {
           
        }

        public bool IMuhasebeUrunTagEslestirmeMuhasebeCokluIzin()
        {
            return false;
        }
        public virtual void IReceteStokFisiOlustur(object sender, EventArgs e)
        {
            
        }

        public virtual bool IReceteStokFisiOlusturIzin()
        {
            return true;
        }
       

        public virtual void ISayimListesiGuncelle(object sender, EventArgs e)
        {
        }

        public virtual bool ISayimListesiGuncelleIzin()
        {
            return false;
        }

        public virtual void IKalaniSayimaYaz(object sender, EventArgs e)
        {
            
        }

        public virtual bool IKalaniSayimaYazIzin()
        {
            return false;
        }
        public virtual void ISayimaUrunekle(object sender, EventArgs e)
        {

        }

        public virtual bool ISayimaUrunekleIzin()
        {
            return true;
        }

        public void IKaynakFolio(object sender, EventArgs e)
        {
            IRenvivelParam ia = new BasitParams();
            // Same check-then-run shape as IMailGonder, through IKaynakFolio.
            bool ciz = ((IKaynakFolio)baseentity).IKaynakFolioRunable(ref ia);
            if (ciz)
            {
                (baseentity as IKaynakFolio).IKaynakFolioRun(ref ia);
            }
        }

        public bool IKaynakFolioIzin()
        {
            IRenvivelParam ia = new BasitParams();
            bool result = ((IKaynakFolio)baseentity).IKaynakFolioRunable(ref ia);
            return result;
        }
        public virtual void ISayimExcelOlustur(object sender, EventArgs e)
        {

        }

        public virtual bool ISayimExcelOlusturIzin()
        {
            return false;
        }
        public virtual void ISayimExcelListesiAktar(object sender, EventArgs e)
        {

        }

        public virtual bool ISayimExcelListesiAktarIzin()
        {
            return false;
        }

        public virtual void IYeniUrunKarti(object sender, EventArgs e)
        {

        }

        public virtual bool IYeniUrunKartiIzin()
        {
            return false;
        }

        public void KapiKilitYap(object sender, EventArgs e)
        {
        }

        public bool KapiKilitYapIzin()
        {
            return true;
        }

        /// <summary>
        /// Covers the designer cases where DesignMode alone reports false, such as constructors and
        /// nested controls.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                // In the shown code this is read once, in the constructor. Each read creates a
                // Process object to compare the process name.
                return (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || Process.GetCurrentProcess().ProcessName == "devenv");
            }
        }


        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

      

        /// <summary>
        /// Lays out the navigator panel docked at the bottom, with both the panel and
        /// ListeNavigator hidden, and resizes the button dock and its container. The SetChildIndex
        /// calls fix the z-order, which decides the docking order. TextStringFormat puts the record
        /// count in {1} and the current position in {0}, so with 5 rows and the 2nd focused it
        /// shows " Toplam 5 Kayıttan 2 . Kayit".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseTanimForm));
            this.pcNavigation = new DevExpress.XtraEditors.PanelControl();
            this.ListeNavigator = new Velrevex.DesktopUtil.RenvivelNavigator();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 9);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 501);
           this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 89);
            this.dockbtn.Size = new System.Drawing.Size(800, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 59);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Controls.Add(this.ListeNavigator);
            this.pcNavigation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcNavigation.Location = new System.Drawing.Point(0, 470);
            this.pcNavigation.Name = "pcNavigation";
            this.pcNavigation.Size = new System.Drawing.Size(800, 31);
            this.pcNavigation.TabIndex = 2;
            this.pcNavigation.Visible = false;
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.ListeNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListeNavigator.Location = new System.Drawing.Point(2, 2);
            this.ListeNavigator.Name = "ListeNavigator";
            this.ListeNavigator.Size = new System.Drawing.Size(796, 27);
            this.ListeNavigator.TabIndex = 3;
            this.ListeNavigator.Text = "renvivelNavigator1";
            this.ListeNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.ListeNavigator.TextStringFormat = " Toplam {1} Kayıttan {0} . Kayit";
            this.ListeNavigator.Visible = false;

            // 
            // BaseTanimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;

            this.ClientSize = new System.Drawing.Size(800, 590);
            this.Controls.Add(this.pcNavigation);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BaseTanimForm.IconOptions.Icon")));
            this.Name = "BaseTanimForm";
            this.Text = "BaseTanimForm";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.pcNavigation, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The explicit IBaseForm members forward straight to the Form's own members.
        /// </summary>
        void IBaseForm.Show() => base.Show();

        /// <summary>
        /// These are explicit implementations, so they are reached only through an IBaseForm
        /// reference. On the form itself, the ordinary Form members apply.
        /// </summary>
        System.Drawing.Point IBaseForm.Location { get => base.Location; set => base.Location = value; }
        object IBaseForm.Tag { get => base.Tag; set => base.Tag = value; }
        bool IBaseForm.ShowInTaskbar { get => base.ShowInTaskbar; set => base.ShowInTaskbar = value; }
        bool IBaseForm.Visible { get => base.Visible; set => base.Visible = value; }

        void IBaseForm.BringToFront() => base.BringToFront();
    }
}
