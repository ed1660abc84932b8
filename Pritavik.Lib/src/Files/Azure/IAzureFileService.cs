/*
 * Contract for the blob operations that AzureFileService implements. After an account and a
 * container are obtained, each call takes the container plus a blob path or blob.
 */
using Microsoft.Azure.Storage;
using Microsoft.Azure.Storage.Blob;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Pritavik.Lib.Files.Azure
{
    public interface IAzureFileService
    {
        CloudStorageAccount GetStorageAccount(string accountName, string accountKey);

        CloudBlobContainer GetContainer(CloudStorageAccount account, string containerName);

        void DeleteFile(CloudBlobContainer container, string filePath);

        /// <summary>
        /// Implementations hand the callback a stream rewound to the start and valid only during
        /// the callback.
        /// </summary>
        void DownloadFile(CloudBlobContainer container, string filePath, Action<Stream> streamFunc);

        T DownloadFile<T>(CloudBlobContainer container, string filePath, Func<Stream, T> streamFunc);

        Task DownloadFileAsync(CloudBlobContainer container, string filePath, Action<Stream> streamFunc);

        string GetBlobMetadata(CloudBlockBlob blockBlob, string key);

        /// <summary>
        /// A StorageException on the given path leads to one retry with the path lowercased.
        /// </summary>
        string GetBlobMetadata(CloudBlobContainer container, string filePath, string key);

        List<string> ListFiles(CloudBlobContainer container, string path);

        /// <summary>
        /// Leaves both blobs alone when the target exists or the source does not.
        /// </summary>
        void MoveFile(CloudBlobContainer container, string oldName, string newName);

        void SetBlobMetadata(CloudBlockBlob blockBlob, string key, string value);

        void SetBlobMetadata(CloudBlobContainer container, string filePath, string key, string value);

        void UploadFile(CloudBlobContainer container, string filePath, Stream fileStream);

        Task UploadFileAsync(CloudBlobContainer container, string filePath, Stream fileStream);

        void ViewFile(CloudBlobContainer container, string fileName, Action<CloudBlockBlob> fileAction);

        /// <summary>
        /// Lists only blobs directly under directoryPath.
        /// </summary>
        IEnumerable<T> ViewFiles<T>(CloudBlobContainer container, string directoryPath, Func<CloudBlockBlob, T> fileFunc);

        /// <summary>
        /// Lists blobs at every depth and filters by a case-insensitive term matched against the
        /// name after directoryPath.
        /// </summary>
        IEnumerable<T> ViewFiles<T>(CloudBlobContainer container, string directoryPath, string searchTerm, Func<CloudBlockBlob, T> fileFunc);
    }
}
