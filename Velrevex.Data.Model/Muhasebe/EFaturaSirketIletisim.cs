/*
 * Holds an EFaturaSirket's contact details: phone, fax, mail, website and a label, all as plain
 * strings. It reaches its company only through the EFaturaSirket navigation, with no id property
 * of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaSirketIletisim : BaseModel
    {
        public virtual EFaturaSirket EFaturaSirket { get; set; }
        public string Telefon { get; set; }
        public string Fax { get; set; }
        public string Mail { get; set; }
        public string WebSitesi { get; set; }
        public string Etiket { get; set; }
    }
}
