/*
 * Holds the Fiskaly API credentials and the TSS state, ID, PIN, PUK and client ID; every member is
 * nullable, so an unconfigured integration reads as null.
 */
using DalleRio.Web.Domain.Models.Fiskaly.Enums;
using System;

namespace DalleRio.Web.Domain.Settings;
public interface IIntegrationSettings : ISettingsBase
{
    //Fiskaly
    string? FiskalyAPIKey { get; set; }
    string? FiskalyAPISecret { get; set; }
    /// <summary>
    /// TSSStates has CREATED as 0, but because this property is nullable it stays null until a
    /// state is set instead of defaulting to CREATED.
    /// </summary>
    TSSStates? TSSState { get; set; }
    Guid? TSSId { get; set; }
    string? TSSPINCode { get; set; }
    string? TSSPUKCode { get; set; }
    Guid? TSSClientId { get; set; }
}
