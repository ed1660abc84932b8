// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.ComponentModel;

namespace DevExpress.Xpo
{
    /// <summary>The unit that persistent objects belong to (the stand-in keeps them in memory only).</summary>
    public class Session : Component
    {
    }
}
