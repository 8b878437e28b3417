namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineCheckIn
{
    using System;

    /// <summary>
    /// Links a reservation number and voucher to reservation XML carried as Base64 text, plus a
    /// free-text note.
    /// </summary>
    public class RezCinModel
    {


        /// <summary>
        /// RezNo bilgisi
        /// </summary>
        public Int32 RezNo { get; set; }

        /// <summary>
        /// Voucher No bilgisi
        /// </summary>
        public string VoucherNo { get; set; }

        /// <summary>
        /// Xml bilgisi
        /// </summary>
        public string XmlDataBase64 { get; set; }

        /// <summary>
        /// Notlar
        /// </summary>
        public string Note { get; set; }
    }
}
