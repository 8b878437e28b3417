/*
 * Holds the settings of the IsTipiLookup editor and registers the editor with the DevExpress
 * editor registry, which links the name in CustomEditName to the editor, repository item, view
 * info and painter types.
 */
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
namespace Velrevex.Base.Components.UserContol {
    /// <summary>
    /// Names the static method the designer calls to register the editor.
    /// </summary>
    [UserRepositoryItem("RegisterIsTipiLookup")]
    public class RepositoryItemIsTipiLookup : RepositoryItemTreeListLookUpEdit {
        public const string CustomEditName = "IsTipiLookup";
        static RepositoryItemIsTipiLookup() {
            RepositoryItemIsTipiLookup.RegisterIsTipiLookup();
        }
        public RepositoryItemIsTipiLookup()
        {
        }
        public override string EditorTypeName { get { return CustomEditName; } }             
        public static void RegisterIsTipiLookup() {
            System.Drawing.Image img = null;
            // The painter is created once here and handed to the registry; no image is supplied.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(IsTipiLookup), typeof(RepositoryItemIsTipiLookup),
                typeof(IsTipiLookupViewInfo), new IsTipiLookupPainter(), true, img));
        }
        public override void Assign(RepositoryItem item) {            
            // The try/finally pairs EndUpdate with BeginUpdate even if base.Assign throws or the
            // method returns early.
            BeginUpdate();
            try
            {
                base.Assign(item);                
                RepositoryItemIsTipiLookup source = item as RepositoryItemIsTipiLookup;
                // Items of other types still receive the base settings; this class adds no fields,
                // so nothing further is copied.
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
