/*
 * Three buttons, each starting a mail-sending service. The proforma and upgrade handlers first
 * read the OnbParam whose type is UpgradeMail and pass its Deger, converted to a DateTime, to the
 * service. The payment reminder handler passes null.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Linq;

namespace Velrevex.Base
{
    public partial class FrmOzelIslem : BaseForm
    {
        public FrmOzelIslem()
        {
            InitializeComponent();

            btnUpgrade.Click += BtnUpgrade_Click;
            btnOdeme.Click += BtnOdeme_Click;
            btnProforma.Click += BtnProforma_Click;
        }

        private void BtnProforma_Click(object sender, EventArgs e)
        {
            OtoProformaServisi os = new OtoProformaServisi();
            // If no such parameter exists, param is null and reading Deger throws; unparseable
            // Deger makes Convert.ToDateTime throw.
            OnbParam param = Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.UpgradeMail).FirstOrDefault();
            var result = os.ProformaGonder(Convert.ToDateTime(param.Deger));
        }

        private void BtnOdeme_Click(object sender, EventArgs e)
        {
            OdemeHatirlatmaServisi os = new OdemeHatirlatmaServisi();
            // Called with null, so the service gets no argument from this form.
            os.OdemeHatirlatma(null);
        }

        private void BtnUpgrade_Click(object sender, EventArgs e)
        {
            OtoUpgradeServisi os = new OtoUpgradeServisi();
            OnbParam param = Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.UpgradeMail).FirstOrDefault();
            var result = os.UpgradeMailGonder(Convert.ToDateTime(param.Deger));
        }
    }
}
