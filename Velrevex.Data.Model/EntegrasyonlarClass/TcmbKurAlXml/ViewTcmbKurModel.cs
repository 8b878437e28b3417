/*
 * KurModel holds one currency's code, name and four prices for the date of the file it came from.
 * KurModelView wraps a list of them with a success flag and message, and its constructor starts
 * the list empty, so callers can enumerate it even when a fetch failed.
 */
using System;
using System.Collections.Generic;
namespace Velrevex.Data.Model.EntegrasyonlarClass.TcmbKurAlXml
{
    public class KurModel
    {
        public DateTime KurTarih { get; set; }
        public string KurKodu { get; set; }
        public string KurAdi { get; set; }
        public decimal KurDovizAlis { get; set; }
        public decimal KurDovizSatis { get; set; }
        public decimal KurEfektifAlis { get; set; }
        public decimal KurEfektikSatis { get; set; }
    }

    public class KurModelView
    {
        public KurModelView()
        {
            this.KurModeller = new List<KurModel>();
        }
        public bool ResultState { get; set; }
        public string ResultMessage { get; set; }
        public List<KurModel> KurModeller { get; set; }
    }
}
