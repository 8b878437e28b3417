// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.PopupGalleryEditGallery): the gallery of a popup gallery editor.
namespace DevExpress.XtraEditors
{
    public class PopupGalleryEditGallery : XtraBars.Ribbon.BaseGallery
    {
    }
}
