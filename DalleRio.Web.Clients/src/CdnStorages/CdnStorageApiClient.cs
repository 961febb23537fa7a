/*
 * Maps CDN storage operations onto "/api/cdn-storages" routes for uploading, deleting, reading
 * bytes, listing objects and getting base URLs, signed URLs or tokens. Every method builds a
 * relative URL with its arguments in the query string and hands it to an inherited ApiClient verb.
 * Writes default to the pull zone and reads to the storage zone.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Common.BunnyCdn;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.CdnStorages
{
    public class CdnStorageApiClient : ApiClient, ICdnStorageApiClient
    {
        public CdnStorageApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse> PostAsync(string folderPath, string fileName, string data,
            string fileExtension = "png", StorageAccessTypes storageAccessType = StorageAccessTypes.PullZone)
        {
            // The path, file name and extension are placed in the query string as given. The enum
            // is written by its member name, for example storageAccessType=PullZone.
            var queryString = $"/api/cdn-storages?folderPath={folderPath}&fileName={fileName}&storageAccessType={storageAccessType}&fileExtension={fileExtension}";

            // The explicit type argument selects the inherited generic PostAsync, so this method
            // does not call itself. The data string becomes the request body.
            return await PostAsync<string>(queryString, data);
        }

        public async Task<ApiClientResponse> DeleteAsync(string folderPath, string fileName = null,
            string fileExtension = "png", StorageAccessTypes storageAccessType = StorageAccessTypes.PullZone)
        {
            // A null file name still produces the parameter, as "fileName=".
            var queryString = $"/api/cdn-storages?folderPath={folderPath}&fileName={fileName ?? string.Empty}&fileExtension={fileExtension}&storageAccessType={storageAccessType}";

            // The "base." qualifier is required. An unqualified DeleteAsync(queryString) would
            // bind to this method, with the URL as folderPath, and recurse without end.
            return await base.DeleteAsync(queryString);
        }

        public async Task<ApiClientResponse<string>> GetBaseUrlAsync(StorageAccessTypes storageAccessType)
        {
            return await GetAsync<string>($"/api/cdn-storages/base-url?storageAccessType={storageAccessType}");
        }

        public async Task<ApiClientResponse<string>> GetSignedUrlAsync(string filePath, TimeSpan offset, bool redirect = false)
        {
            // A TimeSpan is written in its default "c" form, so five minutes is sent as
            // offset=00:05:00.
            return await GetAsync<string>($"/api/cdn-storages/signed-url?filePath={filePath}&offset={offset}&redirect={redirect}");
        }

        public async Task<ApiClientResponse<byte[]>> GetAsByteArrayAsync(string filePath, StorageAccessTypes storageAccessType = StorageAccessTypes.StorageZone)
        {
            return await GetAsync<byte[]>($"/api/cdn-storages/byte?filePath={filePath}&storageAccessType={storageAccessType}");
        }

        public async Task<ApiClientResponse<TokenViewModel>> GetTokenAsync(string folderPath, TimeSpan offset)
        {
            // This route spells the parameter "offSet", unlike the "offset" used by the signed-url
            // route.
            return await GetAsync<TokenViewModel>($"/api/cdn-storages/token?folderPath={folderPath}&offSet={offset}");
        }

        public async Task<ApiClientResponse<List<StorageObjectResponse>>> GetStorageObjectsAsync(string path, StorageAccessTypes storageAccessType = StorageAccessTypes.StorageZone)
        {
            return await GetAsync<List<StorageObjectResponse>>($"/api/cdn-storages/objects?path={path}&storageAccessType={storageAccessType}");
        }
    }
}
