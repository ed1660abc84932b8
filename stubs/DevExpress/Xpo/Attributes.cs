// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;

namespace DevExpress.Xpo
{
    /// <summary>Marks the two ends of a relation between persistent classes.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AssociationAttribute : Attribute
    {
        public AssociationAttribute()
        {
        }
    }

    /// <summary>Column size of a persistent string; -1 means unlimited.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SizeAttribute : Attribute
    {
        public SizeAttribute(int size)
        {
            Size = size;
        }

        public int Size { get; }
    }
}
