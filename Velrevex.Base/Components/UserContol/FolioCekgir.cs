/*
 * Posts, edits, splits and deletes a folio's movements from one panel whose state is set by
 * HrkGetir. HrkGetir has to run before Kaydet or Sil, because it stores the folio, the movement
 * and the operation type those two read, and fills the editors from the movement. Kaydet turns the
 * editors into Hrk.CekIsle requests through CekOlustur and sends them to Hrk's service calls. Sil
 * flags the movement deleted and saves it. After a successful save or delete the panel reopens as
 * a blank new charge on the same folio.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The folio form's charge panel: posts a charge or payment (department, currency, amount,
    /// cheque no, description) to the folio, edits or splits the movement given to HrkGetir, or
    /// deletes it. The buttons carry the folio in their Tag for the form's own handlers.
    /// </summary>
    public class FolioCekgir : UserControl
    {
        public LookUpEdit depkodLookUp = new LookUpEdit();
        public LookUpEdit dovizLookUp = new LookUpEdit();
        public SpinEdit tutarTxt = new SpinEdit();
        public TextEdit cekNoTxt = new TextEdit();
        public TextEdit aciklamaTxt = new TextEdit();
        public SimpleButton btnCekgirKaydet = new SimpleButton { Text = "Kaydet" };
        public SimpleButton btnCekgirSil = new SimpleButton { Text = "Sil" };
        public SimpleButton btnCekgirIptal = new SimpleButton { Text = "İptal" };
        /// <summary>
        /// These are set by HrkGetir and read by Kaydet and Sil; a null hrk means a new charge is
        /// being entered.
        /// </summary>
        private Folio folio;
        private Hrk hrk;
        private CekgirIslemTipi islemTipi;

        public FolioCekgir()
        {
            depkodLookUp.Properties.DataSource = Velrevex.Interface.Data.ReadRam<Depkod>(x => !x.Silinmis);
            depkodLookUp.Properties.DisplayMember = "Adi";
            depkodLookUp.Properties.ValueMember = "Id";
            dovizLookUp.Properties.DataSource = Velrevex.Interface.Data.ReadRam<Doviz>(x => !x.Silinmis);
            dovizLookUp.Properties.DisplayMember = "Adi";
            dovizLookUp.Properties.ValueMember = "Id";
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            foreach (var c in new Control[] { new LabelControl { Text = "Departman" }, depkodLookUp, new LabelControl { Text = "Döviz" }, dovizLookUp,
                new LabelControl { Text = "Tutar" }, tutarTxt, new LabelControl { Text = "Çek No" }, cekNoTxt, new LabelControl { Text = "Açıklama" }, aciklamaTxt,
                btnCekgirKaydet, btnCekgirSil, btnCekgirIptal })
                panel.Controls.Add(c);
            Controls.Add(panel);
            btnCekgirKaydet.Click += (s, e) => Kaydet();
            btnCekgirSil.Click += (s, e) => Sil();
        }

        /// <summary>Opens the panel on the folio: a new charge when hrk is null, else that movement.</summary>
        public void HrkGetir(Folio getFolio, Hrk getHrk, CekgirIslemTipi tipi)
        {
            folio = getFolio;
            hrk = getHrk;
            islemTipi = tipi;
            btnCekgirKaydet.Tag = btnCekgirSil.Tag = btnCekgirIptal.Tag = getFolio;
            depkodLookUp.EditValue = getHrk?.DepkodId;
            dovizLookUp.EditValue = getHrk?.DovizId;
            // On a split the amount starts at zero because it is the part to move off. Otherwise
            // it is the movement's amount in its currency, or 0 for a new charge.
            tutarTxt.EditValue = tipi == CekgirIslemTipi.Bölme ? 0 : getHrk?.TutarDv ?? 0;
            cekNoTxt.EditValue = getHrk?.HrkCekNo;
            aciklamaTxt.EditValue = getHrk?.Aciklama;
            // Delete works only on an existing movement.
            btnCekgirSil.Enabled = getHrk != null;
        }

        private Hrk.CekIsle CekOlustur(int? hrkId, double tutar)
        {
            // Kaydet checks that a department is chosen before this runs.
            var depkod = Velrevex.Interface.Data.ReadRam<Depkod>(Convert.ToInt32(depkodLookUp.EditValue));
            // The currency falls back from the editor to the department's own currency, then to 0.
            // A Borc department posts a charge and any other department a payment.
            return new Hrk.CekIsle
            {
                FolioId = folio.Id,
                HrkId = hrkId,
                DepID = depkod.Id,
                DovizId = Convert.ToInt32(dovizLookUp.EditValue ?? depkod.DovizId ?? 0),
                IslemTipi = depkod.BA == BorcAlacak.Borc ? IslemTipi.Borc : IslemTipi.Odenti,
                TutarDv = tutar,
                KurHesaplama = true,
                CekNo = cekNoTxt.Text,
                Aciklama = aciklamaTxt.Text
            };
        }

        private void Kaydet()
        {
            // A department is required; without a folio the same message is shown.
            if (folio == null || depkodLookUp.EditValue == null)
            {
                GenelStaticler.UserMessages.MesajVer("Departman Seçiniz.");
                return;
            }
            // An empty amount counts as 0.
            double tutar = Convert.ToDouble(tutarTxt.EditValue ?? 0);
            ReturnService sonuc;
            if (hrk != null && islemTipi == CekgirIslemTipi.Bölme)
            {
                // A split posts the entered amount as a new movement and leaves the rest on the old one.
                var kalan = CekOlustur(hrk.Id, hrk.TutarDv - tutar);
                // For example, a movement of 100 with 30 entered becomes 70 on its old id and 30
                // as a new movement, sent together in one commit. The remainder keeps the old
                // movement's department when it has one.
                kalan.DepID = hrk.DepkodId ?? kalan.DepID;
                sonuc = Hrk.CekIsleHrkCommit(new[] { kalan, CekOlustur(null, tutar) }.ToList(), CekIsleHrkTip.Update);
            }
            else
                sonuc = Hrk.CekIsleHrk(CekOlustur(hrk?.Id, tutar), hrk == null ? CekIsleHrkTip.Insert : CekIsleHrkTip.Update);
            // On failure the message is shown and the entries stay for another try.
            if (sonuc.Kodu != ReturnServiceKodu.Ok)
                GenelStaticler.UserMessages.MesajVer(sonuc.Mesaj);
            else
                HrkGetir(folio, null, CekgirIslemTipi.CekGir);
        }

        private void Sil()
        {
            if (hrk == null || !GenelStaticler.UserMessages.SoruSor("Hareket silinecektir. Emin misiniz?", "Uyarı")) return;
            // A writable copy is read by id, flagged deleted and saved. The panel resets only when
            // IKaydetRun returns true.
            var sil = Velrevex.Interface.Data.ReadWrite<Hrk>(hrk.Id).Data;
            sil.Silinmis = true;
            IRenvivelParam p = new BasitParams();
            if (sil.IKaydetRun(ref p)) HrkGetir(folio, null, CekgirIslemTipi.CekGir);
        }
    }
}
