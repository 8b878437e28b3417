/*
 * Serializable log entry with a number, two timestamps and text for operation, status, message and
 * group, and no change notification.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class GunlukLog : BaseModel
    {
        public GunlukLog()
        {

        }

        public int No { get; set; }
        public DateTime Tarih { get; set; }
        public DateTime OnbTarih { get; set; }
        public string Islem { get; set; }
        public string Durum { get; set; }
        public string Mesaj { get; set; }
        public string Grup { get; set; }
    }
}
