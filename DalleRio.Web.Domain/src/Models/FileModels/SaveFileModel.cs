/*
 * Carries logo file data to save for a product line and logo type.
 */
using DalleRio.Application.Common;

namespace DalleRio.Web.Domain.Models.FileModels;

public class SaveFileModel
{
    public Guid ProductLineId { get; set; }
    public LogoTypes FileType { get; set; }
    public string Data { get; set; }
}
