/*
 * Base class holding paging values, a string parameter and an untyped filter object.
 */
namespace Velrevex.Data.Model
{
    public class OfsetBase
    {
        public int Offset { get; set; }

        public int Limit { get; set; }

        public string parametre { get; set; }

        public object devexpresfilter { get; set; }
    }
}
