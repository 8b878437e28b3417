using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Shows a document in a browser window: the e-archive invoice is sent as its XML and the
    /// XSLT that turns it into HTML (FrmFatura).
    /// </summary>
    public class FrmWebBrowser : DevExpress.XtraEditors.XtraForm
    {
        private readonly WebBrowser webBrowser = new WebBrowser { Dock = DockStyle.Fill };

        public FrmWebBrowser()
        {
            Width = 900;
            Height = 700;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(webBrowser);
        }

        public void ShowHtmlFromXmlXslt(string xml, string xslt)
        {
            var donusum = new XslCompiledTransform();
            using (var xsltOkuyucu = XmlReader.Create(new StringReader(xslt)))
                donusum.Load(xsltOkuyucu);
            using (var xmlOkuyucu = XmlReader.Create(new StringReader(xml)))
            using (var html = new StringWriter())
            {
                donusum.Transform(xmlOkuyucu, null, html);
                webBrowser.DocumentText = html.ToString();
            }
        }
    }
}
