/*
 * An enum of five states with fixed integer values zero to four.
 */
namespace Velrevex.Interface
{
    public enum UcakRezTransferSonuc
    {
        /// <summary>
        /// Being zero, this is the default of any unassigned field.
        /// </summary>
        Planlandi = 0,
        Gerceklesti = 1,
        YolcuBulunamadi = 2,
        Iptal = 3,
        UcakIptal = 4,
    }
}
