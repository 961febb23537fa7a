/*
 * Lists writing styles for generated content, implicitly numbered from 0 in order, so inserting a
 * member shifts every later value.
 */
namespace DalleRio.Web.Domain.Enums.OptimizedContentGeneration;

public enum Styles
{
    Formal,
    Informal,
    Conversational,
    Descriptive,
    Persuasive
}
