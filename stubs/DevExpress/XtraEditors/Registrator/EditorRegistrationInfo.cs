// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>The table of known editors: which editor class and which properties class go with an editor name.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();

        private EditorRegistrationInfo()
        {
            Register("TextEdit", typeof(TextEdit), typeof(Repository.RepositoryItemTextEdit));
            Register("ButtonEdit", typeof(ButtonEdit), typeof(Repository.RepositoryItemButtonEdit));
            Register("LookUpEdit", typeof(LookUpEdit), typeof(Repository.RepositoryItemLookUpEdit));
            Register("MemoEdit", typeof(MemoEdit), typeof(Repository.RepositoryItemMemoEdit));
            Register("SpinEdit", typeof(SpinEdit), typeof(Repository.RepositoryItemSpinEdit));
            Register("DateEdit", typeof(DateEdit), typeof(Repository.RepositoryItemDateEdit));
            Register("ComboBoxEdit", typeof(ComboBoxEdit), typeof(Repository.RepositoryItemComboBox));
            Register("ImageComboBoxEdit", typeof(ImageComboBoxEdit), typeof(Repository.RepositoryItemImageComboBox));
            Register("ColorEdit", typeof(ColorEdit), typeof(Repository.RepositoryItemColorEdit));
            Register("GridLookUpEdit", typeof(GridLookUpEdit), typeof(Repository.RepositoryItemGridLookUpEdit));
            Register("HyperLinkEdit", typeof(HyperLinkEdit), typeof(Repository.RepositoryItemHyperLinkEdit));
        }

        private void Register(string name, Type editor, Type properties)
        {
            Editors.Add(new EditorClassInfo(name, editor, properties, typeof(ViewInfo.TextEditViewInfo), new Drawing.TextEditPainter(), true, 0, typeof(Accessibility.PopupEditAccessible)));
        }

        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }

    public class EditorClassInfoCollection : Collection<EditorClassInfo>
    {
        /// <summary>The first entry registered under <paramref name="name"/>, or null.</summary>
        public EditorClassInfo this[string name]
        {
            get
            {
                foreach (EditorClassInfo info in this)
                    if (info.Name == name)
                        return info;
                return null;
            }
        }
    }

    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter,
            bool designTimeVisible, int imageIndex, Type accessibleType)
        {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
            ViewInfoType = viewInfoType;
            Painter = painter;
            DesignTimeVisible = designTimeVisible;
            AccessibleType = accessibleType;
        }

        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public object Painter { get; }
        public bool DesignTimeVisible { get; }
        public Type AccessibleType { get; }
    }

    /// <summary>Names the static method of a repository item class that registers its editor.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registrationMethodName)
        {
            RegistrationMethodName = registrationMethodName;
        }

        public string RegistrationMethodName { get; }
    }
}
