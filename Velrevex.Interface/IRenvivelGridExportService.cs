namespace Velrevex.Interface
{
    /// <summary>
    /// Builds the export/edit button bar of a list grid; its handlers are the bar's buttons'
    /// actions (GenelStaticler.InterfaceListeAdi).
    /// </summary>
    public interface IRenvivelGridExportService : IExcelAt, IExcelAt2, IPdfAt, IRtfAt, IOnizleme, IPreviewAt, IKolonKaydet, IEditYap, IUpdateKaydet, IReferansGoruntule, ISirketGoruntule
    {
        RenvivelButtonBar ListeButtonAc(IRenvivelList RenvivelGrid, RenvivelButtonBar userRapButon);
    }
}
