/*
 * Pairs an integer Id with a name string Ad and has no behaviour.
 */
namespace Velrevex.Data.Model.Crm.Views
{
    public class SilinmisView
    {
        public int Id { get; set; }
        public string Ad { get; set; }
    }
}
