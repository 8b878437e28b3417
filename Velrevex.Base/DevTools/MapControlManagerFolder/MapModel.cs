namespace Velrevex.Base.DevTools.MapControlManagerFolder
{
    /// <summary>One country on the guest map: its ISO code and the guest count.</summary>
    public class MapModel
    {
        public string CountryCode { get; set; }
        public int CountryValue { get; set; }
    }
}
