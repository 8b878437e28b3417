/*
 * Describes a branch of an EFaturaSirket: its user code and password, title, default and send
 * flags, five free notes, and single-valued links to its address, portal, e-archive and e-dispatch
 * parts. The constructor sets SirketId from OnburoParams.Sid, so each new branch belongs to the
 * current company before any other field is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaSube : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "EFaturaSubeTanim" }; }
        /// <summary>A new row belongs to the current company (OnburoParams.Sid), as the other company records do.</summary>
        public EFaturaSube() { SirketId = OnburoParams.Sid; }
        public int? EFaturaSirketId { get; set; }
        public virtual EFaturaSirket EFaturaSirket { get; set; }
        public virtual EFaturaSubeAdres EFaturaSubeAdres { get; set; }
        public virtual EFaturaSubePortal EFaturaSubePortal { get; set; }
        public virtual EFaturaSubeEArsiv EFaturaSubeEArsiv { get; set; }
        public virtual EFaturaSubeEIrsaliye EFaturaSubeEIrsaliye { get; set; }
        public string KullaniciKodu { get; set; }
        public string KullaniciSifre { get; set; }
        public string SubeUnvani { get; set; }
        /// <summary>
        /// Nullable, so the flag has three states (null, false, true), and code that reads it must
        /// handle null apart from false.
        /// </summary>
        public bool? DefaultSube { get; set; }
        public bool? SubeBilgisiGonder { get; set; }
        public string Not1 { get; set; }
        public string Not2 { get; set; }
        public string Not3 { get; set; }
        public string Not4 { get; set; }
        public string Not5 { get; set; }
    }
}
