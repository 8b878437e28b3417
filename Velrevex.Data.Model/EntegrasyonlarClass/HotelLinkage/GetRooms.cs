/*
 * Maps a SOAP 1.2 room-list reply for XmlSerializer, built the same way as the rate-plan model:
 * Envelope, Body, GetRoomsResponse in XmlServices, then a result holding a Status and a Room
 * array. A serializer built for GetRooms.Envelope fills this tree, and each level is null when its
 * element is absent. Room fields mix numeric types, raw strings and untyped objects, so readers
 * have to treat each field by its declared type.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage
{
	/// <summary>
	/// Memberless container whose only job is to keep these nested types apart from the same-named
	/// ones in GetRatePlans.
	/// </summary>
	public class GetRooms
	{
		/// <summary>
		/// The root must be Envelope in the SOAP 1.2 envelope namespace, or Deserialize throws.
		/// </summary>
		[System.SerializableAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.w3.org/2003/05/soap-envelope")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.w3.org/2003/05/soap-envelope", IsNullable = false)]
		public class Envelope
		{

			private EnvelopeBody bodyField;
			public EnvelopeBody Body
			{
				get
				{
					return this.bodyField;
				}
				set
				{
					this.bodyField = value;
				}
			}
		}

		[System.SerializableAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.w3.org/2003/05/soap-envelope")]
		public class EnvelopeBody
		{

			private GetRoomsResponse getRoomsResponseField;
			/// <summary>
			/// Moves the child element into the XmlServices namespace. Dropping this would leave
			/// GetRoomsResponse null, because the element would no longer match.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(Namespace = "XmlServices")]
			public GetRoomsResponse GetRoomsResponse
			{
				get
				{
					return this.getRoomsResponseField;
				}
				set
				{
					this.getRoomsResponseField = value;
				}
			}
		}

		[System.SerializableAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace = "XmlServices", IsNullable = false)]
		public class GetRoomsResponse
		{

			private GetRoomsResponseGetRoomsResult getRoomsResultField;
			public GetRoomsResponseGetRoomsResult GetRoomsResult
			{
				get
				{
					return this.getRoomsResultField;
				}
				set
				{
					this.getRoomsResultField = value;
				}
			}
		}

		[System.SerializableAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
		public class GetRoomsResponseGetRoomsResult
		{

			private GetRoomsResponseGetRoomsResultStatus statusField;

			private GetRoomsResponseGetRoomsResultRoom[] roomsField;
			public GetRoomsResponseGetRoomsResultStatus Status
			{
				get
				{
					return this.statusField;
				}
				set
				{
					this.statusField = value;
				}
			}

			/// <summary>
			/// Reads a Rooms wrapper with Room children into the array. With no wrapper the array
			/// stays null, so callers should guard it.
			/// </summary>
			[System.Xml.Serialization.XmlArrayItemAttribute("Room", IsNullable = false)]
			public GetRoomsResponseGetRoomsResultRoom[] Rooms
			{
				get
				{
					return this.roomsField;
				}
				set
				{
					this.roomsField = value;
				}
			}
		}

		[System.SerializableAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
		public class GetRoomsResponseGetRoomsResultStatus
		{

			private bool successField;

			/// <summary>
			/// As a byte, ErrorId only accepts 0 to 255, and a larger value in the reply fails the
			/// whole read.
			/// </summary>
			private byte errorIdField;

			private System.DateTime timeStampField;
			public bool Success
			{
				get
				{
					return this.successField;
				}
				set
				{
					this.successField = value;
				}
			}

			public byte ErrorId
			{
				get
				{
					return this.errorIdField;
				}
				set
				{
					this.errorIdField = value;
				}
			}

			public System.DateTime TimeStamp
			{
				get
				{
					return this.timeStampField;
				}
				set
				{
					this.timeStampField = value;
				}
			}
		}

		[System.SerializableAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
		public class GetRoomsResponseGetRoomsResultRoom
		{

			private uint idField;

			private string nameField;

			private bool activeField;

			private byte defaultAllotmentField;

			private string capAllotmentField;

			private string minNumAdultsField;

			private byte maxNumAdultsField;

			private byte numChildrenField;

			private string baseOccupancyField;

			private object minPriceField;

			private object maxPriceField;

			private string defaultPriceField;

			private object parentRoomIdField;
			/// <summary>
			/// Id is a uint, so negative ids cannot be read.
			/// </summary>
			public uint Id
			{
				get
				{
					return this.idField;
				}
				set
				{
					this.idField = value;
				}
			}

			public string Name
			{
				get
				{
					return this.nameField;
				}
				set
				{
					this.nameField = value;
				}
			}

			public bool Active
			{
				get
				{
					return this.activeField;
				}
				set
				{
					this.activeField = value;
				}
			}

			/// <summary>
			/// DefaultAllotment, MaxNumAdults and NumChildren are bytes, each limited to 0 to 255,
			/// and they default to 0 if the element is missing.
			/// </summary>
			public byte DefaultAllotment
			{
				get
				{
					return this.defaultAllotmentField;
				}
				set
				{
					this.defaultAllotmentField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public string CapAllotment
			{
				get
				{
					return this.capAllotmentField;
				}
				set
				{
					this.capAllotmentField = value;
				}
			}

			/// <summary>
			/// MinNumAdults is a nullable string while MaxNumAdults is a byte, so checking an adult
			/// count against both bounds needs the minimum parsed first. A nil element yields null.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public string MinNumAdults
			{
				get
				{
					return this.minNumAdultsField;
				}
				set
				{
					this.minNumAdultsField = value;
				}
			}

			public byte MaxNumAdults
			{
				get
				{
					return this.maxNumAdultsField;
				}
				set
				{
					this.maxNumAdultsField = value;
				}
			}

			public byte NumChildren
			{
				get
				{
					return this.numChildrenField;
				}
				set
				{
					this.numChildrenField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public string BaseOccupancy
			{
				get
				{
					return this.baseOccupancyField;
				}
				set
				{
					this.baseOccupancyField = value;
				}
			}

			/// <summary>
			/// MinPrice and MaxPrice are typed object, so the serializer returns the element
			/// content without numeric conversion. Inspect the runtime type before treating either
			/// as a price.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public object MinPrice
			{
				get
				{
					return this.minPriceField;
				}
				set
				{
					this.minPriceField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public object MaxPrice
			{
				get
				{
					return this.maxPriceField;
				}
				set
				{
					this.maxPriceField = value;
				}
			}

			/// <summary>
			/// DefaultPrice arrives as text, or as null when marked xsi:nil, and needs parsing
			/// before arithmetic.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public string DefaultPrice
			{
				get
				{
					return this.defaultPriceField;
				}
				set
				{
					this.defaultPriceField = value;
				}
			}

			/// <summary>
			/// ParentRoomId is also object-typed, so a parent link cannot be compared to another
			/// room's uint Id without first converting it.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public object ParentRoomId
			{
				get
				{
					return this.parentRoomIdField;
				}
				set
				{
					this.parentRoomIdField = value;
				}
			}
		}
	}
}
