/*
 * Defines a plain data holder of public get/set properties with no logic. Integer ids such as
 * dovizId, pansiyonId and sartId sit beside object-typed companions such as doviz and pansiyon.
 * There are also three untyped lists, the strings kodu, adi, xmin and orj_xmin, and the flags
 * korumali, pasif, _secili and silinmis. Because the companions and list elements are typed as
 * object, any value is accepted and nothing here enforces their shape.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class Root
    {
        public bool korumali { get; set; }
        /// <summary>
        /// Like the other object-typed members, this accepts any value, and reading it requires a
        /// cast or inspection by the caller.
        /// </summary>
        public object sonHataKaynak { get; set; }
        public bool changeEventDisable { get; set; }
        public int sartId { get; set; }
        public object sart { get; set; }
        public object yasKod { get; set; }
        public object formul { get; set; }
        public object rez { get; set; }
        public int dovizId { get; set; }
        public object doviz { get; set; }
        public int pansiyonId { get; set; }
        public object pansiyon { get; set; }
        public object carpan { get; set; }
        public object onbReferans { get; set; }
        public object isYeriId { get; set; }
        public object isYeri { get; set; }
        public List<object> ratePaketler { get; set; }
        public List<object> ratePeriyotlar { get; set; }
        public List<object> rateAcentalar { get; set; }
        public string kodu { get; set; }
        public string adi { get; set; }
        public bool pasif { get; set; }
        public int sirketId { get; set; }
        public object sirket { get; set; }
        public int izciId { get; set; }
        public string xmin { get; set; }
        public string orj_xmin { get; set; }
        public bool _secili { get; set; }
        public int id { get; set; }
        public DateTime guncellemeTarihi { get; set; }
        public bool silinmis { get; set; }
    }
}
