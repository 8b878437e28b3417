/*
 * Has the fields of MisafirProfilView, plus room and board type codes and names, Nationality_Code,
 * ColumnOrder, CevrimDoviz and two totals. The added numbers are nullable, so a missing value
 * stays null rather than 0, while the shared DateTime and int fields keep their defaults.
 */
using Velrevex.Data.Model.Ortak;
using System;

namespace Velrevex.Data.Model.Onburo.Views
{
    public class MisafirProfilView2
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
        public string Room_TypeCode { get; set; }
        public string Room_TypeName { get; set; }
        public string Board_TypeCode { get; set; }
        public string Board_TypeName { get; set; }
        public string Nationality_Code { get; set; }
        public int? ColumnOrder { get; set; }
        public string CevrimDoviz { get; set; }
        public double? Room_Rate_Total { get; set; }
        public double? Extra_Total { get; set; }

    }
}
