namespace Velrevex.Interface
{
    public enum KbsReportState
    {
        Mevcut=1,
        /// <summary>
        /// Implicit values 2 and 3 depend on this order.
        /// </summary>
        Bulunamadı,
        InhouseDegil

    }
}
