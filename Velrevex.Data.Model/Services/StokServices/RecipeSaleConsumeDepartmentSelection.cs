/*
 * Holds one choosable consume-department entry: an id, an untyped Data payload, its SelectionType
 * and display text.
 */
namespace Velrevex.Data.Model.Services.StokServices
{
    public class RecipeSaleConsumeDepartmentSelection
    {
        public int DataModelId { get; set; }
        public object Data { get; set; }
        public RecipeSaleConsumeDepartmentSelectionType SelectionType { get; set; }
        public string DisplayMember { get; set; }
    }
}
