/*
 * Builds private CDN paths for temporary files of an organisation or of one of its stores. Each
 * path starts with the base URL as given, or with "/organisations" when withoutBaseUrl is true.
 * The file overloads build the store folder path first and then append the file name and
 * extension.
 */
using DalleRio.Application.Client.BunnyCDN.Enum;
using DalleRio.Application.Client.Components;

namespace DalleRio.Application.Client.BunnyCDN
{
    // Please, dont use "/" at the end of the base url.
    public class BunnyCDNPrivatePaths
    {
        private readonly string _cdnBasePrivateUrl;

        public BunnyCDNPrivatePaths(string cdnBasePrivateUrl)
        {
            _cdnBasePrivateUrl = cdnBasePrivateUrl;
        }

        public string GetTempFileStorePath(Guid organisationId, Guid storeId, string folderName, string fileName = "", string fileExtension = "csv", bool withoutBaseUrl = false)
        {
            return GetTempFolderStorePath(organisationId, storeId, folderName, withoutBaseUrl) +
                fileName.AddStartWithCharIfDoesNotExist("/") +
                fileExtension.AddStartWithCharIfDoesNotExist(".");
        }

        /// <summary>
        /// The file is named after a new GUID, so each call returns a different path and the caller
        /// must keep the result to reach the file again.
        /// </summary>
        public string GetTempFileStorePath(Guid organisationId, Guid storeId, string fileExtension = "csv", bool withoutBaseUrl = false)
        {
            return GetTempFolderStorePath(organisationId, storeId, string.Empty, withoutBaseUrl) +
                Guid.NewGuid().ToString().AddStartWithCharIfDoesNotExist("/") +
                fileExtension.AddStartWithCharIfDoesNotExist(".");
        }

        /// <summary>
        /// No separator is added after the base URL; the literal "/organisations" supplies it.
        /// </summary>
        public string GetTempFolderStorePath(Guid organisationId, Guid storeId, string folderName = "", bool withoutBaseUrl = false)
        {
            return $"{(withoutBaseUrl ? "" : _cdnBasePrivateUrl)}/organisations/{organisationId}/stores/{storeId}/temp{folderName.AddStartWithCharIfDoesNotExist("/")}";
        }

        public string GetTempFolderStorePath(Guid organisationId, string folderName = "", bool withoutBaseUrl = false)
        {
            return $"{(withoutBaseUrl ? "" : _cdnBasePrivateUrl)}/organisations/{organisationId}/temp{folderName.AddStartWithCharIfDoesNotExist("/")}";
        }
    }
}
