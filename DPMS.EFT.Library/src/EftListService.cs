/*
 * Exposes EFTList's static methods through IEftListService, so callers can use them through an
 * instance.
 */
using System.Collections.Generic;

namespace DPMS.EFT.Library
{
    public class EftListService : IEftListService
    {
        public List<EFTReturn> GetData() => EFTList.GetData();
        public List<EFTReturn> GetUnprocessedFiles(string path) => EFTList.GetUnprocessedFiles(path);
    }
}
