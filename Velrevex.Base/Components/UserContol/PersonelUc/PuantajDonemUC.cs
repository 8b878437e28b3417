/*
 * Shows a month period as "month-year" text, with buttons that step it one month back or forward.
 * The first DonemTarih assignment sets the period to day 1 of that month through Action. Later
 * steps come from the buttons via TarihGuncelle, which updates secDonemTarih, notifies
 * DonemTarihDegisti and redraws the text. DonemYil and DonemAy read secDonemTarih, not the stored
 * DonemTarih.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.PersonelUc
{
    public partial class PuantajDonemUC : UserControl
    {
        private object _DonemTarih;

        public DateTime secDonemTarih;
        private CultureInfo culture = new CultureInfo("tr-TR");
        /// <summary>
        /// Cleared after the first Action call. While it is false, further DonemTarih assignments
        /// are stored but do not move the shown period.
        /// </summary>
        public bool ilkAction = true;

        public PuantajDonemUC()
        {
            Init();
        }

        public void Init()
        {
            InitializeComponent();
            btnOnceki.Click += BtnOnceki_Click;
            btnSonraki.Click += BtnSonraki_Click;
            this.BackColor = System.Drawing.Color.Transparent;
        }

        private void BtnSonraki_Click(object sender, EventArgs e)
        {
            TarihGuncelle(1);
        }

        private void BtnOnceki_Click(object sender, EventArgs e)
        {
            TarihGuncelle(2);
        }

        private bool IsInDesignMode
        {
            get
            {
                return (Process.GetCurrentProcess().ProcessName == "devenv" || LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode);
            }
        }

        public object DonemTarih
        {
            get
            {
                return _DonemTarih;
            }
            set
            {
                if (value != null)
                {
                    _DonemTarih = value;
                    // The value must be a DateTime, and the zero date from PersParam is replaced
                    // by the system date.
                    if ((DateTime)_DonemTarih == Velrevex.Interface.PersParam.SifirDate)
                    {
                        _DonemTarih = Velrevex.Interface.PersParam.SistemTarih;
                    }
                    Action((DateTime)_DonemTarih);
                }
            }
        }

        public int DonemYil
        {
            get { return secDonemTarih.Year; }
        }

        public int DonemAy
        {
            get { return secDonemTarih.Month; }
        }

        public Action<DateTime> DonemTarihDegisti { get; set; }

        /// <summary>
        /// 1 moves the period forward and 2 moves it back one month, and both fire
        /// DonemTarihDegisti. Any other value, such as the 0 from Action, only redraws the text.
        /// For example, 1 March 2020 after Sonraki becomes 1 April 2020 and shows "Nisan-2020".
        /// </summary>
        private void TarihGuncelle(int islem)
        {
            switch (islem)
            {
                case 1:
                    secDonemTarih = secDonemTarih.AddMonths(1);
                    if (DonemTarihDegisti != null) DonemTarihDegisti(secDonemTarih);
                    break;

                case 2:
                    secDonemTarih = secDonemTarih.AddMonths(-1);
                    if (DonemTarihDegisti != null) DonemTarihDegisti(secDonemTarih);
                    break;
            }
            txtDonem.Text = secDonemTarih.ToString("MMMM", culture) + "-" + secDonemTarih.Year.ToString();
            txtDonem.Refresh();
        }

        private void Action(DateTime DonemTarih)
        {
            if (!ilkAction) return;
            // The day is forced to 1, so 15 July 2021 becomes 1 July 2021 and month steps keep day
            // 1.
            secDonemTarih = new DateTime(DonemTarih.Year, DonemTarih.Month, 1);
            if (!IsInDesignMode) TarihGuncelle(0);
            ilkAction = false;
        }
    }
}
