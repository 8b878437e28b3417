/*
 * Describes one movement entry: a date, an optional time, a sequence number, a KayipHrkTip type, a
 * description and who performed it.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Crm.Views
{
    public class ViewKayipHrk
    {
        public DateTime Tarih { get; set; }

        /// <summary>
        /// Nullable, so an entry can have a date and no time.
        /// </summary>
        public TimeSpan? Zaman { get; set; }

        public int SiraNo { get; set; }

        public KayipHrkTip Tip { get; set; }

        public string Aciklama { get; set; }

        public string IslemiYapan { get; set; }
    }
}
