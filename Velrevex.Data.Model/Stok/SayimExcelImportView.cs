/*
 * Declares an empty class with no members or base type.
 */
namespace Velrevex.Data.Model.Stok
{
    public class SayimExcelImportView
    {
    }
}
