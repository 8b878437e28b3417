/*
 * The lowercase ilk to son are 0 to 3, while the capitalized names are separate values 4 to 7.
 */
namespace Velrevex.Interface
{
    public enum GitYon
    {
        ilk = 0,
        onceki ,
        sonraki,
        son,
        Ilk = 4,
        Onceki = 5,
        Son = 6,
        Sonraki = 7,
    }
}
