/*
 * Shuts the form down in order: on close it unhooks and stops RamTimer under the
 * RumTimerIslemlerLock lock, sets Kapaniyor, and snapshots RamTimer_TickIslemlerTask. It then
 * awaits that task, and any task that later replaces it, until the field stops changing.
 * OnFormClosing only forwards to the base class.
 */
using System;
using Velrevex.Base.Forms;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    public partial class GrupRezForm : BaseTanimFormOzel, IEditForm, IBaseForm, IHataAlici, IHataGosterici, INotGosterici, IDisposable, IDataUpdateAlici, IFiyatForm
    {
        protected override async void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            // Detaching the handler first keeps later ticks from calling RamTimer_Tick while
            // shutdown proceeds.
            this.RamTimer.Tick -= new System.EventHandler(this.RamTimer_Tick);
            System.Threading.Tasks.Task RamTimer_TickIslemlerTaskLocal = null;

            object RamTimer_TickIslemlerLock = this.RumTimerIslemlerLock;
            bool RamTimer_TickIslemlerLockTaken = false;
            try
            {
                // The ref flag lets the finally block release the lock only if it was actually
                // acquired.
                System.Threading.Monitor.Enter(RamTimer_TickIslemlerLock, ref RamTimer_TickIslemlerLockTaken);
                this.Kapaniyor = true;
                // Invoke runs Stop synchronously on the form's thread, so the timer is stopped
                // before the task is snapshotted.
                this.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    this.RamTimer.Stop();
                }));
                RamTimer_TickIslemlerTaskLocal = this.RamTimer_TickIslemlerTask;
            }
            finally
            {
                if (RamTimer_TickIslemlerLockTaken) System.Threading.Monitor.Exit(RamTimer_TickIslemlerLock);
            }
            // FormClosed is raised before any await, while the form is still alive.
            base.OnFormClosed(e);
            if (RamTimer_TickIslemlerTaskLocal != null)
            {
                // Exceptions are swallowed because one escaping an async void method would be
                // rethrown on the UI context.
                try { await RamTimer_TickIslemlerTaskLocal; } catch (Exception) { }
            }

            // Re-reads the task field under the lock and awaits it if it changed. For example,
            // after awaiting T1 with the field now T2, it awaits T2; a pass that still finds T2
            // exits.
            do
            {
                RamTimer_TickIslemlerLock = this.RumTimerIslemlerLock;
                bool RamTimer_TickIslemlerLockTaken1 = false;
                try
                {
                    System.Threading.Monitor.Enter(RamTimer_TickIslemlerLock, ref RamTimer_TickIslemlerLockTaken1);
                    if (RamTimer_TickIslemlerTaskLocal != this.RamTimer_TickIslemlerTask) RamTimer_TickIslemlerTaskLocal = this.RamTimer_TickIslemlerTask;
                    else RamTimer_TickIslemlerTaskLocal = null;
                }
                finally
                {
                    if (RamTimer_TickIslemlerLockTaken1) System.Threading.Monitor.Exit(RamTimer_TickIslemlerLock);
                }
                if (RamTimer_TickIslemlerTaskLocal == null) break;
                try { await RamTimer_TickIslemlerTaskLocal; } catch (Exception) { }
            } while (true);
        }

        /// <summary>
        /// Marked async but awaits nothing, so it only forwards to the base.
        /// </summary>
        protected override async void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
        }
    }
}
