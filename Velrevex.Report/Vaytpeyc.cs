/*
 * Loads report layouts stored as XML in the design list of a WhitePage record and binds them to a
 * caller's data source. It then prints, previews or exports them, or opens them in the report
 * designer. Each public entry point first stores the settings object in _ayar and calls
 * Whitepageoku, because design lookup and saving read _ayar.RaporId, _ayar.DizaynId and the loaded
 * _whitepage. Saves made in the designer go through SaveCommandHandler to Callback, which writes
 * the layout XML back as a new or updated design and persists the WhitePage. The preview gets an
 * extra toolbar button that exports the report as text and sends it, page by page, to a dot-matrix
 * printer.
 */
using Velrevex.Base.DevTools;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Velrevex.Report
{
    /// <summary>
    /// Keeps per-call state in the fields _ayar, _whitepage, rapor and _repxstring, and each later
    /// call overwrites what an earlier one set.
    /// </summary>
    public class Vaytpeyc
    {
        // Objenin hangi amaçla kullanıldığını belirtmek için Islem enum değeri kullanıldı
        public enum Islem
        {
            /// <summary>
            /// Prints without a dialog to the printer name given, which Raporla may replace with
            /// the LATECOUT printer.
            /// </summary>
            Print2DefaultPrinter,
            PrintSelectPrinter,
            /// <summary>
            /// Prints to the given printer, or shows the print dialog when no name is given.
            /// </summary>
            Print2SelectedPrinter,
            Edit,
            /// <summary>
            /// Shows a preview whose toolbar also gets the dot-matrix print button.
            /// </summary>
            Onizle,
            OnizleShow
        }
        // Dizaynın isimlendirmesinde veri tabanına kaydederken kullanılacak.
        string _adi;
        // Raporu üreten XtraReport 
        private XtraReport rapor;
        /// <summary>
        /// Vaytpeycmng_Settings tablosu. Bu tabloda Ekranın Dizaynının nerede bulunduğu ve script adı gibi verilerin tutulduğu alan.
        /// </summary>
        private VaytpeycmngSettings _ayar;
        /// <summary>
        /// Record loaded by Whitepageoku; its WhitePageDizaynlar list holds the design XML that
        /// lookups and saves search by Id.
        /// </summary>
        private WhitePage _whitepage;
        /// <summary>
        /// Dizayn ekranını tutan değişken
        /// </summary>
        private XRDesignMdiController mdiController;
        /// <summary>
        /// Streaming data variable for report design temporary file
        /// </summary>
        private MemoryStream _repxstring { get; set; }
        /// <summary>
        /// Streaming data variable for report design temporary file
        /// </summary>
        private void SaveReport2Stream(XtraReport report)
        {
            MemoryStream _tmpstream = new MemoryStream();
            report.SaveLayoutToXml(_tmpstream);
            _repxstring = _tmpstream;
        }
        /// <summary>
        /// Encodes the XML string as UTF-8 and loads the layout from a stream over those bytes; the
        /// stream is also kept in _repxstring.
        /// </summary>
        private XtraReport Stream2XtraReport(string _gelen)
        {
            byte[] byteArray = Encoding.UTF8.GetBytes(_gelen);
            _repxstring = new MemoryStream(byteArray, 0, byteArray.Length);
            return XtraReport.FromXmlStream(_repxstring, true);
        }
        /// <summary>
        /// Oluşturma zorunluluğu yok. Her instance al
        /// </summary>
        public Vaytpeyc()
        {

        }
        /// <summary>
        /// Matches on _ayar.DizaynId rather than the dizaynid argument, so _ayar must already be
        /// set; a missing Id makes FirstOrDefault return null and the ReportXml access throw, which
        /// XtraReportNesnesiDondur catches.
        /// </summary>
        private XtraReport GetXmlFromDataBase(int dizaynid)
        {
            return Stream2XtraReport(_whitepage.WhitePageDizaynlar.Where(s => s.Id == _ayar.DizaynId).FirstOrDefault().ReportXml);
        }
        /// <summary>
        /// Bu metotta Vaytpeyc yöntemiyle olan bir şeylerin objeye aktarılması yapılıyor.
        /// </summary>
        /// <param name="DS"></param>
        /// <returns></returns>
        private XtraReport CreateNewReport(object DS)
        {
            // Starts with an empty layout stream and a blank report bound to DS; Yeni uses it to
            // open the designer for a design not yet stored.
            _repxstring = new MemoryStream();
            return new XtraReport() { DataSource = DS };
        }

        /// <summary>
        /// Yeni Ekran için Metot
        /// </summary>
        /// <param name="ayar"></param>
        /// <param name="adi"></param>
        /// <returns></returns>
        public int Yeni(VaytpeycmngSettings ayar, string adi)
        {
            this._ayar = ayar;
            Whitepageoku();
            _adi = adi;
            rapor = CreateNewReport(ayar.DataSource);
            // DizaynciAc blocks until the designer window closes; a save made inside it runs
            // Callback, which may set _ayar.DizaynId to the new record's Id.
            DizaynciAc(rapor, true);
            // Returns 0 when a new design was never saved, otherwise the Id of the design that was
            // saved or passed in.
            if (_ayar.DizaynId == null)
                return 0;
            else
                return _ayar.DizaynId.Value;
        }
        public DevExpress.XtraReports.UI.XtraReport XtraReportNesnesiDondur(object _gelen, int _dizaynId)
        {
            DevExpress.XtraReports.UI.XtraReport _rapor = null;
            // Any failure, including a design Id absent from the loaded WhitePage, is reported in
            // a message box and yields null; each caller in this class returns early on null.
            try
            {
                _rapor = GetXmlFromDataBase(_dizaynId);
                _rapor.DataSource = _gelen;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Rapor dizaynı Alınamadı !!!\n Hata Mesajı :" + ex.Message);
            }
            return _rapor;
        }
        /// <summary>
        /// Raporlama Metotu
        /// </summary>
        /// <param name="ayar">Ayarlar BP</param>
        /// <param name="_neyapsin">Print2DefaultPrinter,PrintSelectPrinter,Print2SelectedPrinter,Edit,Onizle,OnizleShow</param>
        /// <param name="_printerName">Varsayılan yazıcı verilmez. </param>
        public void Raporla(VaytpeycmngSettings ayar, Islem _neyapsin, string _printerName = null)
        {
            this._ayar = ayar;
            Whitepageoku();
            // DizaynId.Value throws when the settings carry no design Id, so callers must set it
            // before calling.
            rapor = XtraReportNesnesiDondur(ayar.DataSource, ayar.DizaynId.Value);
            if (rapor == null) return;

            // Only print actions are redirected: for a WhitePage whose Modeller is "LateCout", a
            // non-deleted POS printer with code LATECOUT takes over, and the action becomes a
            // dialog-free print to that printer's Adi. If no such printer exists, the requested
            // action and printer stay as given.
            if (_neyapsin == Islem.Print2DefaultPrinter || _neyapsin == Islem.Print2SelectedPrinter || _neyapsin == Islem.PrintSelectPrinter)
                if (_whitepage.Modeller == "LateCout")
                {
                    var lc = Interface.Data.ReadSrv<PosYazicilar>(s => s.Silinmis == false &&
                              s.Kodu == "LATECOUT"
                        ).FirstOrDefault();
                    if (lc != null)
                    {
                        _printerName = lc.Adi;
                        _neyapsin = Islem.Print2DefaultPrinter;
                    }
                }

            IsTuru(_neyapsin, _printerName);
        }

        public void XtraReportExport(VaytpeycmngSettings ayar)
        {
            this._ayar = ayar;
            Whitepageoku();
            rapor = XtraReportNesnesiDondur(ayar.DataSource, ayar.DizaynId.Value);
            if (rapor == null) return;
            MemoryStream ms=null;
            // Only Pdf and Excel produce output, with Excel written as XLS; any other ExportType
            // leaves ms null, so ExportMemoryStream is set to null.
            switch (ayar.ExportType)
            {
                case ReportExportType.Pdf:
                    ms = new MemoryStream();
                    rapor.ExportToPdf(ms);
                    break;
                case ReportExportType.Excel:
                    ms = new MemoryStream();
                    rapor.ExportToXls(ms);
                    break;
            }
            ayar.ExportMemoryStream = ms;
            rapor.ClosePreview();
        }

        /// <summary>
        /// Raporu export metodu.
        /// </summary>
        /// <param name="ayar">Temel ayar nesnesi</param>
        /// <param name="ext">Epxort türü</param>
        /// <param name="kayityeri">Export etmek type</param>
        /// <param name="DosyaSecDialog">File Dialog ile seçecek mi</param>
        /// <returns></returns>
        public Stream Kaydet(VaytpeycmngSettings ayar, string ext, string kayityeri = null, bool DosyaSecDialog = true)
        {
            // A cancelled dialog returns null, and the export then goes to a MemoryStream instead
            // of a file.
            if (DosyaSecDialog)
            {
                kayityeri = fileDialogSor(ext);
            }

            this._ayar = ayar;
            Whitepageoku();
            rapor = XtraReportNesnesiDondur(ayar.DataSource, ayar.DizaynId.Value);
            if (rapor == null) return null;
            // With no file path given, the target is a MemoryStream object. The lookup below
            // matches the first parameter to the target's type.
            object _result = kayityeri != null ? kayityeri : new MemoryStream();

            // The export method name is built from the extension in title case. For example, "pdf"
            // becomes ExportToPdf. The lookup asks for a (target, export options) signature, and
            // the options are passed as null.
            string _metotAdi = "ExportTo" + CultureInfo.CurrentCulture.TextInfo.ToTitleCase(ext.ToLower());
            var method = rapor.GetType().GetMethods().FirstOrDefault(m => m.Name == _metotAdi && m.GetParameters().Length == 2
                && m.GetParameters()[0].ParameterType.IsAssignableFrom(_result.GetType())
                && m.GetParameters()[1].ParameterType.Name.EndsWith("ExportOptions"));
            // If no method matches both the name and the signature, method is null and this call
            // throws.
            method.Invoke(rapor, new object[] { _result, null });

            // Only a file target is offered for opening, and Process.Start hands the path to the
            // shell's default application for that file type.
            if (_result.GetType() == typeof(string))
            {
                if (MessageBox.Show("Dosya açılsın mı?", "Dosya Aç", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Process.Start(_result.ToString());
            }
            return null;
        }


        /// <summary>
        /// Returns the chosen path, or null when the dialog is cancelled; OverwritePrompt asks
        /// before an existing file is replaced.
        /// </summary>
        private string fileDialogSor(string ext)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.OverwritePrompt = true;
            sf.DefaultExt = ext;
            sf.Filter = ext + " Dosyası|" + ext;
            if (sf.ShowDialog() == DialogResult.OK)
                return sf.FileName;
            else
                return null;
        }
        /// <summary>
        /// Each print branch hooks StartPrint so that the copy count from _ayar.Adet is applied;
        /// rapor is built fresh by XtraReportNesnesiDondur on each Raporla call, so the handler is
        /// added once per report.
        /// </summary>
        private void IsTuru(Islem _neyapsin, string _printerName)
        {
            switch (_neyapsin)
            {
                case Islem.Print2DefaultPrinter:
                    rapor.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                    rapor.Print(_printerName ?? "");
                    break;
                case Islem.PrintSelectPrinter:
                    rapor.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                    rapor.PrintDialog();
                    break;
                case Islem.Print2SelectedPrinter:
                    rapor.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                    if (_printerName == null) rapor.PrintDialog(); else rapor.Print(_printerName);
                    break;
                case Islem.Edit:
                    // Opens the stored design for editing; saving from there reaches Callback with
                    // DizaynId already set, so the existing record is updated.
                    DizaynciAc(rapor, false);
                    break;
                case Islem.Onizle:
                    var tool = new ReportPrintTool(rapor, false);
                    tool.PreviewForm.Shown += PreviewForm_Shown; ;

                    // A WhitePage of type Rapor opens the preview modelessly and returns at once;
                    // other types block in a modal dialog until the preview closes.
                    if (_ayar.Tipi == WhitePageTip.Rapor)
                        tool.ShowPreview();
                    else
                        tool.ShowPreviewDialog();
                    break;
   
              }
        }

        /// <summary>
        /// Runs when the preview form appears and adds a button to the bar named "Toolbar";
        /// clicking it prints rapor through the dot-matrix path.
        /// </summary>
        private void PreviewForm_Shown(object sender, EventArgs e)
        {
            DevExpress.XtraBars.BarButtonItem printMatrisButton
                = new DevExpress.XtraBars.BarButtonItem();
            printMatrisButton.ItemClick += new ItemClickEventHandler(
                DotMatrixYazdir_ItemClick);
            printMatrisButton.Caption = "Nokta Vuruşlu Yazıcıya Yazdır";

            DevExpress.XtraPrinting.Preview.PrintPreviewFormEx form = (DevExpress.XtraPrinting.Preview.PrintPreviewFormEx)sender;
            DevExpress.XtraPrinting.Preview.PrintBarManager manager = form.PrintBarManager;
            manager.Bars["Toolbar"].AddItem(printMatrisButton);
        }
        private void DotMatrixYazdir_ItemClick(object sender,
           ItemClickEventArgs e)
        {
            // Only the printer name from the chosen settings is used; DotMatrix does the output.
            PrintDialog dlg = new PrintDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Rapor2DotMatrix(rapor, dlg.PrinterSettings.PrinterName);
            }
        }
        public void Rapor2DotMatrix(XtraReport _rapor, string _printername)
        {
            // Writes a plain-text export to a randomly named file in the temp folder, then prints
            // that file's lines.
            string path = Path.GetTempPath() + Path.GetRandomFileName();
            _rapor.ExportToText(path);

            DotMatrixPrint(path, _printername);
        }
        public void DotMatrixPrint(string _tmp, string _printername)
        {
            // yukseklik is the limit on body lines per page, and kayma is the number of leading
            // lines repeated as a header on every page; both come from OnbParam through
            // Convert.ToInt32.
            int yukseklik = Convert.ToInt32(OnbParam.GetParam(OnbParamTip.RaporYuksekligi));
            int kayma = Convert.ToInt32(OnbParam.GetParam(OnbParamTip.RaporKayma));
            DotMatrix yazici = new DotMatrix(_printername);
            string[] allLines = File.ReadAllLines(_tmp);
            // headers is the same array as allLines, so the header is the first kayma lines of the
            // export.
            String[] headers = allLines;

            // If the printer cannot be opened, nothing is printed and the method returns.
            if (!yazici.Open("VelreVex Report Manager - Printing ..."))
                return;
            var ilk = true;
            int sehacont = 0;

            for (int i = kayma; i < allLines.Length; i++)
            {


                // Echoes each body line to the console as it is printed.
                System.Console.WriteLine(allLines[i]);

                if (ilk)
                {
                    for (int ii = 0; ii < kayma; ii++)
                    {
                        yazici.Print(headers[ii] + yazici.Linefeed);
                    }
                    ilk = false;
                }

                sehacont++;
                yazici.Print(allLines[i] + yazici.Linefeed);

                // The check comes after the print, which is why a page holds one body line more
                // than yukseklik.
                if (sehacont > yukseklik)
                {
                    yazici.Print(yazici.FormFeed);
                    ilk = true;
                    sehacont = 0;
                }
            }
            yazici.Close();
        }

        /// <summary>
        /// Copies is set only when Adet is positive, so Adet 3 prints three copies; for zero or a
        /// negative value the printer settings keep their own copy count.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            short _c = (short)_ayar.Adet;
            if (_c == 0) _c = 1;
            if (_ayar.Adet > 0)
                e.PrintDocument.PrinterSettings.Copies = _c;
        }

        /// <summary>
        /// ShowDialog blocks until the designer closes, and only then is the active panel's report
        /// closed.
        /// </summary>
        private void DizaynciAc(XtraReport _Gelen, bool yeni)
        {
            XRDesignForm f = new XRDesignForm();

            mdiController = f.DesignMdiController;
            // Each loaded design panel gets a SaveCommandHandler, so its saves reach Callback
            // instead of a file.
            mdiController.DesignPanelLoaded += (s, e) => mdiController_DesignPanelLoaded(s, e, yeni);
            mdiController.OpenReport(_Gelen);
            SetMenuVisibility();
            f.ShowDialog();
            if (mdiController.ActiveDesignPanel != null)
            {
                mdiController.ActiveDesignPanel.CloseReport();
            }
        }

        void SetMenuVisibility()
        {
        }

        void mdiController_DesignPanelLoaded(object sender, DevExpress.XtraReports.UserDesigner.DesignerLoadedEventArgs e, bool yeni)
        {
            XRDesignPanel us = (DevExpress.XtraReports.UserDesigner.XRDesignPanel)sender;
            us.AddCommandHandler(new SaveCommandHandler(us, Callback));
        }
        #region UI Designer İç Metot
        /// <summary>
        /// Replaces the designer's Save and Save As with writing the layout XML into memory and
        /// handing it to the callback.
        /// </summary>
        class SaveCommandHandler : ICommandHandler
        {
            XRDesignPanel panel;
            Action<MemoryStream> callback;
            public SaveCommandHandler(XRDesignPanel panel, Action<MemoryStream> _callback)
            {
                this.panel = panel;
                this.callback = _callback;
            }

            public void HandleCommand(ReportCommand command, object[] args)
            {
                switch (command)
                {
                    case ReportCommand.SaveFile:
                    case ReportCommand.SaveFileAs:
                        Save();
                        break;
                }
            }
            public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
            {
                // Claims only SaveFile and SaveFileAs; every other command passes to the next
                // handler.
                useNextHandler = command != ReportCommand.SaveFile && command != ReportCommand.SaveFileAs;
                return !useNextHandler;
            }
            void Save()
            {
                // The callback must read the stream before it returns, because the using block
                // disposes it afterwards; Kaydet and YeniKaydet read it synchronously.
                using (MemoryStream tmpstream = new MemoryStream())
                {
                    panel.Report.SaveLayoutToXml(tmpstream);
                    callback(tmpstream);
                }
                panel.ReportState = ReportState.Saved;
            }

        }
        #endregion UI Designer İç Formu ve Metotu

        #region Tek Ekran Dizayn
        /// <summary>
        /// A DizaynId above zero updates that design, while null or non-positive adds a new one;
        /// after that DizaynId holds the new Id, so later saves in the same session update it.
        /// </summary>
        private void Callback(MemoryStream _gelen)
        {
            _repxstring = _gelen;

            if (_ayar.DizaynId != null && _ayar.DizaynId > 0)
            {
                Kaydet();
            }
            else
                YeniKaydet();
        }
        private void YeniKaydet()
        {
            // The reader reads nothing until ReadToEnd, so resetting Position here still rewinds
            // the stream that SaveLayoutToXml left at its end; without the reset, ReadToEnd would
            // return nothing.
            var _sr = new StreamReader(_repxstring);
            _repxstring.Position = 0;

            IRenvivelParam param = new BasitParams();

            WhitePageDizayn wpd = new WhitePageDizayn
            {
                ReportXml = _sr.ReadToEnd(),
                Adi = _adi,
            };
            _whitepage.WhitePageDizaynlar.Add(wpd);
            // wpd.Id is read only after this save, which is where the new design's Id is expected
            // to be assigned.
            _whitepage.IKaydetRun(ref param);
            this._ayar.DizaynId = wpd.Id;
        }
        private void Kaydet()
        {
            IRenvivelParam param = new BasitParams();
            var _sr = new StreamReader(_repxstring);
            _repxstring.Position = 0;

            // If the design with _ayar.DizaynId is not in the loaded list, FirstOrDefault returns
            // null and this line throws, with no catch on this path.
            _whitepage.WhitePageDizaynlar.Where(s => s.Id == _ayar.DizaynId).FirstOrDefault().ReportXml = _sr.ReadToEnd();
            _whitepage.IKaydetRun(ref param);
        }
        #endregion Tek Ekran Dizayn
        #region CommonMethot
        /// <summary>
        /// Dizaynı Databaseden Alan method
        /// </summary>
        private void Whitepageoku()
        {
            // Loads the WhitePage for _ayar.RaporId together with its WhitePageDizaynlar,
            // replacing any record loaded by an earlier call.
            _whitepage = (Interface.Data.ReadWrite<WhitePage>(_ayar.RaporId, "WhitePageDizaynlar")).Data;
        }
        #endregion CommonMethot
    }

}
