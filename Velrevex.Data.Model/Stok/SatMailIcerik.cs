/*
 * Stores four strings, each a property over its own private field with no checks, in a model that
 * derives from BaseModel and implements many interfaces; modellisteadi supplies its fixed list
 * name.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatMailIcerik : BaseModel, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, ISil, IFormIslem, ITopluIslem, IslemYetkiKontrol
    {
        /// <summary>
        /// Fields start null, and the getters return them unchanged, so a new instance yields null
        /// for all four properties until they are set.
        /// </summary>
        private string _TeklifMailBaslik;
        private string _TeklifMailIcerik;
        private string _SiparisMailBaslik;
        private string _SiparisMailIcerik;

        /// <summary>
        /// Returns the same constant text on every call, whatever the fields hold.
        /// </summary>
        public override string modellisteadi()
        {
            return "Satınalma Mail İçerik";
        }
    
        public string TeklifMailBaslik
        {
            get { return _TeklifMailBaslik; }
            set { _TeklifMailBaslik = value; }
        }
        public string TeklifMailIcerik
        {
            get { return _TeklifMailIcerik; }
            set { _TeklifMailIcerik = value; }
        }
        public string SiparisMailBaslik
        {
            get { return _SiparisMailBaslik; }
            set { _SiparisMailBaslik = value; }
        }
        public string SiparisMailIcerik
        {
            get { return _SiparisMailIcerik; }
            set { _SiparisMailIcerik = value; }
        }
    }
}
