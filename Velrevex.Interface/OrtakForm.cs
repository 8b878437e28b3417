/*
 * Numbers five forms from 0, so the default value is FaturaListesi.
 */
namespace Velrevex.Interface
{
    public enum OrtakForm
    {
        FaturaListesi = 0,
        FolioKdvDagilim = 1,
        FolioDepkodDagilim = 2,
        GunSonu = 3,
        OzetFatura = 4,
    }
}
