/*
 * GetPartners only groups the reply's nested types. Envelope and Body are in the SOAP 1.2 envelope
 * namespace, and everything from GetPartnersResponse down is in XmlServices. Deserialising with
 * XmlSerializer over GetPartners.Envelope yields Body.GetPartnersResponse.GetPartnersResult, whose
 * Status reports success and whose Partners array gives each partner's Id and Name.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage
{
    /// <summary>
    /// Response model for the GetPartners SOAP call (the channel's partner agencies); same
    /// envelope layout as GetRooms, read with XmlSerializer.
    /// </summary>
    public class GetPartners
    {
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.w3.org/2003/05/soap-envelope")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.w3.org/2003/05/soap-envelope", IsNullable = false)]
        public class Envelope
        {
            public EnvelopeBody Body { get; set; }
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.w3.org/2003/05/soap-envelope")]
        public class EnvelopeBody
        {
            /// <summary>
            /// The namespace switches here: Body is a SOAP element but its child must be read in
            /// XmlServices, otherwise the serializer matches nothing and leaves this property null.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute(Namespace = "XmlServices")]
            public GetPartnersResponse GetPartnersResponse { get; set; }
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
        public class GetPartnersResponse
        {
            public GetPartnersResult GetPartnersResult { get; set; }
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
        public class GetPartnersResult
        {
            public GetPartnersResultStatus Status { get; set; }

            /// <summary>
            /// Partners is a wrapper whose children are Partner elements; without a Partners
            /// element the array stays null, not empty.
            /// </summary>
            [System.Xml.Serialization.XmlArrayItemAttribute("Partner", IsNullable = false)]
            public Partner[] Partners { get; set; }
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
        public class GetPartnersResultStatus
        {
            public bool Success { get; set; }
            /// <summary>
            /// ErrorId is a byte, so a value above 255 or below zero in the reply makes
            /// deserialisation throw.
            /// </summary>
            public byte ErrorId { get; set; }
            public DateTime TimeStamp { get; set; }
        }

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
        public class Partner
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
    }
}
