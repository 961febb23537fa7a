/*
 * Contract for CDN storage access: upload, delete, byte download, object listing, and base URL,
 * signed URL and token retrieval. Its parameters select the folder, file, extension and access
 * zone.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Common.BunnyCdn;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.CdnStorages
{
    public interface ICdnStorageApiClient
    {
        /// <summary>
        /// Uploads default to a "png" extension and the pull zone.
        /// </summary>
        Task<ApiClientResponse> PostAsync(string folderPath, string fileName, string data,
            string fileExtension = "png", StorageAccessTypes storageAccessType = StorageAccessTypes.PullZone);
        /// <summary>
        /// With no file name, only the folder path and extension identify the target.
        /// </summary>
        Task<ApiClientResponse> DeleteAsync(string folderPath, string fileName = null,
            string fileExtension = "png", StorageAccessTypes storageAccessType = StorageAccessTypes.PullZone);
        Task<ApiClientResponse<string>> GetBaseUrlAsync(StorageAccessTypes storageAccessType);
        /// <summary>
        /// The offset is the time span sent with the request; redirect defaults to false.
        /// </summary>
        Task<ApiClientResponse<string>> GetSignedUrlAsync(string filePath, TimeSpan offset, bool redirect = false);
        /// <summary>
        /// Reads default to the storage zone, unlike uploads and deletes.
        /// </summary>
        Task<ApiClientResponse<byte[]>> GetAsByteArrayAsync(string filePath, StorageAccessTypes storageAccessType = StorageAccessTypes.StorageZone);
        Task<ApiClientResponse<TokenViewModel>> GetTokenAsync(string folderPath, TimeSpan offset);
        Task<ApiClientResponse<List<StorageObjectResponse>>> GetStorageObjectsAsync(string path, StorageAccessTypes storageAccessType = StorageAccessTypes.StorageZone);
    }
}
