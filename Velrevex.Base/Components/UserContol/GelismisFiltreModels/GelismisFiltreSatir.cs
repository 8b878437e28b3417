namespace Velrevex.Base.Components.UserContol.GelismisFiltreModels
{
    /// <summary>
    /// One condition of the advanced filter: a column of the list's SQL, an operator and a value.
    /// </summary>
    public class GelismisFiltreSatir
    {
        public string Alan { get; set; }
        public string Operator { get; set; } = "=";
        public string Deger { get; set; }
    }
}
