/*
 * Declares three interfaces, each pairing an int id with its navigation property for MenuYetki,
 * IslemYetki or RaporYetki, plus the VersiyonlamaTipi enum.
 */
using Z.EntityFramework.Plus;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Velrevex.Data.Model.Ortak
{
    public interface IMenuYetki
    {
        int MenuYetkiId { get; set; }
        MenuYetki MenuYetki { get; set; }
    }

    public interface IIslemYetki
    {
        int IslemYetkiId { get; set; }
        IslemYetki IslemYetki { get; set; }
    }

    public interface IRaporYetki
    {
        int RaporYetkiId { get; set; }
        RaporYetki RaporYetki { get; set; }
    }

    /// <summary>
    /// Unnumbered, so values run 0 to 2 in declaration order.
    /// </summary>
    public enum VersiyonlamaTipi
    {
        ValidasyonScript,
        DllVersiyon,
        ModulVersiyon
    }
}
