namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// State of a deposit taken on an extra movement; a refunded deposit no longer blocks a
    /// check-in cancel.
    /// </summary>
    public enum DepozitDurumTipi
    {
        IADE = 1,
    }
}
