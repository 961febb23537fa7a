/*
 * Adds a store id to a FilePathRequest, so an import message names both the file and the store.
 */
using DalleRio.Web.Domain.Models.CdnStorages;

namespace DalleRio.Web.Domain.Models.Messages
{
    public class ImportFileMessageContainer : FilePathRequest
    {
        #region Public Properties

        public Guid StoreId { get; set; }

        #endregion Public Properties
    }
}
