/*
 * Seeds a room with a dirty housekeeping status through another connection and waits until the
 * cache holds it. It then opens the room rack from menu row 1139 with a Kuyruk installed as the
 * thread's synchronization context. It pumps messages and runs Calistir until one of the rack's
 * grids lists that room, and checks the status the row carries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Onburo
{
    /// <summary>The front office's room rack (the menu's "Room Rack": FrmRoomRack "Room") over the data layer of Veritabani, under Xvfb.</summary>
    [Collection("Veritabani")]
    public class RoomRackTests
    {
        [Fact]
        public void RoomRack_OdayiTemizlikDurumuylaGosterir()
        {
            string kodu = "R" + DateTime.Now.Ticks % 100000000;
            // A housekeeping status and a room in it, written by another program: the cache follows.
            Veritabani.BaskaBaglantidan("insert into odatemiz (temiz, kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values (@p0, @p1, 'Kirli oda', false, 1, now(), false)", (int)TipOdaTemiz.Kirli, kodu);
            // The room picks up its odatemiz id by the same code, so it needs the status row
            // inserted just before it.
            Veritabani.BaskaBaglantidan("insert into oda (kapasite, odatemizid, hayali, kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) " +
                                        "select 2, id, false, @p0, 'Test odası', false, 1, now(), false from odatemiz where kodu = @p0", kodu);
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Oda>(o => o.Kodu == kodu).Any(); }));

            var onceki = SynchronizationContext.Current;
            var kuyruk = new Kuyruk();
            OdaViewPredicateData satir = null;
            // Without this, creating the rack's controls would install WinForms' own context over
            // kuyruk.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(kuyruk);
            try
            {
                using (var rack = (FrmRoomRack)MenuEkrani(1139))
                {
                    rack.Show();
                    // Up to 300 passes with 100 ms sleeps, about 30 seconds, ending as soon as the
                    // room's row is found.
                    for (int i = 0; i < 300 && satir == null; i++)
                    {
                        Application.DoEvents();
                        kuyruk.Calistir();
                        // Only grids whose DataSource is enumerable are searched; satir stays null
                        // until the seeded room's row appears.
                        satir = Kontroller(rack).OfType<VelrevexGridControl>().Select(g => g.DataSource).OfType<IEnumerable>()
                            .SelectMany(l => l.OfType<OdaViewPredicateData>()).FirstOrDefault(s => s.Oda.Kodu == kodu);
                        Thread.Sleep(100);
                    }
                    rack.Close();
                }
            }
            finally
            {
                // Put back in finally so that later tests do not run under kuyruk even when the
                // rack fails.
                SynchronizationContext.SetSynchronizationContext(onceki);
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
            Assert.NotNull(satir);
            Assert.Equal(TipOdaTemiz.Kirli, satir.OdaTemiz.Temiz);
        }
    }
}
