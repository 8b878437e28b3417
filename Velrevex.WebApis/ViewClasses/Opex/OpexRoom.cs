/*
 * Guest room with number, type and currency as strings, and rate as a whole-number int.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexRoom
    {
        public OpexRoom()
        {

        }
        public string room_number { get; set; }
        public string room_type { get; set; }
        public int rate { get; set; }
        public string currency { get; set; }
    }
}
