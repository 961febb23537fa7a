/*
 * Lists tones for generated content, with Custom last and numbered 5 by its position in the
 * declaration.
 */
namespace DalleRio.Web.Domain.Enums.OptimizedContentGeneration;

public enum Tones
{
    Friendly,
    Serious,
    Humorous,
    Optimistic,
    Professional,
    Custom
}
