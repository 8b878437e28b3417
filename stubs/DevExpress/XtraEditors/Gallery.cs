// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.PopupGalleryEditGallery): the gallery of a popup gallery editor.
namespace DevExpress.XtraEditors
{
    public class PopupGalleryEditGallery : DevExpress.XtraBars.Ribbon.BaseGallery
    {
        /// <summary>Takes the groups and settings of another gallery.</summary>
        public void Assign(DevExpress.XtraBars.Ribbon.BaseGallery source)
        {
            if (source == null) return;
            Groups.Clear();
            foreach (var g in source.Groups) Groups.Add(g);
            ImageSize = source.ImageSize; ItemCheckMode = source.ItemCheckMode; ColumnCount = source.ColumnCount; ShowItemText = source.ShowItemText;
        }
    }
}
