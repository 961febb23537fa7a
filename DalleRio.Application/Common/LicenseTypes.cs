namespace DalleRio.Application.Common;

/// <summary>
/// The licences a store can hold; the store settings keep the chosen one by name.
/// </summary>
public enum LicenseTypes
{
    DalleRioPosOnly,
    DalleRioStartUp,
    DalleRioScaleUp,
    DalleRioProfessional
}
