/*
 * Holds an API key and secret plus TSS state, identifiers and PIN/PUK codes; the state and the two
 * ids are nullable, so they may be absent.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

using DalleRio.Web.Domain.Models.Fiskaly.Enums;

public class IntegrationSettings
{
	public string FiskalyAPIKey { get; set; }
	public string FiskalyAPISecret { get; set; }
	public TSSStates? TSSState { get; set; }
	public Guid? TSSId { get; set; }
	public string TSSPINCode { get; set; }
	public string TSSPUKCode { get; set; }
	public Guid? TSSClientId { get; set; }
}
