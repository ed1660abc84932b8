/*
 * Works with document files by path: it makes new file names for a patient, deletes files, saves a
 * stream, and reads files. Reads pass each opened stream to a callback instead of returning it.
 */
using System;
using System.IO;

namespace DPMS.Business.Services
{
    public interface IDocumentFileService
    {
        (string filename, string thumbnailFilename) GetNewFilename(int patientId, bool isPdf = false);
        void DeleteFile(string filePath);
        void GetFile(string filePath, Action<Stream> FileAction);
        /// <summary>
        /// The multi-file reads pass a string along with each stream, and one overload also filters
        /// by a search term.
        /// </summary>
        void GetFiles(string directoryPath, Action<Stream, string> FileAction);
        void GetFiles(string directoryPath, string searchTerm, Action<Stream, string> FileAction);
        /// <summary>
        /// Takes the patient number as a string together with the imaging software name.
        /// </summary>
        void GetImagingFiles(string patsNumber, string imagingSoftware, Action<Stream, string> FileAction);
        void SaveFile(string filePath, Stream fileStream);
    }
}
