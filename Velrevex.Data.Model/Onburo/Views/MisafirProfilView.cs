/*
 * Plain record of MisafirId, names, Cin and Cout, room fields, DogumTarihi, EMail, Tel and RezId;
 * only RefId is nullable, so any unset DateTime stays DateTime.MinValue.
 */
using Velrevex.Data.Model.Ortak;
using System;

namespace Velrevex.Data.Model.Onburo.Views
{
    public class MisafirProfilView
    {
        public int MisafirId { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public DateTime Cin { get; set; }
        public DateTime Cout { get; set; }
        public string OdaAdi { get; set; }
        public int OdaId { get; set; }
        public DateTime DogumTarihi { get; set; }
        public string EMail { get; set; }
        public string Tel { get; set; }
        public int RezId { get; set; }
        public int? RefId { get; set; }
    }
}
