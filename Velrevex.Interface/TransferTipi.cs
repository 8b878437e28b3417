namespace Velrevex.Interface
{
    /// <summary>
    /// Transfer Tipleri
    /// </summary>
    public enum TransferTipi
    {
        /// <summary>
        /// Gelen Transfer
        /// </summary>
        Cin = 0,

        /// <summary>
        /// Giden Transfer
        /// </summary>
        Cout = 1
    }
}
