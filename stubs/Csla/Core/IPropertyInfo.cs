// Stand-in for the Csla framework, written from the project's calls.
using System;

namespace Csla.Core
{
    /// <summary>A named member (property or method) that rules can be attached to.</summary>
    public interface IMemberInfo
    {
        string Name { get; }
    }

    /// <summary>The description of a registered property.</summary>
    public interface IPropertyInfo : IMemberInfo
    {
        string FriendlyName { get; }
        Type Type { get; }
        object DefaultValue { get; }
        RelationshipTypes RelationshipType { get; }
        FieldManager.IFieldData NewFieldData(string name);
    }

    /// <summary>Something that knows whether it has unsaved changes.</summary>
    public interface ITrackStatus
    {
        bool IsValid { get; }
        bool IsDirty { get; }
    }

    /// <summary>An object that can be handed to the data portal to be saved.</summary>
    internal interface ISavable
    {
        object Save();
    }

    /// <summary>A child (object or list) that is saved through its parent.</summary>
    internal interface IEditableChild
    {
        void MarkAsChild();
        bool IsChild { get; }
        object Parent { get; }
        void SetParent(object parent);
    }
}
