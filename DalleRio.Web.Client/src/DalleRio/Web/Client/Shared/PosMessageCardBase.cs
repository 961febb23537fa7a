/*
 * Base for a card that shows one POS message. It maps the message type to a MudBlazor alert
 * severity and passes the message Id to the parent's callback when the message is marked seen. For
 * Error messages it disables the button unless the user holds the employee claim.
 */
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Extensions;
using DalleRio.Web.Domain.Models.Views.PosMessages;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Shared;

public class PosMessageCardBase : WebPageComponentBase
{
	[Parameter]
	public EventCallback<Guid> OnSetSeenMessage { get; set; }
	[Parameter]
	public PosMessageViewModel PosMessage { get; set; } = null!;

	protected Severity GetMessageType()
	{
		return PosMessage.MessageType switch
		{
			MessageType.Informal => Severity.Info,
			MessageType.Warning => Severity.Warning,
			MessageType.Error => Severity.Error,
			_ => Severity.Info
		};
	}


	protected async Task HandleSetSeenMessageAsync()
	{
		if (OnSetSeenMessage.IsNotNull())
		{
			if (OnSetSeenMessage.HasDelegate)
			{
				await OnSetSeenMessage.InvokeAsync(PosMessage.Id);
			}
		}
	}


	protected bool IsDisabledButton()
	{
		// Only Error can yield true; for example, an Error message shown to a user without
		// IsDalleRioEmployee disables the button.
		return PosMessage.MessageType switch
		{
			MessageType.Error => CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee) == false,
			MessageType.Warning => false,
			MessageType.Informal => false,
			_ => false
		};
	}
}
