using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// One field of a profile transfer: the value on the old record beside the value on the new
    /// one (read through the field's property when not given). Aktif when the two differ.
    /// </summary>
    public class TekPropertyAktar : XtraUserControl
    {
        private readonly LabelControl lblEski = new LabelControl();
        private readonly LabelControl lblYeni = new LabelControl();

        public TekPropertyAktar(Aktarproplari aktarprop, object valueEski, object valueYeni)
        {
            if (aktarprop?.propinfo != null)
            {
                if (valueEski == null && aktarprop.EskiVeri != null) valueEski = aktarprop.propinfo.GetValue(aktarprop.EskiVeri);
                if (valueYeni == null && aktarprop.YeniVeri != null) valueYeni = aktarprop.propinfo.GetValue(aktarprop.YeniVeri);
            }
            Aktif = !Equals(valueEski, valueYeni);
            Size = new System.Drawing.Size(300, 20);
            lblEski.Text = valueEski?.ToString() ?? "";
            lblEski.Dock = DockStyle.Left;
            lblEski.Width = 150;
            lblYeni.Text = valueYeni?.ToString() ?? "";
            lblYeni.Dock = DockStyle.Fill;
            Controls.Add(lblYeni);
            Controls.Add(lblEski);
        }

        public bool Aktif { get; }
    }
}
