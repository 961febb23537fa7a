/*
 * Extends a file path request with the target store and whether empty gift cards are imported.
 */
using DalleRio.Web.Domain.Models.CdnStorages;

namespace DalleRio.Web.Domain.Models.Views.GiftCards;

public class GiftCardImportRequest : FilePathRequest
{
    public Guid StoreId { get; set; }

    public bool ImportEmptyGiftCards { get; set; }
}
