/*
 * Shuts down the form's timer work on close. OnFormClosed unhooks and stops RamTimer and marks the
 * form as closing under RumTimerIslemlerLock. It then awaits whatever RamTimer_TickIslemlerTask
 * holds until that field stops changing.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Report;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data.Entity;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class GrupRezForm : BaseTanimFormOzel
    {
        /// <summary>
        /// Detach and stop the timer and run the base close before any await, while the form is
        /// still alive, then drain pending tick work.
        /// </summary>
        protected override async void OnFormClosed(FormClosedEventArgs e)
        {
            RamTimer.Tick -= RamTimer_Tick;

            Task RamTimerIslemler_Task = null;

            lock (RumTimerIslemlerLock)
            {
                // Set under the same lock that guards RamTimer_TickIslemlerTask, so the flag and
                // the captured task are read together.
                Kapaniyor = true;

                // Invoke runs the stop on the UI thread and returns only after it finishes.
                Invoke((MethodInvoker)delegate ()
                {
                    RamTimer.Stop();
                });

                RamTimerIslemler_Task = RamTimer_TickIslemlerTask;
            }
            base.OnFormClosed(e);
            // Exceptions from tick work are discarded so closing still completes.
            if (RamTimerIslemler_Task != null)
                try { await RamTimerIslemler_Task; } catch (Exception) { }

            bool IcerdeKaldi = true;
            while (IcerdeKaldi)
            {
                lock (RumTimerIslemlerLock)
                {
                    // If A was just awaited and the field now holds B, B is awaited next; a later
                    // pass that still finds B yields null and ends the loop.
                    if (RamTimerIslemler_Task != RamTimer_TickIslemlerTask)
                        RamTimerIslemler_Task = RamTimer_TickIslemlerTask;
                    else
                        RamTimerIslemler_Task = null;
                }

                if (RamTimerIslemler_Task != null)
                    try { await RamTimerIslemler_Task; } catch (Exception) { }
                else
                    IcerdeKaldi = false;
            }
        }
    }

}
