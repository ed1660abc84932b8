/*
 * Wraps the Azure Storage blob SDK for one storage account. A caller builds the account with
 * GetStorageAccount, gets a container from GetContainer, then passes that container and a blob
 * path to each operation. Downloads buffer the whole blob in a MemoryStream, rewind it and hand it
 * to the caller's callback. The stream is disposed once the callback returns. Metadata reads and
 * writes retry once after a StorageException, and the container overloads retry with the path
 * lowercased. Listing methods return lazy parallel queries, so result order is not fixed and the
 * selector may run on several threads.
 */
using Microsoft.Azure.Storage;
using Microsoft.Azure.Storage.Blob;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Pritavik.Lib.Files.Azure
{
    public class AzureFileService : IAzureFileService
    {
        public CloudStorageAccount GetStorageAccount(string accountName, string accountKey)
        {
            // The account name and key are placed into the connection string as given, so a value
            // containing ';' or '=' changes how Parse reads it. The endpoint is HTTPS on the
            // core.windows.net suffix unless azure:BlobHost names a host serving the account's
            // blobs at <host><account>.
            var storageConnectionString = $"DefaultEndpointsProtocol=https;AccountName={accountName};AccountKey={accountKey};EndpointSuffix=core.windows.net";
            // Read from app settings on every call, so a change there applies to the next account
            // built.
            var blobHost = System.Configuration.ConfigurationManager.AppSettings["azure:BlobHost"];
            if (!string.IsNullOrEmpty(blobHost))
                storageConnectionString += $";BlobEndpoint={blobHost}{accountName}";
            return CloudStorageAccount.Parse(storageConnectionString);
        }

        public CloudBlobContainer GetContainer(CloudStorageAccount account, string containerName)
        {
            var blobClient = account.CreateCloudBlobClient();
            return blobClient.GetContainerReference(containerName);
        }

        public void DeleteFile(CloudBlobContainer container, string filePath)
        {
            var blockBlob = container.GetBlockBlobReference(filePath);
            // A missing blob is not an error here.
            blockBlob.DeleteIfExists();
        }

        public void DownloadFile(CloudBlobContainer container, string filePath, Action<Stream> streamAction)
        {
            var blockBlob = container.GetBlockBlobReference(filePath);
            // The whole blob is held in memory, and the stream is disposed after the callback, so
            // the callback must not keep a reference to it.
            using (var memStream = new MemoryStream())
            {
                blockBlob.DownloadToStream(memStream);
        		// DownloadToStream leaves the position at the end; without the rewind the callback
        		// would read zero bytes.
        		memStream.Seek(0, SeekOrigin.Begin);
                streamAction(memStream);
            }
        }

        public T DownloadFile<T>(CloudBlobContainer container, string filePath, Func<Stream, T> streamFunc)
        {
            var blockBlob = container.GetBlockBlobReference(filePath);
            using (var memStream = new MemoryStream())
            {
                blockBlob.DownloadToStream(memStream);
        		memStream.Seek(0, SeekOrigin.Begin);
                // The result is computed before the stream is disposed, so T must not be something
                // that reads the stream later.
                return streamFunc(memStream);
            }
        }

        public async Task DownloadFileAsync(CloudBlobContainer container, string filePath, Action<Stream> streamFunc)
        {
            var blockBlob = container.GetBlockBlobReference(filePath);
            using (var ms = new MemoryStream())
            {
                await blockBlob.DownloadToStreamAsync(ms);
                ms.Seek(0, SeekOrigin.Begin);
                streamFunc(ms);
            }
        }

        public void UploadFile(CloudBlobContainer container, string filePath, Stream fileStream)
        {
            var blockBlob = container.GetBlockBlobReference(filePath);
            // Overwrites any existing blob at filePath.
            blockBlob.UploadFromStream(fileStream);
        }

        public async Task UploadFileAsync(CloudBlobContainer container, string filePath, Stream fileStream)
        {
            var blockBlob = container.GetBlockBlobReference(filePath);
            await blockBlob.UploadFromStreamAsync(fileStream);
        }

        public void ViewFile(CloudBlobContainer container, string fileName, Action<CloudBlockBlob> fileAction)
        {
            var cloudBlockBlob = container.GetBlockBlobReference(fileName);
            // Costs an extra request; when the blob is missing the action is not called.
            if (cloudBlockBlob.Exists())
            {
                fileAction(cloudBlockBlob);
            }
        }

        public IEnumerable<T> ViewFiles<T>(CloudBlobContainer container, string directoryPath, Func<CloudBlockBlob, T> fileFunc)
        {
            // A non-flat listing of the directory returns subdirectories as CloudBlobDirectory
            // items, and OfType drops them, so only blobs directly under directoryPath are
            // returned. Each enumeration lists again.
            return container.GetDirectoryReference(directoryPath)
                .ListBlobs()
                .AsParallel()
                .OfType<CloudBlockBlob>()
                .Select(fileFunc);
        }

        public IEnumerable<T> ViewFiles<T>(CloudBlobContainer container, string directoryPath, string searchTerm, Func<CloudBlockBlob, T> fileFunc)
        {
            // Flat listing returns blobs at every depth under the prefix, and Cast throws if one
            // is not a block blob. The match uses only the part of the name after the prefix and
            // ignores case: with directoryPath "docs/", name "docs/Report.pdf" and term "rep",
            // "report.pdf" contains "rep", so the blob is included. An empty term matches every
            // blob.
            return container.ListBlobs(directoryPath, true)
                .AsParallel()
                .Cast<CloudBlockBlob>()
                .Where(x => x.Name.ToLower().Substring(directoryPath.Length).Contains(searchTerm.ToLower()))
                .Select(fileFunc);
        }

        /// <summary>
        /// A key absent from the metadata yields null. An exception thrown inside the
        /// StorageException handler is not caught by the later catch (Exception) clause, so a
        /// failed lowercase retry propagates to the caller. Only other exceptions from the first
        /// attempt return an empty string.
        /// </summary>
        public string GetBlobMetadata(CloudBlobContainer container, string filePath, string key)
        {
            string metadataValue;
            try
            {
                CloudBlockBlob blockBlob = container.GetBlockBlobReference(filePath);
                blockBlob.FetchAttributes();
                blockBlob.Metadata.TryGetValue(key, out metadataValue);
                return metadataValue;
            }
            catch (StorageException)
            {
                CloudBlockBlob blockBlob = container.GetBlockBlobReference(filePath.ToLower());
                blockBlob.FetchAttributes();
                blockBlob.Metadata.TryGetValue(key, out metadataValue);
                return metadataValue;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Same as the container overload, but the retry repeats the same blob unchanged.
        /// </summary>
        public string GetBlobMetadata(CloudBlockBlob blockBlob, string key)
        {
            string metadataValue;
            try
            {
                blockBlob.FetchAttributes();
                blockBlob.Metadata.TryGetValue(key, out metadataValue);
                return metadataValue;
            }
            catch (StorageException)
            {
                blockBlob.FetchAttributes();
                blockBlob.Metadata.TryGetValue(key, out metadataValue);
                return metadataValue;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// No general catch here, so a failure of the lowercase retry, or any non-storage error,
        /// reaches the caller.
        /// </summary>
        public void SetBlobMetadata(CloudBlobContainer container, string filePath, string key, string value)
        {
            try
            {
                CloudBlockBlob blockBlob = container.GetBlockBlobReference(filePath);
                SetMetadataKey(blockBlob, key, value);
            }
            catch (StorageException)
            {
                CloudBlockBlob blockBlob = container.GetBlockBlobReference(filePath.ToLower());
                SetMetadataKey(blockBlob, key, value);
            }
        }

        public void SetBlobMetadata(CloudBlockBlob blockBlob, string key, string value)
        {
            try
            {
                SetMetadataKey(blockBlob, key, value);
            }
            catch (StorageException)
            {
                SetMetadataKey(blockBlob, key, value);
            }
        }

        /// <summary>
        /// Sets or overwrites one key. SetMetadata replaces the blob's whole metadata set with what
        /// is held locally, so the blob's attributes are fetched first and its other keys kept.
        /// </summary>
        private static void SetMetadataKey(CloudBlockBlob blockBlob, string key, string value)
        {
            blockBlob.FetchAttributes();
            blockBlob.Metadata[key] = value;
            blockBlob.SetMetadata();
        }

        public List<string> ListFiles(CloudBlobContainer container, string path)
        {
            // Uses the non-recursive ViewFiles overload, so nested blobs are excluded. ToList runs
            // the listing at once, in no fixed order.
            return ViewFiles(container, path, blob => blob.Name).ToList();
        }

        public void MoveFile(CloudBlobContainer container, string oldName, string newName)
        {
            var newBlob = container.GetBlockBlobReference(newName);
            // Nothing happens when newName already exists or oldName is missing, so an existing
            // blob is never overwritten.
            if(!newBlob.Exists())
            {
                var oldBlob = container.GetBlockBlobReference(oldName);
                if (oldBlob.Exists())
                {
                    // StartCopy begins a server-side copy and returns. The old blob is deleted
                    // right after, with no wait on the copy's status.
                    newBlob.StartCopy(oldBlob);
                    oldBlob.DeleteIfExists();
                }
            }
        }
    }
}
