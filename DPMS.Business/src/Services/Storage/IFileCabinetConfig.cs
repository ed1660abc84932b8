/*
 * Returns the default document names as a list of strings.
 */
using System.Collections.Generic;

namespace DPMS.Business.Services.Storage
{
    public interface IFileCabinetConfig
    {
        List<string> DefaultDocuments();
    }
}
