// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Registrator): the table of editor kinds that ties an editor to its repository item.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraEditors.Registrator
{
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }

    public enum EditImageIndexes { TextEdit }

    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible)
        { Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible, Image image)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible) { Image = image; }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible, Image image, Type accessibleType)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, image) { AccessibleType = accessibleType; }
        /// <summary>
        /// In this stub imageIndex is ignored and Image stays null, whereas the DevExpress
        /// constructor takes the editor's built-in image from that index.
        /// </summary>
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, Drawing.BaseEditPainter painter, bool designTimeVisible, EditImageIndexes imageIndex, Type accessibleType)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible) { AccessibleType = accessibleType; }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public Type AccessibleType { get; }
        public Drawing.BaseEditPainter Painter { get; }
        public bool DesignTimeVisible { get; }
        public Image Image { get; }
        public BaseEdit CreateEditor() => (BaseEdit)Activator.CreateInstance(EditorType);
        public Repository.RepositoryItem CreateRepositoryItem() => (Repository.RepositoryItem)Activator.CreateInstance(PropertiesType);
    }

    public class EditorClassInfoCollection : Collection<EditorClassInfo>
    {
        public EditorClassInfo this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        protected override void InsertItem(int index, EditorClassInfo item)
        {
            // A kind registered again (each static constructor registers it) replaces the earlier entry.
            var old = this[item.Name];
            if (old != null) { base.SetItem(IndexOf(old), item); return; }
            base.InsertItem(index, item);
        }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        /// <summary>
        /// Editors starts empty in this stub, while the DevExpress Default registration already
        /// lists the suite's built-in editors.
        /// </summary>
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}
