/*
 * Hotel header with name, address, phone and email, all strings.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexHotel
    {
        public OpexHotel()
        {

        }
        public string name { get; set; }
        public string address { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
    }
}
