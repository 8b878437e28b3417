/*
 * Implements the desktop side of IUserMessages: confirmation and message dialogs through
 * DevExpress XtraMessageBox, modal pick-a-value forms created by reflection, and a per-control
 * queue that batches UI work. RenvivelInvoke finds or creates a ControlActleri for the control in
 * ActionDcit and hands it the action. ControlActleri collects actions until they stop arriving,
 * then runs the whole batch on the control's UI thread through Control.Invoke. Batches for one
 * control run in order because each flush task awaits the one before it. Adding actions shares
 * GenelStaticler.RamDataLock with other code, while the dictionary has its own lock.
 */
using DevExpress.XtraEditors;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.DesktopUtil
{
   public class DesktopUserMessages : IUserMessages
    {
        /// <summary>
        /// Guards only ActionDcit lookups and inserts; the action list inside each ControlActleri
        /// is guarded by GenelStaticler.RamDataLock instead.
        /// </summary>
        object ActionDictLock = new object();
       /// <summary>
       /// Holds the pending actions for one control and the flush task that will run them.
       /// </summary>
       public class ControlActleri
        {
            List<Action> Actionlar = new List<Action>();
            /// <summary>
            /// Time of the most recent Ekle, read by the flush loop to tell whether adding has gone
            /// quiet.
            /// </summary>
            DateTime? SonGelen = default(DateTime?);
            /// <summary>
            /// Set while a batch is open; null means the next Ekle must start a new flush task.
            /// </summary>
            DateTime? IlkGelen = default(DateTime?);
            /// <summary>
            /// Latest flush task, handed to the next one so that batches reach the UI thread in the
            /// order they were opened.
            /// </summary>
            Task UpdateTaski = null;
            public void Ekle(Action act,IControlRenvivel cont)
            {

                lock (GenelStaticler.RamDataLock)
                {
                    Actionlar.Add(act);
                    // Only the first action of a batch starts a flush task; later ones just join
                    // the list and push SonGelen forward.
                    if (!IlkGelen.HasValue)
                    {
                        IlkGelen = DateTime.Now;
                        var PrevTask = UpdateTaski;
                        UpdateTaski = ControlActleriBosalt(PrevTask, cont);
                    }
                    SonGelen = DateTime.Now;
                }
            }
            public async Task ControlActleriBosalt(Task OncekiTask, IControlRenvivel cont)
            {
                // ConfigureAwait(false) moves the rest of the method off the caller's context, so
                // the waiting below does not tie up the UI thread.
                await Task.Delay(1).ConfigureAwait(false);
                await Task.Delay(100);
               
                // Example: one action at t=0 and nothing after it means that at about 100 ms more
                // than 50 ms have passed, and the batch flushes at once. If actions keep arriving
                // every 30 ms, each check sees a recent SonGelen and waits another second. After
                // ten waits the loop ends, so a batch flushes within about 10.1 s.
                for (int i = 0; i < 10; i++)
                {
                    if ((DateTime.Now - SonGelen).Value.TotalMilliseconds > 50)
                    {
                        break;
                    }
                  await Task.Delay(1000);
                }
                // Waiting for the earlier batch before taking the list keeps batches in order.
                // Actions added meanwhile still join this batch, because IlkGelen is still set.
                if (OncekiTask != null) await OncekiTask;

                
                List<Action> ActionlarKppya = null;
                lock (GenelStaticler.RamDataLock)
                {
                    ActionlarKppya = Actionlar.ToList();
                    // The copy is sent to the UI thread after the lock is released, so the UI
                    // thread can take the lock while the batch runs.
                    Actionlar.Clear();
                    SonGelen = default(DateTime?);
                    IlkGelen = default(DateTime?);
                }
                // Runs after the lock is released with IlkGelen already null, so an Ekle during
                // the invoke opens a new batch whose task waits for this one.
                EskiRenvivelInvoke(ActionlarKppya, cont);


                return;
            }
            public void EskiRenvivelInvoke(List<Action> Act,IControlRenvivel cont)
            {
                try
                {
                    // A null control drops the batch without running any of its actions.
                    if (cont == null) return;
                    
                        // Invoke blocks until the UI thread has run every action in list order. An
                        // exception from an action, from Invoke, or from casting a control that is
                        // not a Control is caught below, and the rest of that batch does not run.
                        if (!(cont as Control).IsDisposed)
                        {
                        (cont as Control).Invoke(new MethodInvoker(
                        delegate ()
                        {
                            foreach (var Ac in Act)
                            {
                                Ac();
                            }
                        }
                        ));
                    }
                        
                    
                }
                catch (Exception)
                {
                }

            }

        }

        /// <summary>
        /// nondesktop içinde reporting eklenmesine durum
        /// </summary>
        public bool Webmi
        {
            get
            {
                // Always false here, marking this implementation as the desktop one.
                return false;
            }
        }
       
        /// <summary>
        /// One action queue per control, created the first time RenvivelInvoke sees that control.
        /// </summary>
        public Dictionary<IControlRenvivel, ControlActleri> ActionDcit = new Dictionary<IControlRenvivel, ControlActleri>();
        public bool SoruSor(string s)
        {
            // Returns false only when the user picks No; any other result counts as yes.
            // AllowHtmlText is a static DevExpress setting, so turning it on affects every later
            // message box as well.
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
            if (DevExpress.XtraEditors.XtraMessageBox.Show(s, "Confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return false;
            return true;
        }

        public bool SoruSor(string s, string baslik)
        {
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
            if (DevExpress.XtraEditors.XtraMessageBox.Show(s, baslik, MessageBoxButtons.YesNo) == DialogResult.No)
                return false;
            return true;
        }

        public void MesajVer(string s)
        {
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
            XtraMessageBox.Show(s);
        }

        public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon)
        {
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
            // The enum casts pass numeric values through unchanged, so the Renvivel button, icon
            // and result enums must share values with their WinForms counterparts.
            return (DialogResultRenvivel)XtraMessageBox.Show(mesaj, "Velrevex Yazılım", (MessageBoxButtons)button, (MessageBoxIcon)icon);
        }

        public DialogResultRenvivel MesajVer(string mesaj, string baslik, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon)
        {
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
            return (DialogResultRenvivel)XtraMessageBox.Show(mesaj, baslik, (MessageBoxButtons)button, (MessageBoxIcon)icon);
        }

        public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon, RenvivelMessageBoxDefaultButton defbutton)
        {
            DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
            return (DialogResultRenvivel)XtraMessageBox.Show(mesaj, "Velrevex Yazılım", (MessageBoxButtons)button, (MessageBoxIcon)icon, (MessageBoxDefaultButton)defbutton);
        }

        public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon, RenvivelMessageBoxDefaultButton defbutton, int delay)
        {
            // Builds an auto-closing box: after delay milliseconds it closes with its default
            // button, which shows the countdown.
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            args.AutoCloseOptions.Delay = delay;
            args.AutoCloseOptions.ShowTimerOnDefaultButton = true;
            args.Caption = "Velrevex Yazılım";
            args.Text = mesaj;
            // Fills args.Buttons slot by slot from the requested set; a value not listed in the
            // switch leaves the array as DevExpress created it.
            switch (button)
            {
                case RenvivelMessageBoxButtons.OK:
                    args.Buttons[0] = System.Windows.Forms.DialogResult.OK;
                    break;
                case RenvivelMessageBoxButtons.OKCancel:
                    args.Buttons[0] = System.Windows.Forms.DialogResult.OK;
                    args.Buttons[1] = System.Windows.Forms.DialogResult.Cancel;
                    break;
                case RenvivelMessageBoxButtons.AbortRetryIgnore:
                    args.Buttons[0] = System.Windows.Forms.DialogResult.Abort;
                    args.Buttons[1] = System.Windows.Forms.DialogResult.Retry;
                    args.Buttons[2] = System.Windows.Forms.DialogResult.Ignore;
                    break;
                case RenvivelMessageBoxButtons.YesNoCancel:
                    args.Buttons[0] = System.Windows.Forms.DialogResult.Yes;
                    args.Buttons[1] = System.Windows.Forms.DialogResult.No;
                    args.Buttons[2] = System.Windows.Forms.DialogResult.Cancel;
                    break;
                case RenvivelMessageBoxButtons.YesNo:
                    args.Buttons[0] = System.Windows.Forms.DialogResult.Yes;
                    args.Buttons[1] = System.Windows.Forms.DialogResult.No;
                    break;
                case RenvivelMessageBoxButtons.RetryCancel:
                    args.Buttons[0] = System.Windows.Forms.DialogResult.Retry;
                    args.Buttons[1] = System.Windows.Forms.DialogResult.Cancel;
                    break;
                default:
                    break;
            }
            
            return (DialogResultRenvivel)XtraMessageBox.Show(args);
        }
        /// <summary>
        /// Renvivel Invoke.
        /// önceki task tamamlanmayara bekler.
        /// Action ve delegate ekler.
        /// Vakte bağlı çözüm
        /// </summary>
        /// <param name="Act"></param>
        /// <param name="cont"></param>
        public async Task<object> RenvivelInvoke(Action Act,IControlRenvivel cont)
        {
            // Queues Act and returns null at once; the action runs later on the control's UI
            // thread. The returned task is already complete, so awaiting it does not wait for the
            // action.
            ControlActleri ContAct = null;
            lock (ActionDictLock)
            {
                // Only the dictionary lookup and insert are under ActionDictLock; Ekle takes
                // RamDataLock on its own afterwards.
                if (!ActionDcit.TryGetValue(cont,out ContAct))
                {
                  ContAct = new ControlActleri();
                    ActionDcit.Add(cont, ContAct);
                }
            }
            ContAct.Ekle(Act,cont);
            return null;
        }
        /// <summary>
        /// DialogResultRenvivel OK/ tamam basıldığ getOkValue(kolon adı) olarak donüş yapar.
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public object ListedenDegerDondur(string s)
        {
            IRenvivelListForm Lform;

            // Finds the form type by its simple name in the Velrevex.Base assembly; if no type
            // matches, _Ilgilitabel is null and CreateInstance throws.
            Type _Ilgilitabel = System.Reflection.Assembly.Load("Velrevex.Base").GetTypes()
               .FirstOrDefault(c => c.Name == "BaseListeForm");
            IBaseForm fo = null;
            fo = (Activator.CreateInstance(_Ilgilitabel,s) as IBaseForm);
            Lform = (IRenvivelListForm)fo;
            Lform.Secmeli = true;
            // Shown modally; the chosen value comes back only on OK, otherwise null.
            if (Lform.ShowDialogRenvivel() == DialogResultRenvivel.OK)
            {
                return Lform.ListeDonus;
            }
            else
                return null;
        }

        public object DegerDondur(string sql, string donusKolonu)
        {
            IDegerDondur Lform;

            // Same pattern as ListedenDegerDondur, with the assembly name resolved by
            // GenelStaticler.AssemblyIsmiDon and the form built from the query and the name of the
            // column to return.
            Type _Ilgilitabel = System.Reflection.Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes()
               .FirstOrDefault(x => x.Name == "FrmGetKolon");
            IBaseForm fo = null;
            fo = (Activator.CreateInstance(_Ilgilitabel,sql, donusKolonu) as IBaseForm);
            Lform = (IDegerDondur)fo;
            Lform.Secmeli = true;
            if (Lform.ShowDialogRenvivel() == DialogResultRenvivel.OK)
            {
                return Lform.ListeDonus;
            }
            else
                return null;
        }
    }
}
