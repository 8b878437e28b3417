/*
 * OfsetBase carries a paging window (Offset, Limit), a free-form parametre string and an untyped
 * filter object; GetMGBByDateParametre adds nothing to it.
 */
namespace Velrevex.Data.Model.DotnetcoreParametreClass
{
    public class OfsetBase
    {
        public int Offset { get; set; }

        public int Limit { get; set; }
        public string parametre { get; set; }

        public object devexpresfilter { get; set; }


    }

    public class GetMGBByDateParametre: OfsetBase
    {
    }
}
