/*
 * Holds one e-mail address with its Id, as listed in EntMusteri.EMail.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.AloTech
{
    public class EntEMail
    {
        public int Id { get; set; }

        public string EMail { get; set; }
    }
}
