/*
 * A BaseForm whose only logic is a constructor argument that can trigger one side action before
 * the form is built.
 */
using DevExpress.XtraEditors.ButtonPanel;
using Velrevex.Pos;
using DevExpress.XtraGrid.Views.Base;
using Velrevex.Data.Model;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo
{
    public partial class IslemGenel : BaseForm
    {
        public IslemGenel()
        {
            InitializeComponent();
        }
        public IslemGenel(string par)
        {
            // Only "KasaAvans" does anything, calling FrmGunSonu.KasaAvansAktarStatic before
            // InitializeComponent; any other value just builds the form.
            switch (par)
            {
                case "KasaAvans":
                    FrmGunSonu.KasaAvansAktarStatic();
                    break;
                default:
                    break;
            }
            InitializeComponent();
        }
    }
}
