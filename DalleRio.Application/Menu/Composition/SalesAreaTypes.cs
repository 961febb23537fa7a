namespace DalleRio.Application.Menu.Composition;

/// <summary>
/// Where and how an order is served: delivered, taken away, eaten in and so on.
/// </summary>
public enum SalesAreaTypes
{
    None,
    Delivery,
    Takeaway,
    EatIn,
    DineIn,
    TakeAway,
    TakeOut,
    DriveThru,
    DriveThrough,
    PickUp,
    Pickup,
    ConsumeInRestaurant,
    TakeawayInStore,
    TakeawayOutsideStore,
    InStore,
    Internal,
    External,
    Shop,
    Service,
    Serving,
    SellZone,
    Direction,
    QrMenu,
    Transport,
    Warehouse,
    Other,
    Unknown,
    DELIVERY,
    BARSERVICE,
    SELF_SERVICE
}
