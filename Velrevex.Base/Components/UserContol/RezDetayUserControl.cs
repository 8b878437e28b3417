/*
 * Shows a reservation summary in a side panel. Assigning RezId or OdaId redraws it through Goster,
 * which loads the reservation with its stays and guests from the server, or shows only the room
 * name when no undeleted reservation matches. The check-out date is repeated in the read-only
 * checkOutTxt. Clear empties the fields and texts without reloading.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The side panel of the reservation lists and racks: the reservation named by RezId (number,
    /// guest, room, agency, dates, status), or only the room named by OdaId when it has none.
    /// </summary>
    public class RezDetayUserControl : UserControl
    {
        private readonly LabelControl lblBaslik = new LabelControl();
        private readonly LabelControl lblDetay = new LabelControl();
        public TextEdit checkOutTxt = new TextEdit();
        private int? _RezId;
        private int? _OdaId;

        /// <summary>The form the panel sits on (the lists set it to themselves).</summary>
        public BaseForm BaseFormExclude { get; set; }

        public RezDetayUserControl()
        {
            lblBaslik.Dock = DockStyle.Top;
            lblBaslik.Height = 24;
            lblBaslik.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            checkOutTxt.Dock = DockStyle.Top;
            checkOutTxt.ReadOnly = true;
            lblDetay.Dock = DockStyle.Fill;
            // Docked controls are laid out starting from the last one added, so lblBaslik takes
            // the top edge, checkOutTxt sits under it and lblDetay fills the rest.
            Controls.Add(lblDetay);
            Controls.Add(checkOutTxt);
            Controls.Add(lblBaslik);
        }

        public int? RezId
        {
            get { return _RezId; }
            // Each assignment reloads at once, so setting RezId and then OdaId runs Goster twice,
            // and the found reservation still wins on the second call.
            set { _RezId = value; Goster(); }
        }

        public int? OdaId
        {
            get { return _OdaId; }
            set { _OdaId = value; Goster(); }
        }

        public void Clear()
        {
            _RezId = null;
            _OdaId = null;
            lblBaslik.Text = "";
            lblDetay.Text = "";
            checkOutTxt.Text = "";
        }

        private void Goster()
        {
            // The include paths load the stays, their guest rows and the guests in one read, which
            // the guest list below needs.
            Rez rez = _RezId == null ? null : Velrevex.Interface.Data.ReadSrv<Rez>(x => x.Id == _RezId && x.Silinmis == false,
                new[] { "Gecelemeler", "Gecelemeler.GecelemeMusteriler", "Gecelemeler.GecelemeMusteriler.Musteri" }).FirstOrDefault();
            if (rez == null)
            {
                // OdaId is used only when no reservation was found.
                var oda = _OdaId == null ? null : Velrevex.Interface.Data.ReadRam<Oda>(_OdaId.Value);
                lblBaslik.Text = oda == null ? "" : "Oda: " + oda.Adi;
                lblDetay.Text = "";
                checkOutTxt.Text = "";
                return;
            }
            // Room, agency and guests all come from the stay whose Gun equals
            // GenelStaticler.NullDay. Without such a stay, those lines stay empty.
            var gece = rez.Gecelemeler.FirstOrDefault(x => x.Gun == GenelStaticler.NullDay && !x.Silinmis);
            // Deleted guest rows are dropped and the rest are ordered by ColumnOrder. A row
            // without a Musteri adds an empty name to the join.
            var misafirler = gece?.GecelemeMusteriler.Where(x => !x.Silinmis).OrderBy(x => x.ColumnOrder).Select(x => x.Musteri?.Adsoyad) ?? Enumerable.Empty<string>();
            lblBaslik.Text = "Rez No: " + rez.No;
            lblDetay.Text = "Adı: " + rez.Adi
                + "\nMisafir: " + string.Join(", ", misafirler)
                + "\nOda: " + (gece?.OdaId == null ? "" : Velrevex.Interface.Data.ReadRam<Oda>(gece.OdaId.Value)?.Adi)
                + "\nAcenta: " + (gece?.AcentaId == null ? "" : Velrevex.Interface.Data.ReadRam<Acenta>(gece.AcentaId.Value)?.Adi)
                + "\nGiriş: " + rez.CinTarih.ToShortDateString()
                + "\nÇıkış: " + rez.CoutTarih.ToShortDateString()
                + "\nDurum: " + rez.Status;
            checkOutTxt.Text = rez.CoutTarih.ToShortDateString();
        }
    }
}
