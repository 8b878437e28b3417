/*
 * Request body holding IlkTarih, SonTarih and RezStatus as strings, so binding does no date
 * parsing.
 */
namespace Velrevex.WebApis.ViewClasses.Opex
{
    public class OpexRequest
    {
        public OpexRequest() { }

        public string IlkTarih { get; set; }

        public string SonTarih { get; set; }

        public string RezStatus { get; set; }
    }
}
