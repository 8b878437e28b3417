/*
 * Six states from KrediKartiGarantili at 1 through NoShow at 6, all implicit after the first.
 */
namespace Velrevex.Interface
{
   public enum OdemeDurumu { KrediKartiGarantili = 1, SirketGarantili, AcentaGarantili, Garantisiz,DepositOdemeli,NoShow }
}
