/*
 * Plain data holder with five settable string properties: id, tabloadi, kolonadi, eski and yeni.
 */
namespace Velrevex.Base.Forms
{
    public class FormView
    {
        public string id { get; set; }
        public string tabloadi { get; set; }
        public string kolonadi { get; set; }
        public string eski { get; set; }
        public string yeni { get; set; }
    }
}
