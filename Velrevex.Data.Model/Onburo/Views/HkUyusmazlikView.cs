/*
 * Carries the HPax, HCild, HBeb and HFree values as strings, with no parsing or checks.
 */
namespace Velrevex.Data.Model.Onburo.Views
{
    public class HkUyusmazlikView
    {
        public string HPax { get; set; }
        public string HCild { get; set; }
        public string HBeb { get; set; }
        public string HFree { get; set; }
    }
}
