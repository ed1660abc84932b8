// Stand-in for the Csla framework, written from the project's calls.
using System;

namespace Csla
{
    /// <summary>Names a method so that authorization rules can be attached to it.</summary>
    [Serializable]
    public class MethodInfo : Core.IMemberInfo
    {
        public MethodInfo(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
