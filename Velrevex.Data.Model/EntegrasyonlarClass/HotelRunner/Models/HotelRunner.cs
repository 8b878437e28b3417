/*
 * Plain data shapes for reservation details: an address record, and a room record with its stay,
 * guest counts, price, and arrays of daily prices and extras. Members are lower-case with
 * underscores and hold no logic. A room reaches its daily prices and extras only through its two
 * arrays.
 */
using System;

namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Models
{
    public class ReservationsAddress
    {
        public string city { get; set; }
        public string state { get; set; }
        public string country { get; set; }
        public string country_code { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string street { get; set; }
        /// <summary>
        /// Typed as object, unlike the other address fields, so any value shape put here is kept
        /// unchanged.
        /// </summary>
        public object street_2 { get; set; }
    }

    public class ReservationsRoom
    {
        public string state { get; set; }
        public string rate_code { get; set; }
        public string inv_code { get; set; }
        /// <summary>
        /// The room price is a float, while the daily and extra prices are strings.
        /// </summary>
        public float price { get; set; }
        public bool non_refundable { get; set; }
        public int nights { get; set; }
        public int total_guest { get; set; }
        public int total_adult { get; set; }
        public Object[] child_ages { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Check-in and check-out are kept as strings and are not parsed here.
        /// </summary>
        public string checkin_date { get; set; }
        public string checkout_date { get; set; }
        public string extra_info { get; set; }
        public Daily_Prices[] daily_prices { get; set; }
        public Extra[] extras { get; set; }
    }

    public class Daily_Prices
    {
        public string date { get; set; }
        public string price { get; set; }
    }
    public class Extra
    {
        public string name { get; set; }
        public string price { get; set; }
    }
}
