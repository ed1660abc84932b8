using System.Collections.Generic;
using System.IO;

namespace DPMS.Business.Services
{
    /// <summary>
    /// Downloaded files held in memory, each as its stream and its name.
    /// </summary>
    public class InMemoryFileCollection : List<(MemoryStream stream, string filename)>
    {
    }
}
