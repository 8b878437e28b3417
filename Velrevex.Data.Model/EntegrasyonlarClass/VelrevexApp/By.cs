/*
 * Three lookup modes numbered 0 to 2; ById is the default value.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp
{
    public enum By
    {
        ById,
        ByName,
        ByCode
    }
}
