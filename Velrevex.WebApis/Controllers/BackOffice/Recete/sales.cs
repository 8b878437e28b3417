namespace Velrevex.WebApis.Controllers.BackOffice.Recete
{
    /// <summary>
    /// The XML document ClassicToCompass returns: the date range, the number of sold items and the
    /// items (one per day, sale code and payment type).
    /// </summary>
    public class sales
    {
        public string startdate { get; set; }
        public string enddate { get; set; }
        public string count { get; set; }
        public salesSolditems[] solditems { get; set; }
    }

    public class salesSolditems
    {
        public int dealer { get; set; }
        public string date { get; set; }
        public double quantity { get; set; }
        public string desc { get; set; }
        public int id { get; set; }
        public string type { get; set; }
        public string typedesc { get; set; }
        public int typeid { get; set; }
    }
}
