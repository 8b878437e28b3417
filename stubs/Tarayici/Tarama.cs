// Stand-in for the scanner libraries the document form names (DysUIScannerService: the scan
// itself; DysDokumanCaptureServiceUI: the scan preferences dialog), over the WIA stand-in: with no
// scanner (WIA.cs) the form never reaches them; a scan gives no page.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DysUIScannerService
{
    public enum WIAScanQuality { Preview, Final }

    public enum WIAPageSize { A4 }

    public class WIAScannedImage
    {
        public string ImageName { get; set; }
    }

    public class WIAScanResult
    {
        readonly List<WIAScannedImage> sayfalar = new List<WIAScannedImage>();
        public List<WIAScannedImage> GetData() => sayfalar;
    }

    public class WIAScanner
    {
        public WIAScanResult Scan(string deviceId, int pages, WIAScanQuality quality, WIAPageSize pageSize, bool duplex)
        {
            return new WIAScanResult();
        }
    }
}

namespace DysDokumanCaptureServiceUI
{
    public class DysDokumanScannerTypeView
    {
        /// <summary>2: both sides of each page.</summary>
        public int Type { get; set; }
    }

    public class DysDokumanScannerPrefView
    {
        public DysDokumanScannerTypeView DysDokumanScannerTypeView { get; set; }
    }

    public class DysDokumanScannerPref : Form
    {
        public DysDokumanScannerPrefView _DysDokumanScannerPrefView = new DysDokumanScannerPrefView();

        public DysDokumanScannerPref(WIA.Device device)
        {
            Text = "Tarayıcı: " + device?.DeviceID;
        }
    }
}
