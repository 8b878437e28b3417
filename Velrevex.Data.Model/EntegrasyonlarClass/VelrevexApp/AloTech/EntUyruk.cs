/*
 * Pairs a nationality Id with its name; EntMusteri stores only UyrukId.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.AloTech
{
    public class EntUyruk
    {
        public int Id { get; set; }
        public string Adi { get; set; }
    }
}
