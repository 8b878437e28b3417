/*
 * Single-column row holding an int, rezid.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSEBSqlView
    {
        public int rezid { get; set; }
    }
}
