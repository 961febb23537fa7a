/*
 * Requests a stored logo file by its path and logo type.
 */
using DalleRio.Application.Common;

namespace DalleRio.Web.Domain.Models.FileModels;

public class GetFileModel
{
    public string Path { get; set; }
    public LogoTypes FileType { get; set; }
}
