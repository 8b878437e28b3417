/*
 * A summary row holding a TabloId with optional IslemId and SirketId values.
 */
namespace Velrevex.Interface
{
    public class OzetIslemYetki
    {
        public int TabloId { get; set; }
        public int? IslemId { get; set; }
        public int? SirketId { get; set; }
    }
}
