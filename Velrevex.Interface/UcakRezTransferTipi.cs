/*
 * Five members numbered 0 to 4, so CiftYon, at 0, is the default value.
 */
namespace Velrevex.Interface
{
    public enum UcakRezTransferTipi
    {
        CiftYon = 0,
        TekYonGelis = 1,
        TekYonGidis = 2,
        BirYonDonus = 3,
        BirYonGelis = 4,
    }
}
