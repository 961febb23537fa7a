/*
 * Identifies a logo file to delete by product line and logo type.
 */
using DalleRio.Application.Common;

namespace DalleRio.Web.Domain.Models.FileModels;

public class DeleteFileModel
{
    public Guid ProductLineId { get; set; }
    public LogoTypes FileType { get; set; }
}
