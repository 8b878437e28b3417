/*
 * Bundles an e-invoice view with its XML text and PDF bytes.
 */
namespace Velrevex.Data.Model.Services.OrtakServices.EFaturaViews
{
    public class ViewEFaturaDonus
    {
        public ViewEFatura eFatura {get;set;}
        public string XML {get;set;}
        public byte[] PDF {get;set;}



        /// <summary>
        /// Sets nothing, so eFatura, XML and PDF all start as null.
        /// </summary>
        public ViewEFaturaDonus()
        {

        }
    }

}
