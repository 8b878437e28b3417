/*
 * Guest preferences: bed type, view and free-text additional requests.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexPreferences
    {
        public OpexPreferences()
        {

        }
        public string bed_type { get; set; }
        public string view { get; set; }
        public string additional_requests { get; set; }
    }
}
