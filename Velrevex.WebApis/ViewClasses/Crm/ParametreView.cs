/*
 * Holds a KullaniciId, an OnburoTarihi and a SirketId; none of them is nullable.
 */
using System;

namespace Velrevex.WebApis.ViewClasses.Crm
{
    public class ParametreView
    {
        public int KullaniciId{ get; set; }

        public DateTime OnburoTarihi { get; set; }

        public int SirketId { get; set; }
    }
}
