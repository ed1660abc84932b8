/*
 * Contract for reading EFT return records from files or from the database.
 */
using System.Collections.Generic;

namespace DPMS.EFT.Library
{
    public interface IEftListService
    {
        List<EFTReturn> GetUnprocessedFiles(string path);
        List<EFTReturn> GetData();
    }
}
