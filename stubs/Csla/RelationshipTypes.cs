// Stand-in for the Csla framework, written from the project's calls.
using System;

namespace Csla
{
    /// <summary>How a registered property keeps its value.</summary>
    [Flags]
    public enum RelationshipTypes
    {
        None = 0,
        /// <summary>The value is a child object that is saved with its parent.</summary>
        Child = 1,
        /// <summary>The value is loaded on first use.</summary>
        LazyLoad = 2,
        /// <summary>The value lives in a field of the object, not in the field manager.</summary>
        PrivateField = 4,
    }
}
