/*
 * Extends a flat sub product group with its parent's id and name and a list of ProductModel
 * objects built from the inherited Products.
 */
using DalleRio.Application.Components.Menus.Model;
using DalleRio.Application.Menu.Flat;

namespace DalleRio.Application.Client.Components.Menus.Model
{
    public class ProductGroupModel : FlatSubProductGroup
    {
        public Guid? ParentProductGroupId { get; set; }

        public string ParentProductGroupName { get; set; }

        public List<ProductModel> ProductModels { get; set; }

        /// <summary>
        /// ProductModels stays null until this method runs. Each call builds a new list from
        /// Products, so later changes to Products are not reflected until it is called again.
        /// AllergenFlags and LabelFlags are computed with ToFlags from each product's Allergens and
        /// Labels at call time, and a null Products throws from Select.
        /// </summary>
        public void SetProductModels()
        {
            ProductModels = Products.Select(x => new ProductModel()
            {
                Id = x.Id,
                PublicId = x.PublicId,
                Name = x.Name,
                Description = x.Description,
                Tax = x.Tax,
                Price = x.Price,
                PrintLabel = x.PrintLabel,
                DisplayOrder = x.DisplayOrder,
                SelectedQuantity = x.SelectedQuantity,
                Image = x.Image,
                SoldOut = x.SoldOut,
                Allergens = x.Allergens,
                Labels = x.Labels,
                AllergenFlags = x.Allergens.ToFlags(),
                LabelFlags = x.Labels.ToFlags(),
                QuickProductCode = x.QuickProductCode,
                Discounts = x.Discounts,
                ProductColor = x.ProductColor,
                Deposit = x.Deposit,
                KitchenReceiptText = x.KitchenReceiptText,
                PrintIndividualKitchenReceipt = x.PrintIndividualKitchenReceipt,
                IsGiftCard = x.IsGiftCard
            }).ToList();
        }
    }
}
