/*
 * Currency row with an int Id, a Kodu and an Adi.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IfsDovizView
    {
        public int Id { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
    }
}
