/*
 * A type definition for CrmPersBegHrk movements. It holds a code, a notification code, a
 * description, Pasif and Aktif flags, and the recording user as both an id and a name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmPersBegTip : BaseModelData
    {
        public string Kodu { get; set; }
        public string BildirimKodu { get; set; }
        public string Aciklama { get; set; }
        public bool Pasif { get; set; }
        public int? KullaniciId { get; set; }
        public string Kullaniciad { get; set; }
        public bool Aktif { get; set; }
    }
}
