/*
 * Holds plain data classes for web services. KontenjanParametre's ids default to 0 and its two
 * dates default to DateTime.MinValue until they are set.
 */
using System;

namespace Velrevex.Interface
{
    public class KontenjanParametre
    {
        public DateTime ilktar;
        public DateTime sontar;
        public int fiyatkonumid = 0;
        public int AcentaId = 0;
    }

    public class WebServisler
    {
        public WebServisler()
        {

        }

        /// <summary>
        /// All four string properties stay null until they are assigned.
        /// </summary>
        public string Bolum { get; set; }

        public string GuzelAd { get; set; }

        public string Controller { get; set; }
        public string Action { get; set; }
    }


    public class WebKisaIzin
    {
        public WebKisaIzin()
        {

        }

        public string Con { get; set; }

        public string Act { get; set; }

        public WebIzinTipi Tip { get; set; }
    }


}
