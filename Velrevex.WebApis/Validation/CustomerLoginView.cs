/*
 * Values a customer sends to log in: check-in date, room number, customer id, birth date and
 * otelKodu.
 */
using System;


namespace Velrevex.WebApis.Validation
{
    public class CustomerLoginView
    {
        public DateTime CheckInTarihi  { get; set; }

        public string OdaNo { get; set; }
        public int MusteriId { get; set; }

        public DateTime DogumTarihi { get; set;}
        public string otelKodu { get; set; }
    }
}
