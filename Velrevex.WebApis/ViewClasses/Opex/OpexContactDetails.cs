/*
 * Phone and email of a guest, both stored as plain strings.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexContactDetails
    {
        public OpexContactDetails()
        {

        }
        public string phone { get; set; }
        public string email { get; set; }
    }
}
