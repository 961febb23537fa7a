using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Settings;

namespace DalleRio.Web.Application.Services.CalculatePromisedAt
{
    public interface ICalculatePromisedAtService
    {
        DateTime Calculate(bool asap, SalesAreaTypes salesAreaType, DateTime createdAt, DateTime promisedAt, DateTime requestedAt, int? processingTime, int extraDeliveryTime);
    }

    /// <summary>
    /// When an order is promised: an ASAP order at its creation plus the processing time (the
    /// store's average delivery time and the area's extra delivery time for a delivery, its
    /// average takeout time for a takeout); any other order at the time asked for.
    /// </summary>
    [Binding(typeof(ICalculatePromisedAtService))]
    public class CalculatePromisedAtService : ICalculatePromisedAtService
    {
        private readonly IStoreOrderSettings _storeOrderSettings;

        public CalculatePromisedAtService(IStoreOrderSettings storeOrderSettings)
        {
            _storeOrderSettings = storeOrderSettings;
        }

        public DateTime Calculate(bool asap, SalesAreaTypes salesAreaType, DateTime createdAt, DateTime promisedAt, DateTime requestedAt, int? processingTime, int extraDeliveryTime)
        {
            if (!asap)
            {
                return requestedAt > promisedAt ? requestedAt : promisedAt;
            }

            var minutes = processingTime ?? salesAreaType switch
            {
                SalesAreaTypes.Delivery => _storeOrderSettings.AverageDeliveryTime + extraDeliveryTime,
                SalesAreaTypes.TakeOut => _storeOrderSettings.AverageTakeoutTime,
                _ => 0
            };

            return createdAt.AddMinutes(minutes);
        }
    }
}
