/*
 * Lists three medal kinds in the order gold, silver, bronze.
 */
namespace DalleRio.Application.Client.BunnyCDN.Enum;

public enum MedalEnumTypes
{
    GoldMedal,
    SilverMedal,
    BronzeMedal
}
