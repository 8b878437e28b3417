/*
 * Plain property types for the HotelRunner integration: channel and room lists, paged reservation
 * listings, a pushed reservation, a status reply and a return list. They hold no logic.
 * ChannelEqualization reads HotelRunnerChannelsModels.channels and HotelRunnersRoomsModel.rooms,
 * and pairs each Channel.code with the rooms' channel_codes. Property names are lower-case with
 * underscores. Fields of unknown shape are typed object, so they accept any value.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Models
{
    /// <summary>
    /// Wraps the channel array that ChannelEqualization iterates; each Channel updates one
    /// KanalAcente or creates a new one.
    /// </summary>
    public class HotelRunnerChannelsModels
    {
        public Channel[] channels { get; set; }
    }

    public class Channel
    {
        public string name { get; set; }
        /// <summary>
        /// Compared exactly with KanalAcente.Kodu of non-deleted agencies and searched for in
        /// HotelRunnerRoom.channel_codes; a new agency takes its Adi from name.
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// Integer counters carried with each channel; ChannelEqualization does not read them.
        /// </summary>
        public int in_progress { get; set; }
        public int succeeded { get; set; }
        public int failed { get; set; }
    }


    public class HotelRunnerMainServiceReturnList
    {
        public HotelRunnerMainServiceReturn[] HotelRunnerMainServiceReturnListData { get; set; }
    }

    /// <summary>
    /// Links one external reservation number and a message uid to an int reservation id, with a
    /// NewReservation flag.
    /// </summary>
    public class HotelRunnerMainServiceReturn
    {
        public string hrNumber { get; set; }
        public int renvivelRezId { get; set; }
        public string messageUid { get; set; }

        public bool NewReservation { get; set; }


    }
    /// <summary>
    /// Carries a reservations array together with the count, current_page and pages integers.
    /// </summary>
    public class HotelRunnerReservations
    {
        public Reservation[] reservations { get; set; }
        public int count { get; set; }
        public int current_page { get; set; }
        public int pages { get; set; }
    }

    /// <summary>
    /// Money fields are float, while checkin_date and checkout_date stay strings, so callers parse
    /// the dates themselves. completed_at and updated_at are DateTime here but strings in
    /// RealTimePushModel.
    /// </summary>
    public class Reservation
    {
        public string hr_number { get; set; }
        /// <summary>
        /// Typed object, so any value fits; a reader must check the runtime type before using it.
        /// </summary>
        public object provider_number { get; set; }
        public object pms_number { get; set; }
        public string channel { get; set; }
        public string channel_display { get; set; }
        public object source_display { get; set; }
        public string state { get; set; }
        public bool modified { get; set; }
        public int total_guests { get; set; }
        public int total_rooms { get; set; }
        public string guest { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public object country { get; set; }
        public string guest_national_id { get; set; }
        public object guest_is_citizen { get; set; }
        public string cancel_reason { get; set; }
        public System.DateTime completed_at { get; set; }
        public System.DateTime updated_at { get; set; }
        public float sub_total { get; set; }
        public float extras_total { get; set; }
        public float adjustments_total { get; set; }
        public float tax_total { get; set; }
        public float item_total { get; set; }
        public float total { get; set; }
        public string currency { get; set; }
        public string checkin_date { get; set; }
        public string checkout_date { get; set; }
        public string note { get; set; }
        public string payment { get; set; }
        public object payment_details { get; set; }
        public float paid_amount { get; set; }
        public bool pms_version_generated { get; set; }
        /// <summary>
        /// Billing_Address repeats Address and adds bill type, tax office, tax id, company and name
        /// fields.
        /// </summary>
        public Address address { get; set; }
        public Billing_Address billing_address { get; set; }
        public object[] extra_adjustments_details { get; set; }
        public Adjustment_Details[] adjustment_details { get; set; }
        public object[] price_adjustments_details { get; set; }
        public object[] next_states { get; set; }
        public object system_message { get; set; }
        public string system_url { get; set; }
        public bool deposit_tax_inclusive { get; set; }
        public bool requires_response { get; set; }
        public Cancelation_Policy[] cancelation_policy { get; set; }
        /// <summary>
        /// Booked room lines use Room, not the catalogue type HotelRunnerRoom.
        /// </summary>
        public Room[] rooms { get; set; }
        /// <summary>
        /// Payment amounts are strings, unlike the float totals above.
        /// </summary>
        public Payment[] payments { get; set; }
        public string message_uid { get; set; }
    }

    /// <summary>
    /// city and country are object, while country_code is a string.
    /// </summary>
    public class Address
    {
        public object city { get; set; }
        public string state { get; set; }
        public object country { get; set; }
        public string country_code { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string street { get; set; }
        public string street_2 { get; set; }
    }

    public class Billing_Address
    {
        public object bill_type { get; set; }
        public object city { get; set; }
        public string state { get; set; }
        public object country { get; set; }
        public string country_code { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string street { get; set; }
        public string street_2 { get; set; }
        public string tax_office { get; set; }
        public string tax_id { get; set; }
        public string company { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
    }

    /// <summary>
    /// amount is a string, so it must be parsed before any arithmetic.
    /// </summary>
    public class Adjustment_Details
    {
        public string label { get; set; }
        public string amount { get; set; }
    }

    /// <summary>
    /// Label and value are both plain strings.
    /// </summary>
    public class Cancelation_Policy
    {
        public string label { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// Room line inside a reservation. Its totals are float, and its nightly rates sit in
    /// daily_prices.
    /// </summary>
    public class Room
    {
        public string state { get; set; }
        public string code { get; set; }
        public string availability_group { get; set; }
        public string rate_code { get; set; }
        public string rate_plan_code { get; set; }
        public string inv_code { get; set; }
        public bool non_refundable { get; set; }
        public float price { get; set; }
        public float total { get; set; }
        public int nights { get; set; }
        public string meal_plan { get; set; }
        public string meal_plan_presentation { get; set; }
        public int total_guest { get; set; }
        public int total_adult { get; set; }
        public object[] child_ages { get; set; }
        public string name { get; set; }
        public string checkin_date { get; set; }
        public string checkout_date { get; set; }
        public string extra_info { get; set; }
        /// <summary>
        /// A List rather than an array; each DailyPrice holds a DateTime date and a double price, a
        /// wider type than the float room totals.
        /// </summary>
        public System.Collections.Generic.List<DailyPrice> daily_prices { get; set; }
        public object[] extras { get; set; }
        public float extras_total { get; set; }
        public float fixed_adjustments_total { get; set; }
        public float included_taxes_total { get; set; }
        public float excluded_fees_and_taxes_total { get; set; }
        public float cancelation_refund_total { get; set; }
        public string cancelation_refund_tax_type { get; set; }
        public float cancelation_penalty_total { get; set; }
        public string cancelation_penalty_tax_type { get; set; }
        public float promotions_total { get; set; }
        public float room_base_price { get; set; }
        public float room_sub_total { get; set; }
    }

    public class DailyPrice
    {
        public System.DateTime date { get; set; }
        public double price { get; set; }
    }

    /// <summary>
    /// amount, exchanged_amount and exchange_rate are strings; paid_at, installment and
    /// response_code are object.
    /// </summary>
    public class Payment
    {
        public string state { get; set; }
        public int id { get; set; }
        public string amount { get; set; }
        public string currency { get; set; }
        public string exchanged_amount { get; set; }
        public string exchange_currency { get; set; }
        public string exchange_rate { get; set; }
        public object paid_at { get; set; }
        public string payment_method_name { get; set; }
        public string payment_method { get; set; }
        public object installment { get; set; }
        public object response_code { get; set; }
    }

    /// <summary>
    /// Three strings returned from a call: status, message and transaction_id.
    /// </summary>
    public class HotelRunnerReturnModel
    {
        public string status { get; set; }
        public string message { get; set; }
        public string transaction_id { get; set; }
    }

    /// <summary>
    /// Room list read by ChannelEqualization; each room's code and name become Kodu and Adi of a
    /// KanalEsitleme row of type OdaTipi.
    /// </summary>
    public class HotelRunnersRoomsModel
    {
        public HotelRunnerRoom[] rooms { get; set; }
    }

    /// <summary>
    /// Room definition, separate from the booked Room type; availability_update,
    /// restrictions_update and price_update are plain flags.
    /// </summary>
    public class HotelRunnerRoom
    {
        public string code { get; set; }
        public string availability_group { get; set; }
        public string rate_code { get; set; }
        public string rate_plan_code { get; set; }
        public object group_code { get; set; }
        public object rate_plan_id { get; set; }
        public object rate_plan_name { get; set; }
        public string inv_code { get; set; }
        public string name { get; set; }
        public bool availability_update { get; set; }
        public bool restrictions_update { get; set; }
        public bool price_update { get; set; }
        public string pricing_type { get; set; }
        public string description { get; set; }
        public object policy { get; set; }
        /// <summary>
        /// Nullable, so a missing capacity stays null rather than zero.
        /// </summary>
        public int? room_capacity { get; set; }
        public int? adult_capacity { get; set; }
        public bool is_master { get; set; }
        /// <summary>
        /// Checked with Contains against Channel.code, so a room joins a channel only on an exact,
        /// case-sensitive match.
        /// </summary>
        public string[] channel_codes { get; set; }
    }

    /// <summary>
    /// Mirrors Reservation with these differences: completed_at and updated_at are strings rather
    /// than DateTime, it adds reason, and it has no country or pms_version_generated. Any
    /// conversion between the two types must handle these fields.
    /// </summary>
    public class RealTimePushModel
    {
        public string hr_number { get; set; }
        public object provider_number { get; set; }
        public object pms_number { get; set; }
        public string channel { get; set; }
        public string channel_display { get; set; }
        public object source_display { get; set; }
        public string state { get; set; }
        public bool modified { get; set; }
        public int total_guests { get; set; }
        public int total_rooms { get; set; }
        public string guest { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string guest_national_id { get; set; }
        public object guest_is_citizen { get; set; }
        public string cancel_reason { get; set; }
        /// <summary>
        /// A string here, so any date parsing happens in the caller.
        /// </summary>
        public string completed_at { get; set; }
        public string updated_at { get; set; }
        public float sub_total { get; set; }
        public float extras_total { get; set; }
        public float adjustments_total { get; set; }
        public float tax_total { get; set; }
        public float total { get; set; }
        public string currency { get; set; }
        public string checkin_date { get; set; }
        public string checkout_date { get; set; }
        public string note { get; set; }
        public string payment { get; set; }
        public object payment_details { get; set; }
        public float paid_amount { get; set; }
        public Address address { get; set; }
        public Billing_Address billing_address { get; set; }
        public object[] extra_adjustments_details { get; set; }
        public Adjustment_Details[] adjustment_details { get; set; }
        public object[] price_adjustments_details { get; set; }
        public float item_total { get; set; }
        public object[] next_states { get; set; }
        public object system_message { get; set; }
        public string system_url { get; set; }
        public bool deposit_tax_inclusive { get; set; }
        public bool requires_response { get; set; }
        public Cancelation_Policy[] cancelation_policy { get; set; }
        public Room[] rooms { get; set; }
        public Payment[] payments { get; set; }
        public string reason { get; set; }
        public string message_uid { get; set; }
    }
}
