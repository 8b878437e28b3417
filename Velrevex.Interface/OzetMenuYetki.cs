/*
 * A summary row holding optional MenuId and SirketId values.
 */
namespace Velrevex.Interface
{
    public class OzetMenuYetki
    {
        public int? MenuId { get; set; }
        public int? SirketId { get; set; }
    }
}
