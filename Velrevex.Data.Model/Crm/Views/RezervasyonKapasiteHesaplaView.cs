/*
 * Groups four integer head counts (Pax, Child, Free and Beb) and has no behaviour.
 */
namespace Velrevex.Data.Model.Crm.Views
{
    public class RezervasyonKapasiteHesaplaView
    {        
        public int Pax { get; set; }
        public int Child { get; set; }
        public int Free { get; set; }
        public int Beb { get; set; }
    }
}
