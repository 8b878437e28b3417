using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// The dashboard window of the main form: BaseAnaForm.InitWidget builds its document manager
    /// and widget view, and fills popupMenu1 with one button per widget.
    /// </summary>
    public class BaseWidgetForm : BaseForm
    {
        public DocumentManager documentManager1;
        public WidgetView widgetView1;
        public BarManager barManager1 = new BarManager();
        public PopupMenu popupMenu1 = new PopupMenu();

        public BaseWidgetForm()
        {
            Text = "Widget";
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            EscapeKapat = false;
            barManager1.Form = this;
            popupMenu1.Manager = barManager1;
        }

        /// <summary>A widget put on the view is shown at once.</summary>
        public void widgetView1_DocumentAdded(object sender, DocumentEventArgs e)
        {
            e.Document.Control?.Show();
        }
    }
}
