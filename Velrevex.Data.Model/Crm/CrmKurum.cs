/*
 * An institution definition with tax office and number, web site, phone and address. It also
 * carries a default flag, the recording user id and an active flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmKurum : BaseModelTanim
    {
        public string Aciklama { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiNo { get; set; }
        public string WebSitesi { get; set; }
        public string Telefon { get; set; }
        public string Adres { get; set; }
        /// <summary>
        /// A plain bool; nothing here keeps it set on only one institution.
        /// </summary>
        public bool Varsayilan { get; set; }
        public int? Kayituserid { get; set; }
        public bool Aktif { get; set; }
    }
}
