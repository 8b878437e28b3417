/*
 * Row shape for department lookups, carrying the DepartmanAna entity, its linked DepartmanAna
 * under DepartmanAmbar, and referenced names flattened into plain properties for binding.
 */
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class DepartmanAnaView
    {
        public DepartmanAna DepartmanAmbar { get; set; }
        public DepartmanAna DepartmanAna { get; set; }
        public int DepartmanAnaId { get; set; }
        public string DepartmanAnaKodu { get; set; }
        public int ReferansId { get; set; }
        public string DepartmanAdi { get; set; }
        public string DepartmanAmbarAdi { get; set; }
        public string ReferansAdi { get; set; }
        public string AmbarDepartman { get; set; }
        /// <summary>
        /// Joined with one space, so a null ReferansAdi yields a trailing space, e.g. "Depo ".
        /// </summary>
        public string DisplayMember { get { return DepartmanAdi + " " + ReferansAdi; } }
        public bool _secili { get; set; }
    }
}
