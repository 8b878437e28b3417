/*
 * Token reply with snake_case names; expires_in is a string, unlike IFSToken's DateTime Expires.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IFSTresponse
    {
        public string access_token { get; set; }
        public string expires_in { get; set; }
        public string token_type { get; set; }
    }
}
