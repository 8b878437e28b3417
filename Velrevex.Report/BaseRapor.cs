namespace Velrevex.Report
{
    /// <summary>
    /// Report definitions kept on the maker's central report server ("RenvivelBase"), which the
    /// report list can pull by code. That server is an outside service this installation does not
    /// reach, so no definition is fetched and the caller reports the failure.
    /// </summary>
    public static class BaseRapor
    {
        public static bool RaporCek(string raporKodu)
        {
            return false;
        }
    }
}
