/*
 * Shows company-personnel rows in a grid filtered by two radio buttons, and hands chosen rows to
 * the host form. Outside the designer, the constructor wires the radio buttons and calls
 * InitYukle, which hooks the grid double-click and loads data through gridGuncelle. Each radio
 * click stores its choice in PersSecim and reloads the grid, so PersSecim is the state shared by
 * the handlers and the query. In single-select mode, a double-click passes the row's
 * PersonelSirket to GridDoubleClick. With CokluSecim on, the host reads checked rows through
 * SeciliListe, SeciliListeIdList or getSeciliStringBuilder instead.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Personel;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.PersonelUc
{
    public partial class PersonelAramaUC : UserControl
    {
        /// <summary>
        /// The host sets this before rows are double-clicked; it receives the original event args
        /// and the record read for the row's Id.
        /// </summary>
        public Action<EventArgs, PersonelSirket> GridDoubleClick { get; set; }

        public enum Secim
        {
            Tumu,
            Calisanlar
        }

        private int popWidth = 350;
        private bool _CokluSecim;
        private int popHeight = 250;
        private Secim PersSecim;

        public PersonelAramaUC()
        {
            InitializeComponent();
            if (!IsInDesignMode)
            {
                radioBtnCalisan.Click += RadioBtnCalisan_Click;
                radioBtnTum.Click += RadioBtnTum_Click1;
                PersSecim = Secim.Calisanlar;
                InitYukle();
            }
        }

        /// <summary>
        /// Turning this on switches the grid to checkbox row selection and clears any selection;
        /// double-clicks then do nothing. Setting it to false only changes the flag, and grid
        /// selection options set earlier stay as they are.
        /// </summary>
        public bool CokluSecim
        {
            get { return _CokluSecim; }
            set
            {
                if (_CokluSecim != value)
                {
                    _CokluSecim = value;
                }

                if (_CokluSecim && gridPersonelSirket != null)
                {
                    gridPersonelSirket.gvListe.OptionsSelection.MultiSelect = true;
                    gridPersonelSirket.gvListe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
                    gridPersonelSirket.gvListe.ClearSelection();
                }
            }
        }

        private bool IsInDesignMode
        {
            get
            {
                // DesignMode is not yet set while the constructor runs, so the process-name and
                // LicenseManager checks catch designer hosting at that point.
                return (Process.GetCurrentProcess().ProcessName == "devenv" || LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode);
            }
        }

        public void InitYukle()
        {
            gridPersonelSirket.gvListe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridPersonelSirket.gvListe.OptionsView.ColumnAutoWidth = true;
            gridPersonelSirket.DoubleClick += GridFolio_DoubleClick;
            gridGuncelle();
        }

        public void gridGuncelle()
        {
            Personel.PersonelFiltre fltr = new Personel.PersonelFiltre();
            fltr.ilkTarih = PersParam.SistemTarih;
            fltr.sonTarih = PersParam.SistemTarih;
            fltr.donus = Personel.PersFiltreDonus.Gridcontrol;
            fltr.tip = PersSecim;
            // After PopulateColumns these aliases become the grid column names, and the other
            // methods look cells up by the "Id", "Ad" and "Soyad" aliases, so renaming one breaks
            // them. An exit date of 1900-01-01 is shown as empty.
            fltr.selectQuery = "personelsirket_id as \"Id\",  sirket_adi as \"Şirket\", personel_tckimlikno \"Tc Kimlik\", musteri_ad as \"Ad\",  musteri_soyadi \"Soyad\",  personelsirket_giristarih \"Giriş Tarih\",  case when personelsirket_cikistarih = '1900-01-01' then null else personelsirket_cikistarih end as \"Çıkış Tarih\"";

            string query = Personel.getPersonelList(fltr);
            DataSet dsPersonel = baglanti.staticbag.DataSetAl(query);
            gridPersonelSirket.DataSource = dsPersonel.Tables[0];

            // Columns are rebuilt from the new table on every reload.
            gridPersonelSirket.gvListe.PopulateColumns();
            gridPersonelSirket.gvListe.BestFitColumns();
        }



        private void GridFolio_DoubleClick(object sender, EventArgs e)
        {
            if (CokluSecim)
            {
                return;
            }
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ghi = gridPersonelSirket.gvListe.CalcHitInfo((e as System.Windows.Forms.MouseEventArgs).Location);
            // Only a double-click on a data row that has a focused Id goes on; clicks on headers,
            // empty space or group rows are ignored.
            if (ghi.InRow && !ghi.InGroupRow && gridPersonelSirket.gvListe.GetFocusedRowCellValue("Id") != null)
            {
                int personelSirketId = (int)gridPersonelSirket.gvListe.GetFocusedRowCellValue("Id");
                // The record is read by Id, and when nothing comes back the callback is not
                // called.
                PersonelSirket pc = Velrevex.Interface.Data.ReadRam<PersonelSirket>(personelSirketId);
                if (pc != null)
                    GridDoubleClick(e, pc);
            }
        }

        /// <summary>
        /// Joins the Id values of the selected rows with ", ", so rows with Id 5 and 9 give "5, 9".
        /// With no selection it returns "Hepsi".
        /// </summary>
        public StringBuilder SeciliListe()
        {
            StringBuilder sb = new StringBuilder();
            int[] selectedRowHandles = gridPersonelSirket.gvListe.GetSelectedRows();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                object va = gridPersonelSirket.gvListe.GetRowCellValue(selectedRowHandle, "Id");

                if (sb.ToString().Length > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(va);
            }
            if (selectedRowHandles.Count() <= 0)
                sb.Append("Hepsi");
            return sb;
        }

        /// <summary>
        /// Unlike SeciliListe, an empty selection gives an empty list rather than a marker. Id
        /// values that don't parse as integers are skipped.
        /// </summary>
        public List<int> SeciliListeIdList()
        {
            List<int> ulist = new List<int>();
            int[] selectedRowHandles = gridPersonelSirket.gvListe.GetSelectedRows();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                int x = 0;
                if (Int32.TryParse(gridPersonelSirket.gvListe.GetRowCellValue(selectedRowHandle, "Id").ToString(), out x))
                {
                    ulist.Add(x);
                }
            }
            return ulist;
        }

        /// <summary>
        /// Builds "Ad Soyad" for each selected row and joins them with ", ". With no selection it
        /// returns "Hepsi".
        /// </summary>
        public StringBuilder getSeciliStringBuilder()
        {
            int[] selectedRowHandles = gridPersonelSirket.gvListe.GetSelectedRows();
            StringBuilder sb = new StringBuilder();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                string ad = gridPersonelSirket.gvListe.GetRowCellValue(selectedRowHandle, "Ad").ToString();
                string soyad = gridPersonelSirket.gvListe.GetRowCellValue(selectedRowHandle, "Soyad").ToString();
                if (sb.ToString().Length > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(ad + " " + soyad);
            }
            if (selectedRowHandles.Count() <= 0)
                sb.Append("Hepsi");
            return sb;
        }

        private void RadioBtnTum_Click1(object sender, EventArgs e)
        {
            // The choice must be stored before reloading, because gridGuncelle copies PersSecim
            // into the filter.
            PersSecim = Secim.Tumu;
            gridGuncelle();
        }

        private void RadioBtnCalisan_Click(object sender, EventArgs e)
        {
            PersSecim = Secim.Calisanlar;
            gridGuncelle();
        }
    }
}
