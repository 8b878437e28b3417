/*
 * Edits the Notlar record passed in as the entity's Model. The possible targets come from the
 * model class whose Name equals the Ad of the table found by KaynakTabloId. A new instance of that
 * class, if it is an INotluModel, supplies OlasiHedefleriBul, and each target becomes a ticked row
 * of hedefler. Kaydet copies the memo and both checkboxes into the note, stamps the user and time,
 * adds one NotHedef per ticked row, and closes only when IKaydetRun succeeds.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// A note's editor (Notlar's editor, as a model's "Notlar" opens it on a new note of the record):
    /// its text, whether it warns (on the record's screens, on the room rack) and the record's actions
    /// it is shown at (the record's OlasiHedefleriBul, each ticked); Kaydet saves it.
    /// </summary>
    public class FrmNotlar : BaseForm, IEditForm
    {
        private readonly Notlar not;
        /// <summary>
        /// Rows of hedefler are added in the same order as this list, so a checked index in Kaydet
        /// selects the matching target here.
        /// </summary>
        private readonly System.Collections.Generic.List<INotHedef> olasiHedefler;
        public readonly MemoEdit txtNot = new MemoEdit { Dock = DockStyle.Fill };
        public readonly CheckEdit chkUyari = new CheckEdit { Text = "Uyarı", AutoSize = true };
        public readonly CheckEdit chkRackUyari = new CheckEdit { Text = "Rack Uyarı", AutoSize = true };
        public readonly CheckedListBoxControl hedefler = new CheckedListBoxControl { Dock = DockStyle.Bottom, Height = 80, CheckOnClick = true };
        public readonly SimpleButton btnKaydet = new SimpleButton { Text = "Kaydet", Size = new Size(120, 35) };
        public readonly SimpleButton btnVazgec = new SimpleButton { Text = "Vazgeç", Size = new Size(120, 35) };

        public INavigator ListeNavigator { get; set; }

        public FrmNotlar(LinkIViewModel entity)
        {
            not = (Notlar)entity.Model;
            Text = "Notlar";
            ClientSize = new Size(420, 300);
            StartPosition = FormStartPosition.CenterScreen;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // kaynak is null when the table is not found or no registered model has its name.
            var kaynak = GenelStaticler.Modeller.Values.FirstOrDefault(m => m.Name == Velrevex.Interface.Data.ReadRam<Tablo>(not.KaynakTabloId)?.Ad);
            // When there is no source model, it is not an INotluModel, or the list comes back
            // null, an empty list is used and no targets are shown.
            olasiHedefler = (kaynak == null ? null : (Activator.CreateInstance(kaynak) as INotluModel)?.OlasiHedefleriBul()) ?? new System.Collections.Generic.List<INotHedef>();
            foreach (var h in olasiHedefler)
                hedefler.Items.Add(kaynak.Name + "/" + GenelStaticler.InterfaceListeAdi.FirstOrDefault(i => i.Value.Id == h.HedefInterfaceId).Key?.Name, true);
            var tuslar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 45, FlowDirection = FlowDirection.RightToLeft };
            // The panel flows right to left, so Kaydet sits at the right edge, followed by Vazgeç
            // and the two checkboxes.
            tuslar.Controls.AddRange(new Control[] { btnKaydet, btnVazgec, chkRackUyari, chkUyari });
            Controls.Add(txtNot);
            Controls.Add(hedefler);
            Controls.Add(tuslar);
            btnKaydet.Click += (s, e) => Kaydet();
            btnVazgec.Click += (s, e) => Close();
        }

        private void Kaydet()
        {
            // The constructor does not fill the controls from the note, so these lines write
            // whatever was entered in this form.
            not.NotText = txtNot.Text;
            not.Uyari = chkUyari.Checked;
            not.Rackuyari = chkRackUyari.Checked;
            // The current user and the current local time are written on each save.
            not.KullaniciId = OnburoParams.KullaniciId;
            not.NotZaman = DateTime.Now;
            // Adds one NotHedef for each checked row, copying the table and interface Ids of the
            // target with the same index.
            foreach (int i in hedefler.CheckedIndices)
                not.NotHedefler.Add(new NotHedef { HedefTabloId = olasiHedefler[i].HedefTabloId, HedefInterfaceId = olasiHedefler[i].HedefInterfaceId });
            IRenvivelParam p = new BasitParams();
            // If IKaydetRun returns false, the form stays open so the user can change the note and
            // save again.
            if (not.IKaydetRun(ref p)) Close();
        }
    }
}
