namespace Velrevex.Data.Model.Crm
{
    /// <summary>
    /// Level of a work type (IstipiTum): the top level is the department's own work type, the
    /// middle and lower levels hang under it (UstIstipiTumId).
    /// </summary>
    public enum Istipi
    {
        Ust = 1,
        Orta = 2,
        Alt = 3,
        Departman = Ust,
        AnaKirilim = Ust,
    }
}
