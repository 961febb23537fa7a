/*
 * The gender choices a record can take; Male is 0, the default value.
 */
namespace DalleRio.Web.Domain;

public enum Genders
{
    Male,
    Female,
    Other,
    Neutral,
    Diverse
}
