/*
 * Immutable record that groups Fiskaly API credentials with a TSS state, identifiers, PIN and PUK.
 */
namespace DalleRio.Web.Components.Store.Setting.Integration.Models;

using System;
using DalleRio.Web.Domain.Models.Fiskaly.Enums;

/// <summary>
/// Positional record, so equality compares all seven values.
/// </summary>
public record TSSModel(
    string FiskalyAPIKey,
    string FiskalyAPISecret,
    TSSStates TSSState,
    Guid TSSId,
    string TSSPINCode,
    string TSSPUKCode,
    Guid TSSClientId);
