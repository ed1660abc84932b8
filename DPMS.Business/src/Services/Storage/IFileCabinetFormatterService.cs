/*
 * Merges several file cabinet files into one PDF and returns it as a Stream.
 */
using System.Collections.Generic;

namespace DPMS.Business.Services.Storage
{
    public interface IFileCabinetFormatterService
    {
        System.IO.Stream MergeFilesIntoPdfBytes(IEnumerable<FileCabinetFile> files);
    }
}
