/*
 * A list of menus that starts empty instead of null.
 */
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Apicbase.Response;

public class ApicbaseMenuDataListResponse
{
    public List<ApicbaseMenuData> Menus { get; set; } = new();
}
