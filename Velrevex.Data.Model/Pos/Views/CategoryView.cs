/*
 * Plain id and name pair for a category, with no change notification.
 */
namespace Velrevex.Data.Model.Pos.Views
{
    public class CategoryView
    {
        public string Adi { get; set; }
        public int Id { get; set; }
    }
}
