namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    using System.Xml.Serialization;

    /// <summary>
    /// The answer to a reservation a booking engine posts (RezIsleController's POST of an
    /// asyareservation): a SOAP envelope whose body says what was done with it.
    /// </summary>
    [XmlRoot("Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Envelope
    {
        public EnvelopeBody Body { get; set; } = new EnvelopeBody();
    }

    public class EnvelopeBody
    {
        [XmlElement("asyareservation-donus", Namespace = "http://tempuri.org/renvivel/rentatia")]
        public asyareservationdonus asyareservationdonus { get; set; } = new asyareservationdonus();
    }

    /// <summary>
    /// hata is "0" when the reservation was made (YENI), updated (GUNCELLEME) or cancelled (IPTAL),
    /// "1" with the reason in hatanotu otherwise; rez-no is the hotel's reservation number.
    /// </summary>
    public class asyareservationdonus
    {
        [XmlElement("asyareservation-hata", Namespace = "")]
        public string asyareservationhata { get; set; } = "1";

        [XmlElement("asyareservation-hatanotu", Namespace = "")]
        public string asyareservationhatanotu { get; set; }

        [XmlElement("asyareservation-islem", Namespace = "")]
        public string asyareservationislem { get; set; }

        [XmlElement("asyareservation-rez-no", Namespace = "")]
        public string asyareservationrezno { get; set; }

        [XmlElement("asyareservation-voucher", Namespace = "")]
        public string asyareservationvoucher { get; set; }
    }
}
