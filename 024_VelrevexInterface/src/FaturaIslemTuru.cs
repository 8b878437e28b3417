namespace Velrevex.Interface
{
    /// <summary>
    /// Numbers run on from 1: FolioFaturasi 1 through ManuelFatura 4.
    /// </summary>
    public enum FaturaIslemTuru
    {
        FolioFaturasi = 1,
        AcentaFaturasi,
        StokFaturasi,
        ManuelFatura
    }
}
