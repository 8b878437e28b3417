/*
 * Builds a pick list of other reservations that overlap this one's stay and hold a room, then
 * returns the chosen one through the reservation object. The list text and the rezler list are
 * filled in the same order, so the click handler can map the selected index straight back to a
 * reservation.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Share Et 2 without a stay given: the stays holding a room over the reservation's dates (an
    /// occupied room, as the room change's share offers it); the one chosen ("Seç") becomes the
    /// reservation's ShareEdilecekRez, the stay it is shared with.
    /// </summary>
    public class FrmShare : Base.Forms.BaseForm
    {
        private readonly List<Rez> rezler;
        public readonly ListBoxControl liste = new ListBoxControl { Dock = DockStyle.Fill };
        public readonly SimpleButton btnSec = new SimpleButton { Text = "Seç", Dock = DockStyle.Bottom, Height = 35 };
        public readonly SimpleButton btnVazgec = new SimpleButton { Text = "Vazgeç", Dock = DockStyle.Bottom, Height = 35, DialogResult = DialogResult.Cancel };

        public FrmShare(Rez rez)
        {
            Text = "Share Et - " + rez.No + " " + rez.Adi;
            ClientSize = new Size(460, 300);
            StartPosition = FormStartPosition.CenterScreen;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            int id = rez.Id;
            System.DateTime cin = rez.CinTarih, cout = rez.CoutTarih;
            // Maps each other reservation's id to the room on its first NullDay nightly record;
            // reservations with no such record holding a room drop out of the offer below.
            var odalar = Velrevex.Interface.Data.ReadRam<Geceleme>(g => !g.Silinmis && g.Gun == GenelStaticler.NullDay && g.OdaId != null && g.RezId != null && g.RezId != id)
                .GroupBy(g => g.RezId.Value).ToDictionary(g => g.Key, g => g.First().OdaId.Value);
            // The overlap test uses strict comparisons, so touching stays are left out: for this
            // stay 10–12, another stay 8–10 fails CoutTarih 10 > cin 10.
            rezler = Velrevex.Interface.Data.ReadRam<Rez>(x => !x.Silinmis && x.Id != id && x.Status != TipRezStatus.Iptal && x.Status != TipRezStatus.Cout && x.CinTarih < cout && x.CoutTarih > cin)
                .Where(x => odalar.ContainsKey(x.Id)).OrderBy(x => x.No).ToList();
            // If the room is not found, the null-conditional leaves the room name blank instead of
            // throwing.
            foreach (var r in rezler)
                liste.Items.Add(r.No + "  " + r.Adi + "  Oda " + Velrevex.Interface.Data.ReadRam<Oda>(odalar[r.Id])?.Adi + "  " + r.CinTarih.ToString("dd.MM.yyyy") + " - " + r.CoutTarih.ToString("dd.MM.yyyy"));
            Controls.Add(liste);
            Controls.Add(btnSec);
            Controls.Add(btnVazgec);
            CancelButton = btnVazgec;
            btnSec.Click += (s, e) =>
            {
                // With nothing selected the click does nothing, so the dialog stays open and
                // ShareEdilecekRez is unchanged.
                if (liste.SelectedIndex < 0) return;
                rez.ShareEdilecekRez = rezler[liste.SelectedIndex];
                DialogResult = DialogResult.OK;
            };
        }
    }
}
