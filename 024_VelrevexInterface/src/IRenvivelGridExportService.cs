namespace Velrevex.Interface
{
    /// <summary>
    /// Builds the export/edit button bar of a list grid.
    /// </summary>
    public interface IRenvivelGridExportService
    {
        RenvivelButtonBar ListeButtonAc(IRenvivelList RenvivelGrid, RenvivelButtonBar userRapButon);
    }
}
