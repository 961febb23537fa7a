/*
 * Gives the three lengths of generated content, numbered 0, 1 and 2 by declaration order since no
 * values are written.
 */
namespace DalleRio.Web.Domain.Enums.OptimizedContentGeneration;

public enum ContentLength
{
    Short,
    Medium,
    Long
}
