/*
 * Flat row for one invoice line together with its invoice header fields: date, account, invoice id
 * and number, party name, type and subtype. It also carries the line's position, description,
 * quantity, unit, price, discounts, VAT and totals. Its IDokumanYazdir members do no work:
 * GetSecenekler gives null, Runable gives true and Run gives false.
 */
using System;
using System.Collections.Generic;
using ExpressMapper.Extensions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;
using Newtonsoft.Json;
using System.Net.Http;
using Velrevex.Data.Model.Stok;
using System.Data.Common;
using Z.EntityFramework.Plus;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using Velrevex.Extensions;                   

namespace Velrevex.Data.Model
{
    public class FrmFaturaRaporuDetay : BaseModel, IDokumanYazdir
    {
        public DateTime FaturaTarih { get; set; }

        public Nullable<int> FaturaHesapId { get; set; }

        public int FaturaId { get; set; }

        public string FaturaNo { get; set; }

        public string CariAdi { get; set; }

        public FaturaTip Tip { get; set; }

        public FaturaAltTip AltTip { get; set; }

        /// <summary>
        /// FaturaSiraId and Sira describe the line itself, while the fields above describe the
        /// invoice it belongs to.
        /// </summary>
        public int FaturaSiraId { get; set; }

        public int Sira { get; set; }

        public string HesapAdi { get; set; }

        public string Aciklama { get; set; }

        /// <summary>
        /// The amounts are nullable, so a line can lack any of them and consumers must handle null.
        /// </summary>
        public Nullable<double> Miktar { get; set; }

        public string Birim { get; set; }

        public Nullable<double> BirimFiyat { get; set; }

        public Nullable<double> Matrah { get; set; }

        /// <summary>
        /// Each discount is an int entry in this array, and IskontoToplam is stored separately
        /// rather than computed here.
        /// </summary>
        public int[] Iskontolar { get; set; }

        public Nullable<double> IskontoToplam { get; set; }

        public Nullable<double> NetToplam { get; set; }

        public Nullable<int> KdvOran { get; set; }

        public bool KdvTutarDüzeltme { get; set; }

        public Nullable<double> KdvTutar { get; set; }

        public Nullable<double> GenelToplam { get; set; }

        #region IDokumanYazdir
        /// <summary>
        /// Returns null rather than an empty list, so callers iterating the options must check for
        /// null.
        /// </summary>
        public List<string> IDokumanYazdirGetSecenekler()
        {
            return null;
        }

        public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            return false;
        }
        #endregion
    }
}
