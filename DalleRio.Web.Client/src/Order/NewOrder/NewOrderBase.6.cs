/*
 * Rebuilds the new-order cart from an order already stored for the store, and fetches address
 * suggestions. AddLinesFromExernalOrderAsync loads the stored order and copies its date,
 * order-level discounts, ticket number and payments into page state. It then resolves the matching
 * menu and sales area and replays each top-level line through OnProductClickedAsync as if the user
 * had picked it, with choices rebuilt from the menu description. Search passes a term to the
 * address finder and returns its labels, or an empty sequence when there is nothing to show.
 */
using DalleRio.Application.Client.Components.Menus;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Clients;
using DalleRio.Application.Menu;
using DalleRio.Application.Menu.Components;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Flat;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Clients.Stores.Orders;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.AddressFinder.Response;
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views.Orders;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Menu = DalleRio.Application.Menu.Engine.Menu;

namespace DalleRio.Web.Client.Pages.Order.NewOrder
{
	public partial class NewOrderBase : WebPageComponentBase
	{
		public async Task AddLinesFromExernalOrderAsync(Guid externalOrderId)
		{
			// Loading only proceeds into an empty cart, so replayed lines never mix with lines
			// already there.
			if (ShoppingCarts.IsNotEmpty())
			{
				Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.ShoppingCartIsNotEmpty"], Severity.Error);
				return;
			}

			if (!StoreId.HasValue)
			{
				Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.StoreIdNotFound"], Severity.Error);
				return;
			}

			var externalOrderResponse = await WebApiClient.Stores.Orders.External.GetAsync(StoreId.Value, externalOrderId);

			if (!externalOrderResponse.Success)
			{
				Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.OrderCanNotBeFound"], Severity.Error);
				return;
			}

			EditingExternalOrder = externalOrderResponse.Content;
			// PromisedAt is converted from UTC to the store's time zone, or to the machine's local
			// zone when the store has none.
			OrderDate = TimeZoneInfo.ConvertTimeFromUtc(EditingExternalOrder.PromisedAt, StoreTimeZone ?? TimeZoneInfo.Local);

			if (!EditingExternalOrder.Order.Discounts.IsNullOrEmpty())
			{
				// Only discounts without an OrderLineId apply to the whole order and are appended
				// to the existing list; per-line discounts are attached to items further down.
				Discounts = Discounts.Concat(EditingExternalOrder.Order.Discounts.Where(x => !x.OrderLineId.HasValue)).ToList();
			}

			DisplayTicketNumber = EditingExternalOrder.Order.DisplayTicketNumber;
			Payments = EditingExternalOrder.Order.Payments.ToList();

			// The menu is matched by product line, and the first match wins.
			var menu = Menus.FirstOrDefault(i => i.ProductLineId == EditingExternalOrder.Order.ProductLineId);

			if (menu.IsNull())
			{
				Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.MenuCanNotBeFound"], Severity.Error);
				return;
			}

			SelectedMenu = menu;
			SalesAreas = SelectedMenu.MasterData.SalesArea.SalesAreas;

			var salesArea = SalesAreas
			   ?.FirstOrDefault(i => i.Id == EditingExternalOrder.Order.SalesAreaId);

			// An unknown sales area leaves the selection unchanged, but loading continues.
			if (salesArea.IsNotNull())
			{
				SelectSalesArea(salesArea);
			}

			// The latest published version supplies the description and master data for the
			// engine, while the list entry supplies the id and name.
			var menuVersionResponse = await WebApiClient.Menus.Versions.GetLatestPublishedAsync(menu.Id);

			if (!menuVersionResponse.Success || menuVersionResponse.Content.IsNull())
			{
				Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.MenuCanNotBeFound"], Severity.Error);
				return;
			}

			Menu selectedMenu = new()
			{
				Id = menu.Id,
				Description = menuVersionResponse.Content.MenuDescription,
				MasterData = menuVersionResponse.Content.MenuMasterData,
				Name = menu.Name
			};

			// The stored customer is taken only when none is chosen yet or the chosen one has an
			// empty id.
			if (Order.Customer == null || Order.Customer.Id == Guid.Empty)
			{
				await SelectedCustomer(EditingExternalOrder.Customer);
			}

			// The engine uses the page's selected sales channel, while the flat menu below uses
			// the stored order's channel.
			var menuEngine = MenuEngineFactory.Create(selectedMenu, menu.MasterData.DefaultLanguage!.Value, SelectedSalesChannelId, EditingExternalOrder.Order.SalesAreaId, EditingExternalOrder.Order.ProductLineId);

			FlatMenu flatMenu = await menu.GetFlatMenuAsync(WebApiClient, EditingExternalOrder.SalesChannelId, EditingExternalOrder.Order.SalesAreaId);

			// Only lines without ParentId are replayed; child lines come back through each line's
			// Choices.
			var orderLinesToLoad = EditingExternalOrder.Order.OrderLines.Where(p => !p.ParentId.HasValue);

			foreach (var orderLine in orderLinesToLoad)
			{
				var item = menuEngine.GetItemByPublicId(orderLine.PublicId);

				// A line whose item is missing from the current menu raises a warning and is
				// skipped, and the remaining lines still load.
				if (item is null)
				{
					Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.NewOrder.ItemWasNotFound"], orderLine.PublicId), Severity.Warning);
					continue;
				}

				FlatProductGroup? productGroup = null;

				// Sub-groups are searched first. If the product sits in one, its parent is the top
				// group listing that sub-group's id; otherwise it is the top group listing the
				// product directly. Either result may stay null.
				var subProductGroup = flatMenu.ProductGroups
					.NullAsEnumerable()
					.SelectMany(x => x.SubProductGroups.NullAsEnumerable())
					.FirstOrDefault(pg => pg.Products.NullAsEnumerable().Any(p => p.PublicId == item.PublicId));

				if (subProductGroup is null)
				{
					productGroup = flatMenu.ProductGroups.NullAsEnumerable().FirstOrDefault(pg => pg.Products.NullAsEnumerable().Any(p => p.PublicId == item.PublicId));
				}
				else
				{
					productGroup = flatMenu.ProductGroups.NullAsEnumerable()
						.FirstOrDefault(pg => pg.SubProductGroups.NullAsEnumerable().Select(x => x.Id).Contains(subProductGroup.Id));
				}

				item.SelectedQuantity = orderLine.Quantity;

				if (orderLine.Discounts is not null && orderLine.Discounts.Any())
				{
					item.Discounts = orderLine.Discounts.Select(x => new FlatItemDiscount()
					{
						Discount = x.Discount,
						Id = x.Id,
						Percentage = x.Percentage,
						Value = x.Discount,
					}).ToList();
				}

				var choices = new List<FlatChoiceGroup>();

				foreach (var childProduct in orderLine.Choices)
				{
					Collection? collection;

					// Deposit lines are never rebuilt as choices.
					if (childProduct.OrderLineType != OrderLineTypes.Deposit)
					{
						collection = selectedMenu.Description.Collections
								.FirstOrDefault(c =>
									c.IsDeleted.NullAsFalse() == false
									&& c.IsDisabled.NullAsFalse() == false
									&& c.Items.NullAsEnumerable().Any(i => i.PublicId == childProduct.PublicId));
					}
					else
					{
						continue;
					}

					// An unmatched choice without a name is skipped silently. A named one raises a
					// warning and stops the remaining choices of this line, but the line is still
					// added with the choices gathered so far.
					if (collection is null)
					{
						if (string.IsNullOrEmpty(childProduct.Name))
						{
							continue;
						}

						Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.NewOrder.ProductWasNotFoundInTheCurrentMenu"], childProduct.Name), Severity.Warning);
						break;
					}

					// Choices from the same collection share one group, created on first use; the
					// minimum and maximum counts fall back to 0 without a ChoiceGroupComponent.
					var flatChoiceGroup = choices.FirstOrDefault(cg => cg.Id == collection.Id);

					if (flatChoiceGroup is null)
					{
						flatChoiceGroup = new()
						{
							Id = collection.Id,
							Name = collection.Name.GetTranslation(menuEngine.Language, menuEngine.BackupLanguage),
							Description = collection.Description.GetTranslation(menuEngine.Language, menuEngine.BackupLanguage),
							DisplayOrder = collection.GetDisplayOrder(),
							MinimalCount = collection.GetComponent<ChoiceGroupComponent>()?.MinimalChoiceCount ?? 0,
							MaximalCount = collection.GetComponent<ChoiceGroupComponent>()?.MaximalChoiceCount ?? 0,
							Choices = new(),
						};
						choices.Add(flatChoiceGroup);
					}

					FlatItem? choiceItem = menuEngine.GetItemByPublicId(childProduct.PublicId);
					if (choiceItem is null)
					{
						// This also stops the remaining choices of the line, without a warning.
						break;
					}
					choiceItem.SelectedQuantity = childProduct.Quantity;

					// Id is the stored line's id, not the menu item's id.
					flatChoiceGroup.Choices.Add(new()
					{
						Id = childProduct.Id,
						PublicId = choiceItem.PublicId,
						Name = choiceItem.Name,
						Description = choiceItem.Description,
						Tax = choiceItem.Tax,
						Price = choiceItem.Price,
						DisplayOrder = choiceItem.DisplayOrder,
						SelectedQuantity = choiceItem.SelectedQuantity,
					});
				}

				ProductSelectedEventArguments evArgs = new()
				{
					ProductGroup = productGroup,
					SubProductGroup = subProductGroup!,
					ChoiseProduct = new()
					{
						Id = orderLine.Id,
						Remarks = orderLine.Comment,
						Product = item,
						ChoiceGroups = choices,
					}
				};

				// Lines are awaited one by one, so they enter the cart in the stored order.
				await OnProductClickedAsync(evArgs);
			}
		}

		private DalleRio.Web.Clients.AddressFinder.IAddressFinderApiClient AddressFinderService => WebApiClient.AddressFinderApiClient;

		public async Task<IEnumerable<string>?> Search(string searchTerm)
		{
			if (AddressFinderService.IsNull())
			{
				return Enumerable.Empty<string>();
			}

			// A missing StoreId is sent as Guid.Empty.
			var response = await AddressFinderService.GetAddressesAsync(searchTerm, StoreId.GetValueOrDefault());

			// A failed call or an empty body gives an empty sequence instead of an error.
			if (!response.Success)
				return Enumerable.Empty<string>();

			if (response.Content.IsNull())
				return Enumerable.Empty<string>();

			return response.Content.AddressLabels;
		}
	}
}
