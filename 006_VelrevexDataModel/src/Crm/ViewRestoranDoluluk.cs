namespace Velrevex.Data.Model.Crm
{
    /// <summary>
    /// Read-only view row; nullable capacity and difference mean a table may lack a capacity value.
    /// </summary>
    public class ViewRestoranDoluluk
    {
        public string RestoranAdi { get; set; }
        public string BolumAdi { get; set; }
        public string MasaAdi { get; set; }
        public int? MasaKapasitesi { get; set; }
        public int MasaPax { get; set; }
        public int MasaChild { get; set; }
        public int? MasaFark { get; set; }
    }
}
