/*
 * A store's profile: its name, a default flag, a delivery notice text and when it was created.
 */
using System;

namespace DalleRio.Web.Domain.Models.Resources;
public class Profile
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public string Name { get; set; }
    public bool IsDefault { get; set; }
    public string DeliveryNoticeToBranch { get; set; }
    public DateTime CreatedAt { get; set; }
}
