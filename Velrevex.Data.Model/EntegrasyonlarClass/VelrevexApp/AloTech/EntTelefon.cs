/*
 * Holds one phone number with its Id, as listed in EntMusteri.TelNo.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.AloTech
{
   public class EntTelefon
    {
        public int Id { get; set; }
        public string TelNo { get; set; }
    }
}
