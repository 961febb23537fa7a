/*
 * Drives a menu browser component that picks a menu and a sales area, loads that menu's flattened
 * product groups through a function supplied by the parent, and turns them into an ordered list of
 * group and sub-group models. Selections of menus, groups and products are reported to the parent
 * through callbacks. Setting Menus, SelectedMenu or SalesAreaId from the parent starts the same
 * loading chain as initialisation, unless LockSelection is set. Allergen, label and search filters
 * narrow FlatProductGroups into FilteredFlatProductGroups, after which the model list is rebuilt
 * and its first group reselected. Products whose choice groups need at least one choice go through
 * a dialog before they are reported.
 */
using System.Globalization;
using System.Linq.Expressions;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Components.Menus.Model;
using DalleRio.Application.Menu;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Flat;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Menus;

public class MenusBase : Mud.MudComponentBase
{
    private IMenuClientEngine _menuClientEngine;
    /// <summary>
    /// Backs SalesAreaId and is only replaced by a non-empty id that differs from the current one.
    /// </summary>
    private Guid _salesAreaId;
    private IEnumerable<MenuCollection> _menus;
    private MenuCollection _selectedMenu;
    private string _searchTerm;
    /// <summary>
    /// Read once in OnInitializedAsync to build BunnyCDNPublicPaths, so a later change of the
    /// cascaded value does not rebuild the paths.
    /// </summary>
    [CascadingParameter] protected string CdnBasePublicUrl { get; set; }

    [Inject] public IJSRuntime JSRuntime { get; set; }
    [Parameter] public Guid SalesChannelId { get; set; }

    /// <summary>
    /// A new, non-empty id with LockSelection off is stored, and SalesAreaChanged is started
    /// without being awaited, so the setter returns before the flat menu is reloaded. Guid.Empty
    /// and a repeat of the current id are ignored.
    /// </summary>
    [Parameter]
    public Guid SalesAreaId
    {
        get => _salesAreaId;
        set
        {
            if (_salesAreaId != value && value != Guid.Empty && !LockSelection)
            {
                _salesAreaId = value;
                SalesAreaChanged().GetAwaiter();
            }
        }
    }

    /// <summary>
    /// Every assignment stores the list, but only while no menu is selected does it start
    /// SelectMenuAsync with the first menu, without awaiting it.
    /// </summary>
    [Parameter]
    public IEnumerable<MenuCollection> Menus
    {
        get => _menus;
        set
        {
            _menus = value;
            if (SelectedMenu is null)
                SelectMenuAsync(_menus?.FirstOrDefault()).GetAwaiter();
        }
    }

    /// <summary>
    /// Null, the current menu and any value arriving while LockSelection is set are ignored.
    /// Otherwise the menu is stored and SelectMenuAsync is started on it. SelectMenuAsync assigns
    /// SelectedMenu again, and the inequality check stops that assignment from starting the load a
    /// second time.
    /// </summary>
    [Parameter]
    public MenuCollection SelectedMenu
    {
        get => _selectedMenu;
        set
        {
            if (_selectedMenu != value && value != null && !LockSelection)
            {
                _selectedMenu = value;
                SelectMenuAsync(_selectedMenu).GetAwaiter();
            }
        }
    }

    [Parameter]
    public System.Globalization.CultureInfo StoreCultureInfo { get; set; } = System.Globalization.CultureInfo.CurrentCulture;

    [Parameter] public EventCallback<ProductSelectedEventArguments> OnProductClicked { get; set; }

    [Parameter] public EventCallback<MenuCollection> SelectedMenuChanged { get; set; }

    [Parameter] public FlatProductGroup SelectedProductGroup { get; set; }
    [Parameter] public EventCallback<FlatProductGroup> SelectedProductGroupChanged { get; set; }

    [Parameter] public FlatSubProductGroup SelectedSubProductGroup { get; set; }
    [Parameter] public EventCallback<FlatSubProductGroup> SelectedSubProductGroupChanged { get; set; }
    /// <summary>
    /// When true, the SalesAreaId and SelectedMenu setters ignore incoming values, including the
    /// ones SelectMenuAsync assigns itself.
    /// </summary>
    [Parameter] public bool LockSelection { get; set; }
    [Parameter] public decimal PreAddedDiscountAmount { get; set; }
    [Parameter] public decimal PreAddedDiscountPercentage { get; set; }
    [Parameter] public decimal MaxDiscountAmount { get; set; }
    [Parameter] public decimal MaxDiscountPercentage { get; set; }
    [Parameter] public ButtonSizeTypes ProductButtonSizeType { get; set; } = ButtonSizeTypes.Medium;
    [Parameter] public ButtonSizeTypes ChoiceProductButtonSizeType { get; set; } = ButtonSizeTypes.Medium;
    /// <summary>
    /// Called with the sales channel, the sales area and the menu to get the flat menu whose
    /// product groups drive the component; both SelectMenuAsync and SalesAreaChanged use it.
    /// </summary>
    [Parameter] public Func<Guid, Guid, MenuCollection, Task<FlatMenu>> GetFlatMenuFunction { get; set; }

    protected BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }

    /// <summary>
    /// Unfiltered groups of the selected flat menu; the search filter always restarts from these.
    /// </summary>
    protected IEnumerable<FlatProductGroup> FlatProductGroups { get; set; }
    /// <summary>
    /// Groups as narrowed by the active filters. The allergen and label filters narrow it further
    /// each time they run, and AreAllFiltersEmpty resets it to FlatProductGroups.
    /// </summary>
    protected IEnumerable<FlatProductGroup> FilteredFlatProductGroups { get; set; }
    protected ProductGroupModel SelectedProductGroupModel { get; set; }
    protected FlatMenu SelectedFlatMenu { get; set; }

    /// <summary>
    /// Flat list mixing top-level groups and sub-groups, with each parent followed by its
    /// sub-groups. The filters set it to null when nothing is left.
    /// </summary>
    protected List<ProductGroupModel> ProductGroupModels { get; set; } = new();

    protected bool IsFilterLoading { get; set; } = false;

    /// <summary>
    /// Each assignment reruns FilterSearch at once, but only after groups have been loaded.
    /// </summary>
    protected string SearchTerm
    {
        get => _searchTerm;
        set
        {
            _searchTerm = value;
            if (FlatProductGroups.IsNotNullOrEmpty())
                FilterSearch();
        }
    }


    /// <summary>
    /// Uses the multiple-allergens text for more than one allergen and the single text otherwise,
    /// zero included, then formats the count into it; three allergens give the multiple text with
    /// 3.
    /// </summary>
    protected string GetAllergenTypeSelectionText(IEnumerable<string> allergens)
    {
        return string.Format(allergens.Count() > 1
            ? L["DalleRio.Application.Client.Components.Menus.InputCount.Multiple.Allergens"]
            : L["DalleRio.Application.Client.Components.Menus.InputCount.Single.Allergens"], allergens.Count());
    }

    /// <summary>
    /// Works like GetAllergenTypeSelectionText for labels: two labels give the multiple text with
    /// 2, while one or none give the single text.
    /// </summary>
    protected string GetLabelTypeSelectionText(IEnumerable<string> labels)
    {
        return string.Format(
            labels.Count() > 1
                ? L["DalleRio.Application.Client.Components.Menus.InputCount.Multiple.Labels"]
                : L["DalleRio.Application.Client.Components.Menus.InputCount.Single.Labels"], labels.Count());
    }

    /// <summary>
    /// Builds the CDN paths and raises the loading flag, then requests a render before the first
    /// menu is loaded, so the loading state shows while GetFlatMenuFunction runs.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        BunnyCDNPublicPaths = new BunnyCDNPublicPaths(CdnBasePublicUrl);
        IsLoading = true;
        await StateHasChangedAsync();
        await SelectMenuAsync(Menus.FirstOrDefault());
    }

    /// <summary>
    /// Clears the loading flag after the first render only; later renders leave it as it is.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        if (firstRender)
        {
            IsLoading = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Reloads the flat menu for the new sales area while keeping the selected menu, resets both
    /// group collections and the model list, and selects the first model. Active filters are not
    /// reapplied. Unlike SelectMenuAsync, it renders at the end and does not raise
    /// SelectedMenuChanged.
    /// </summary>
    private async Task SalesAreaChanged()
    {
        SelectedFlatMenu = await GetFlatMenuFunction(SalesChannelId, SalesAreaId, SelectedMenu);
        FlatProductGroups = FilteredFlatProductGroups = SelectedFlatMenu.ProductGroups.NullAsEnumerable();
        ProductGroupModels = SetProductGroups(FilteredFlatProductGroups).ToList();

        await SelectProductGroupAsync(ProductGroupModels?.FirstOrDefault());
        await StateHasChangedAsync();
    }

    /// <summary>
    /// Makes the menu current, makes sure the sales area belongs to it, loads its flat menu and
    /// rebuilds the groups. If SalesAreaId is empty or not among the menu's areas, the default area
    /// is used, or else the first area; with areas A and B, no default and SalesAreaId set to C,
    /// the area becomes A. That assignment also goes through the SalesAreaId setter, which starts
    /// SalesAreaChanged as well.
    /// </summary>
    protected async Task SelectMenuAsync(MenuCollection menu)
    {
        SelectedMenu = menu;

        if (SalesAreaId == Guid.Empty || SelectedMenu.MasterData.SalesArea.SalesAreas.All(x => x.Id != SalesAreaId))
            SalesAreaId = SelectedMenu.MasterData.SalesArea.DefaultSalesAreaId ??
                          SelectedMenu.MasterData.SalesArea.SalesAreas.First().Id;

        SelectedFlatMenu = await GetFlatMenuFunction(SalesChannelId, SalesAreaId, SelectedMenu);

        // The parent learns of the new menu after its flat menu has loaded but before the group
        // lists are rebuilt.
        await SelectedMenuChanged.InvokeAsync(SelectedMenu);

        // Both collections start from the same sequence, so no filter is in effect right after a
        // menu change.
        FlatProductGroups = FilteredFlatProductGroups = SelectedFlatMenu.ProductGroups.NullAsEnumerable();
        ProductGroupModels = SetProductGroups(FilteredFlatProductGroups).ToList();

        await SelectProductGroupAsync(ProductGroupModels?.FirstOrDefault());
    }

    /// <summary>
    /// Null and the model that is already selected are ignored, so reselecting the same model
    /// raises no callbacks. Otherwise the flat group and sub-group behind the model are resolved
    /// and all three are stored. The parent is then told of the group first and the sub-group
    /// second.
    /// </summary>
    protected async Task SelectProductGroupAsync(ProductGroupModel productGroupModel)
    {
        if (productGroupModel is null || SelectedProductGroupModel == productGroupModel)
            return;

        var (flatProductGroup, flatSubProductGroup, groupModel) = GetSelectedProductGroups(productGroupModel);

        SelectedProductGroup = flatProductGroup;
        SelectedSubProductGroup = flatSubProductGroup;
        SelectedProductGroupModel = groupModel;

        await SelectedProductGroupChanged.InvokeAsync(SelectedProductGroup);
        await SelectedSubProductGroupChanged.InvokeAsync(SelectedSubProductGroup);
    }

    /// <summary>
    /// Looks the product up by id in the selected group, so it must be there, because First throws
    /// otherwise. If any choice group demands at least one choice, the dialog takes over and
    /// reports the product itself. Otherwise a FlatItem copy of the model's fields is reported with
    /// no choices.
    /// </summary>
    protected async Task SelectProductAsync(ProductModel productModel)
    {
        var product = SelectedProductGroupModel.Products.First(x => x.Id == productModel.Id);
        if (product.ChoiceGroups.IsNotNull() && product.ChoiceGroups.Any(x => x.MinimalCount > 0))
        {
            await ShowChoiceGroupModal(product);
            return;
        }

        await SelectProductInvokeAsync(new ProductChoiceModel()
        {
            Product = new FlatItem()
            {
                Id = productModel.Id,
                Description = productModel.Description,
                DisplayOrder = productModel.DisplayOrder,
                Name = productModel.Name,
                Price = productModel.Price,
                PublicId = productModel.PublicId,
                SelectedQuantity = productModel.SelectedQuantity,
                Tax = productModel.Tax,
                PrintLabel = productModel.PrintLabel,
                QuickProductCode = productModel.QuickProductCode,
                Deposit = productModel.Deposit,
                KitchenReceiptText = productModel.KitchenReceiptText,
                PrintIndividualKitchenReceipt = productModel.PrintIndividualKitchenReceipt,
                IsGiftCard = productModel.IsGiftCard,
            }
        });
    }

    /// <summary>
    /// Opens the ChoiceGroups dialog with the product, the culture, the active filters, the CDN
    /// paths and the discount limits. Unless the dialog is cancelled, the ProductChoiceModel it
    /// returns is reported. Any exception from the dialog or the callback goes to ErrorHandler and
    /// is not propagated.
    /// </summary>
    public async Task ShowChoiceGroupModal(FlatProduct flatProduct)
    {
        try
        {
            // The quantity is set on the product object taken from the selected group, so the
            // dialog always starts from one.
            flatProduct.SelectedQuantity = 1;
            // Backdrop clicks and the Escape key do not close the dialog; only its close button or
            // its own result does.
            var options = new DialogOptions
                {MaxWidth = MaxWidth.Large, NoHeader = false, FullWidth = true, CloseButton = true, CloseOnEscapeKey = false, DisableBackdropClick = true};
            // The dialog's ProductButtonSizeType parameter is given ChoiceProductButtonSizeType,
            // so choice buttons can be sized apart from menu buttons.
            var parameters = new DialogParameters
            {
                {"FlatProduct", flatProduct},
                {nameof(StoreCultureInfo), StoreCultureInfo},
                {nameof(SelectedAllergens), SelectedAllergens},
                {nameof(SelectedLabels), SelectedLabels},
                {nameof(BunnyCDNPublicPaths), BunnyCDNPublicPaths},
                {nameof(MaxDiscountAmount), MaxDiscountAmount},
                {nameof(MaxDiscountPercentage), MaxDiscountPercentage},
                {nameof(PreAddedDiscountAmount), PreAddedDiscountAmount},
                {nameof(PreAddedDiscountPercentage), PreAddedDiscountPercentage},
                {nameof(ProductButtonSizeType), ChoiceProductButtonSizeType}
            };
            var modalData = $"Choice of product:{flatProduct.Name}";
            var result = await DialogService.Show<ChoiceGroups>(modalData, parameters, options).Result;
            if (!result.Canceled)
            {
                // Data is cast without a check, so the dialog has to close with a
                // ProductChoiceModel.
                var productChoice = (ProductChoiceModel) result.Data;
                await SelectProductInvokeAsync(productChoice);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }
    /// <summary>
    /// Wraps the choice with the currently selected group and sub-group; Menu is left unset here,
    /// unlike in SelectProductByQuickCode.
    /// </summary>
    protected async Task SelectProductInvokeAsync(ProductChoiceModel flatProduct)
    {
        await OnProductClicked.InvokeAsync(new ProductSelectedEventArguments()
        {
            ProductGroup = SelectedProductGroup, SubProductGroup = SelectedSubProductGroup, ChoiseProduct = flatProduct
        });
    }

    /// <summary>
    /// Finds the first model, in list order, whose products carry the quick code, resolves its flat
    /// groups and returns the arguments, or returns null when no model matches. It neither raises
    /// OnProductClicked nor changes the selected group. Only products left visible by the active
    /// filters can be found, because ProductGroupModels is built from the filtered groups. Each
    /// call gets a new choice id, and the comment becomes the remarks.
    /// </summary>
    public ProductSelectedEventArguments SelectProductByQuickCode(string quickCode, string comment)
    {
        // check any group or subgroups and get selected group
        var productGroupModel = ProductGroupModels?
            .FirstOrDefault(x => x.Products.Any(e => e.QuickProductCode == quickCode));
        if (productGroupModel.IsNotNull())
        {
            var (flatProductGroup, flatSubProductGroup, groupModel) = GetSelectedProductGroups(productGroupModel);

            var product = groupModel.Products.FirstOrDefault(x => x.QuickProductCode == quickCode);

            return new ProductSelectedEventArguments()
            {
                Menu = SelectedFlatMenu,
                ProductGroup = flatProductGroup,
                SubProductGroup = flatSubProductGroup,
                ChoiseProduct = new ProductChoiceModel()
                {
                    Id = Guid.NewGuid(), Product = product, Remarks = comment, ChoiceGroups = product.ChoiceGroups
                }
            };
        }

        return null;
    }

    /// <summary>
    /// Compares by id, so a different instance of the selected menu still counts as selected.
    /// </summary>
    protected bool IsMenuSelected(MenuCollection menu) => menu.Id == SelectedMenu?.Id;

    /// <summary>
    /// Compares the model instance itself, which works because GetSelectedProductGroups puts the
    /// same instance into both SelectedProductGroupModel and ProductGroupModels.
    /// </summary>
    protected bool IsProductGroupSelected(ProductGroupModel productGroupModel)
    {
        return SelectedProductGroupModel == productGroupModel;
    }

    /// <summary>
    /// Lazily yields each enabled, non-deleted group that has products or sub-groups, ordered by
    /// DisplayOrder then Name, followed at once by its enabled, non-deleted sub-groups that have
    /// products, in the same order. Groups G1 (order 1), with sub-groups S2 and S1 (orders 2 and
    /// 1), and G2 (order 2) yield G1, S1, S2, G2. A group that has only sub-groups still yields its
    /// own model.
    /// </summary>
    private IEnumerable<ProductGroupModel> SetProductGroups(IEnumerable<FlatProductGroup> flatProductGroups)
    {
        foreach (var productGroup in flatProductGroups.Where(x => !x.IsDisabled
                                                                  && !x.IsDeleted
                                                                  && (x.Products.IsNotNullOrEmpty() ||
                                                                      x.SubProductGroups.IsNotNullOrEmpty()))
                     .OrderBy(x => x.DisplayOrder)
                     .ThenBy(x => x.Name))
        {
            yield return SetProductGroup(productGroup);

            foreach (var subGroup in productGroup.SubProductGroups.NullAsEnumerable()
                         .Where(x => !x.IsDisabled && !x.IsDeleted && x.Products.IsNotNullOrEmpty())
                         .OrderBy(x => x.DisplayOrder)
                         .ThenBy(x => x.Name))
            {
                yield return SetSubProductGroup(subGroup, productGroup.Id, productGroup.Name);
            }
        }
    }

    /// <summary>
    /// Maps a model back to flat data. The parent is looked up in FlatProductGroups by
    /// ParentProductGroupId, or by the model's own id for a top-level model. The sub-group comes
    /// from that parent inside FilteredFlatProductGroups, so it carries the filtered products. A
    /// matching sub-group becomes a fresh model, which then replaces the entry with the same id in
    /// ProductGroupModels.
    /// </summary>
    private (FlatProductGroup, FlatSubProductGroup, ProductGroupModel) GetSelectedProductGroups(
        ProductGroupModel productGroupModel)
    {
        // First throws when the parent id is absent, so the model must come from the current
        // groups.
        var flatProductGroup = FlatProductGroups.First(x => x.Id == (productGroupModel.ParentProductGroupId ??
                                                                    productGroupModel.Id));
        var flatSubProductGroup = FilteredFlatProductGroups?.FirstOrDefault(x => x.Id == flatProductGroup.Id)
            ?.SubProductGroups?.FirstOrDefault(x => x.Id == productGroupModel.Id);
        productGroupModel = flatSubProductGroup.IsNotNull()
            ? SetSubProductGroup(flatSubProductGroup, flatProductGroup.Id, flatProductGroup.Name)
            : productGroupModel;

        productGroupModel.SetProductModels();

        // Swapping by id keeps the list order while putting the prepared instance in place, which
        // IsProductGroupSelected depends on.
        ProductGroupModels = ProductGroupModels.Select(x => x.Id == productGroupModel.Id
            ? productGroupModel
            : x).ToList();

        // Puts the same parent group back at its id, so the elements are unchanged when ids are
        // unique.
        FlatProductGroups = FlatProductGroups
            .Select(x => x.Id == (productGroupModel.ParentProductGroupId ?? productGroupModel.Id)
                ? flatProductGroup
                : x);

        return (flatProductGroup, flatSubProductGroup, productGroupModel);
    }

    /// <summary>
    /// Builds a top-level model from the group's enabled, non-deleted direct products, ordered by
    /// DisplayOrder then Name. A null product list becomes an empty one, and a missing color
    /// becomes a default FlatColor.
    /// </summary>
    private ProductGroupModel SetProductGroup(FlatProductGroup productGroup)
    {
        return new ProductGroupModel()
        {
            Id = productGroup.Id,
            Name = productGroup.Name,
            Description = productGroup.Description,
            DisplayOrder = productGroup.DisplayOrder,
            Products = productGroup.Products.NullAsEnumerable()
                .Where(x => !x.IsDisabled && !x.IsDeleted)
                .OrderBy(x => x.DisplayOrder)
                .ThenBy(x => x.Name)
                .ToList(),
            Image = productGroup.Image,
            GroupColor = productGroup.GroupColor ?? new FlatColor(),
            PrintIndividualKitchenReceipt = productGroup.PrintIndividualKitchenReceipt,
        };
    }

    /// <summary>
    /// Same as SetProductGroup for a sub-group, but it also records the parent's id and name;
    /// GetSelectedProductGroups uses that parent id to find the flat parent.
    /// </summary>
    private ProductGroupModel SetSubProductGroup(FlatSubProductGroup subProductGroup, Guid productParentGroupId,
        string productParentGroupName)
    {
        return new ProductGroupModel()
        {
            Id = subProductGroup.Id,
            ParentProductGroupId = productParentGroupId,
            ParentProductGroupName = productParentGroupName,
            Name = subProductGroup.Name,
            Description = subProductGroup.Description,
            DisplayOrder = subProductGroup.DisplayOrder,
            Products = subProductGroup.Products.NullAsEnumerable()
                .Where(x => !x.IsDisabled && !x.IsDeleted).OrderBy(x => x.DisplayOrder).ThenBy(x => x.Name).ToList(),
            Image = subProductGroup.Image,
            GroupColor = subProductGroup.GroupColor ?? new FlatColor(),
            PrintIndividualKitchenReceipt = subProductGroup.PrintIndividualKitchenReceipt,
        };
    }

    /// <summary>
    /// Calls the page's ScrollLeft and ScrollRight JavaScript functions with the menu-row element
    /// id and a step of 150.
    /// </summary>
    protected async Task ScrollLeftAsync() => await JSRuntime.InvokeVoidAsync("ScrollLeft", "menu-row", 150);
    protected async Task ScrollRightAsync() => await JSRuntime.InvokeVoidAsync("ScrollRight", "menu-row", 150);

    /// <summary>
    /// True when no allergen, no label and no non-blank search term is set. Reading it in that case
    /// also resets FilteredFlatProductGroups to FlatProductGroups, so the filters start from the
    /// unfiltered groups once everything is cleared.
    /// </summary>
    private bool AreAllFiltersEmpty
    {
        get
        {
            SelectedAllergens = SelectedAllergens;
            SelectedLabels = SelectedLabels;
            if (SelectedAllergens.IsEmpty() && SelectedLabels.IsEmpty() && SearchTerm.IsNullOrWhiteSpace())
            {
                FilteredFlatProductGroups = FlatProductGroups;
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Allergens excluded by the user; products carrying any of them are hidden.
    /// </summary>
    protected IEnumerable<Allergens> SelectedAllergens { get; set; } = new HashSet<Allergens>();

    protected IEnumerable<Labels> SelectedLabels { get; set; } = new HashSet<Labels>();

    /// <summary>
    /// Every Allergens value except zero, offered as filter choices.
    /// </summary>
    protected IEnumerable<Allergens> AllAllergens =
        Enum.GetValues(typeof(Allergens)).Cast<Allergens>().Where(x => x != 0).ToList();

    /// <summary>
    /// Every Labels value except zero, shared by all instances.
    /// </summary>
    protected static IEnumerable<Labels> AllLabels { get; set; } =
        Enum.GetValues(typeof(Labels)).Cast<Labels>().Where(i => i != 0).ToList();

    /// <summary>
    /// When a filter is set, keeps the groups that still have at least one product without any
    /// selected allergen, either directly or in a sub-group, and strips the excluded products from
    /// them. It narrows the current FilteredFlatProductGroups rather than FlatProductGroups, so it
    /// stacks on earlier label and search results. A product flagged with two allergens is hidden
    /// when either one is selected, because HasFlag tests each selected value on its own.
    /// </summary>
    protected async void FilterAllergens()
    {
        IsFilterLoading = true;
        StateHasChanged();

        if (!AreAllFiltersEmpty)
        {
            FilteredFlatProductGroups = FilteredFlatProductGroups
                .Where(productGroup =>
                {
                    // Check if the product is present for comparison directly in Product
                    var isAnyProductsAfterFilter = productGroup.Products?.Any(x =>
                        !SelectedAllergens.Any(allergen => x.Allergens.HasFlag(allergen)));

                    // A null direct product list makes the result null, which also falls through
                    // to the sub-group check.
                    if (isAnyProductsAfterFilter != true)
                    {
                        // Check if the product is present for comparison in SubProduct
                        return productGroup.SubProductGroups?.SelectMany(x => x.Products).Any(i =>
                            !SelectedAllergens.Any(allergen => i.Allergens.HasFlag(allergen))) == true;
                    }

                    return true;
                })
                .Select(x => SetFilterFlatGroup(x, MenuFilterTypes.Allergens));
        }

        ProductGroupModels = FilteredFlatProductGroups.IsNullOrEmpty()
            ? null
            : SetProductGroups(FilteredFlatProductGroups).ToList();

        // Picking the first model moves the selection whenever the list changes. When nothing is
        // left, SelectProductGroupAsync ignores the null and the previous selection stays.
        await SelectProductGroupAsync(ProductGroupModels?.FirstOrDefault());

        IsFilterLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// Rebuilds the filtered groups, keeping only products that pass the allergen, label and search
    /// checks. Sub-groups left with no products are dropped, and so are groups left with neither
    /// products nor such sub-groups.
    /// </summary>
    protected async void FilterSearch()
    {
        IsFilterLoading = true;
        StateHasChanged();

        // Search starts again from FlatProductGroups and leaves out the products of the selected
        // allergens and labels, so it keeps their narrowing instead of replacing it. Like theirs,
        // its result is not materialised, so a later change of allergens or labels reaches it.
        if (AreAllFiltersEmpty)
        {
            FilteredFlatProductGroups = FlatProductGroups.ToList();
        }
        else
        {
            // The disabled and deleted flags are copied, so SetProductGroups still hides those
            // groups later.
            FilteredFlatProductGroups = FlatProductGroups
                .Select(productGroup => new FlatProductGroup
                {
                    Id = productGroup.Id,
                    Name = productGroup.Name,
                    Description = productGroup.Description,
                    DisplayOrder = productGroup.DisplayOrder,
                    Products = FilterProducts(productGroup.Products.NullAsEnumerable(), MenuFilterTypes.Search),
                    SubProductGroups = productGroup.SubProductGroups?.Select(subGroup => new FlatSubProductGroup
                        {
                            Id = subGroup.Id,
                            Name = subGroup.Name,
                            Description = subGroup.Description,
                            DisplayOrder = subGroup.DisplayOrder,
                            Products = FilterProducts(subGroup.Products.NullAsEnumerable(),
                                MenuFilterTypes.Search),
                            GroupColor = subGroup.GroupColor,
                            IsDisabled = subGroup.IsDisabled,
                            IsDeleted = subGroup.IsDeleted,
                            Image = subGroup.Image,
                            PrintIndividualKitchenReceipt = subGroup.PrintIndividualKitchenReceipt,
                        }).Where(subGroup => subGroup.Products?.Any() is true)
                        .ToList()!,
                    GroupColor = productGroup.GroupColor,
                    IsDisabled = productGroup.IsDisabled,
                    IsDeleted = productGroup.IsDeleted,
                    Image = productGroup.Image,
                    PrintIndividualKitchenReceipt = productGroup.PrintIndividualKitchenReceipt,
                }).Where(group => group.Products?.Any() is true ||
                                  group.SubProductGroups?.Any(subGroup => subGroup.Products?.Any() is true) is true);
        }

        ProductGroupModels = FilteredFlatProductGroups.IsNullOrEmpty()
            ? null
            : SetProductGroups(FilteredFlatProductGroups).ToList();

        await SelectProductGroupAsync(ProductGroupModels?.FirstOrDefault());

        IsFilterLoading = false;
        StateHasChanged();
    }


    /// <summary>
    /// Same narrowing as FilterAllergens, using SelectedLabels and each product's Labels flags.
    /// </summary>
    protected async void FilterLabels()
    {
        IsFilterLoading = true;
        StateHasChanged();

        if (!AreAllFiltersEmpty)
        {
            FilteredFlatProductGroups = FilteredFlatProductGroups
                .Where(productGroup =>
                {
                    // Check if the product is present for comparison directly in Product
                    var isAnyProductsAfterFilter = productGroup.Products?.Any(x =>
                        !SelectedLabels.Any(label => x.Labels.HasFlag(label)));

                    if (isAnyProductsAfterFilter != true)
                    {
                        // Check if the product is present for comparison in SubProduct
                        return productGroup.SubProductGroups?.SelectMany(x => x.Products).Any(i =>
                            !SelectedLabels.Any(label => i.Labels.HasFlag(label))) == true;
                    }

                    return true;
                })
                .Select(x => SetFilterFlatGroup(x, MenuFilterTypes.Labels));
        }

        ProductGroupModels = FilteredFlatProductGroups.IsNullOrEmpty()
            ? null
            : SetProductGroups(FilteredFlatProductGroups).ToList();

        await SelectProductGroupAsync(ProductGroupModels?.FirstOrDefault());

        IsFilterLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// Copies a group with its direct and sub-group products filtered by the given type, and fills
    /// a missing color with a default. Sub-groups are kept even when left empty, unlike in
    /// FilterSearch; SetProductGroups drops them later.
    /// </summary>
    private FlatProductGroup SetFilterFlatGroup(FlatProductGroup flatProductGroup, MenuFilterTypes menuFilterType)
    {
        var flatGroup = new FlatProductGroup
        {
            Id = flatProductGroup.Id,
            Description = flatProductGroup.Description,
            DisplayOrder = flatProductGroup.DisplayOrder,
            Image = flatProductGroup.Image,
            IsDisabled = flatProductGroup.IsDisabled,
            IsDeleted = flatProductGroup.IsDeleted,
            Name = flatProductGroup.Name,
            Products = FilterProducts(flatProductGroup.Products.NullAsEnumerable(), menuFilterType),
            SubProductGroups = flatProductGroup.SubProductGroups?.Select(x =>
                SetFilterAllergensFlatSubGroup(x, menuFilterType)).ToList()
        };

        flatGroup.GroupColor = flatProductGroup.GroupColor ?? new FlatColor();

        flatGroup.PrintIndividualKitchenReceipt = flatProductGroup.PrintIndividualKitchenReceipt;

        return flatGroup;
    }

    /// <summary>
    /// Copies a sub-group with its products filtered by the given type; despite its name, the label
    /// filter uses it too.
    /// </summary>
    private FlatSubProductGroup SetFilterAllergensFlatSubGroup(FlatSubProductGroup flatSubProductGroup,
        MenuFilterTypes menuFilterType)
    {
        return new FlatSubProductGroup
        {
            Id = flatSubProductGroup.Id,
            Description = flatSubProductGroup.Description,
            DisplayOrder = flatSubProductGroup.DisplayOrder,
            Image = flatSubProductGroup.Image,
            IsDisabled = flatSubProductGroup.IsDisabled,
            IsDeleted = flatSubProductGroup.IsDeleted,
            Name = flatSubProductGroup.Name,
            Products = FilterProducts(flatSubProductGroup.Products.NullAsEnumerable(), menuFilterType),
            GroupColor = flatSubProductGroup.GroupColor ?? new FlatColor(),
            PrintIndividualKitchenReceipt = flatSubProductGroup.PrintIndividualKitchenReceipt,
        };
    }

    /// <summary>
    /// Allergens and Labels drop products carrying any selected value. Search applies both of those
    /// first, then keeps products whose lower-cased name contains the lower-cased term, or all of
    /// them when the term is blank; for the term "Pi", a product named "pizza" passes. Any other
    /// filter type yields an empty list.
    /// </summary>
    private List<FlatProduct> FilterProducts(IEnumerable<FlatProduct> products, MenuFilterTypes menuFilterType)
    {
        return menuFilterType switch
        {
            MenuFilterTypes.Allergens =>
                products.Where(x => !SelectedAllergens.Any(allergen =>
                    x.Allergens.HasFlag(allergen))).ToList(),
            MenuFilterTypes.Labels =>
                products.Where(x => !SelectedLabels.Any(label =>
                    x.Labels.HasFlag(label))).ToList(),
            MenuFilterTypes.Search =>
                FilterProducts(FilterProducts(products, MenuFilterTypes.Allergens), MenuFilterTypes.Labels).Where(x =>
                    SearchTerm.IsNullOrWhiteSpace() || x.Name.ToLower().Contains(SearchTerm.ToLower())).ToList(),
            _ => new List<FlatProduct>()
        };
    }
}
