using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using Velrevex.Data.Model;
using Velrevex.Interface;

namespace Velrevex.Base.Components.UserContol.FiyatUserControl
{
    /// <summary>
    /// A panel of the rate's rows that RateListesi hands over (its periods, its agency links), drawn as PaketListesi is:
    /// a titled group with Yeni and Sil over a grid. Yeni adds a row, Sil flags the focused one Silinmis after its
    /// question (it stays in the rate's list until the rate is read again, hidden here); the rate list's Kaydet saves
    /// them with the rate.
    /// </summary>
    public abstract class BaseSatirListesi : BaseFiyatKontrol
    {
        protected readonly GridControl gridControl1 = new GridControl();
        protected readonly GridView gridView1 = new GridView();
        private readonly string silSorusu;

        protected BaseSatirListesi(string baslik, string silSorusu)
        {
            this.silSorusu = silSorusu;
            var layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
            var layoutControlGroup1 = layoutControl1.Root.AddGroup();
            layoutControlGroup1.Text = baslik;
            layoutControlGroup1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new GroupBoxButton("Yeni", true, null, ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
                new GroupBoxButton("Sil", true, null, ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1) });
            layoutControlGroup1.CustomButtonClick += LayoutControlGroup1_CustomButtonClick;
            layoutControlGroup1.AddItem("", gridControl1).TextVisible = false;
            gridControl1.MainView = gridView1;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            Controls.Add(layoutControl1);
        }

        public override void DataYuklendi()
        {
            gridControl1.DataSource = Fiyatdatasource;
            gridView1.ActiveFilterString = "[Silinmis] == False";
        }

        private void LayoutControlGroup1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Caption)
            {
                case "Yeni":
                    gridView1.AddNewRow();
                    break;
                case "Sil":
                    var satir = (BaseModel)gridView1.GetFocusedRow();
                    if (satir != null && GenelStaticler.UserMessages.SoruSor(silSorusu, "Uyarı"))
                    {
                        satir.Silinmis = true;
                        gridView1.RefreshData();
                    }
                    break;
            }
        }
    }
}
