namespace Velrevex.Interface
{
    /// <summary>
    /// One price panel of a price form (rate, period, agency, condition, price, package).
    /// Setting Fiyatdatasource loads the panel.
    /// </summary>
    public interface IFiyatUserControl
    {
        object Fiyatdatasource { get; set; }
        IFiyatForm FiyatForm { get; set; }
        LinkTasi LinkTasi { get; set; }
        int? Carpanid { get; set; }
        int? Acentaid { get; set; }
        int? kayitrateid { get; set; }
        int? onbrefid { get; set; }
        void DataYuklendi();
    }
}
