/*
 * Maps a SOAP 1.2 rate-plan reply for XmlSerializer. Envelope holds Body, Body holds
 * GetRatePlansResponse in the XmlServices namespace, and that holds a result with a Status and a
 * RatePlan array. Deserialize with a serializer built for GetRatePlans.Envelope, then walk
 * Body.GetRatePlansResponse.GetRatePlansResult down to RatePlans. Any link in that chain is null
 * if its element is missing. Scalar fields are typed, so the serializer converts the XML text as
 * it reads and fails the whole call on text that does not fit the type.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage
{
	/// <summary>
	/// Has no members of its own. It only scopes the nested classes, so these Envelope and Body
	/// types stay distinct from the same-named ones nested in GetRooms.
	/// </summary>
	public class GetRatePlans
	{
		/// <summary>
		/// XmlRoot binds this type to an Envelope root in the SOAP 1.2 envelope namespace. A
		/// document with another root name or namespace makes Deserialize throw instead of
		/// returning a partly filled object.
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

			private GetRatePlansResponse getRatePlansResponseField;
			/// <summary>
			/// The child switches namespace here. Without this, the serializer would look for
			/// GetRatePlansResponse in the envelope namespace, skip the real element as unknown,
			/// and leave this property null.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(Namespace = "XmlServices")]
			public GetRatePlansResponse GetRatePlansResponse
			{
				get
				{
					return this.getRatePlansResponseField;
				}
				set
				{
					this.getRatePlansResponseField = value;
				}
			}
		}

		/// <summary>
		/// The extra XmlRoot lets this type be deserialized on its own from a bare
		/// GetRatePlansResponse element, skipping Envelope and Body.
		/// </summary>
		[System.SerializableAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
		[System.Xml.Serialization.XmlRootAttribute(Namespace = "XmlServices", IsNullable = false)]
		public class GetRatePlansResponse
		{

			private GetRatePlansResponseGetRatePlansResult getRatePlansResultField;
			public GetRatePlansResponseGetRatePlansResult GetRatePlansResult
			{
				get
				{
					return this.getRatePlansResultField;
				}
				set
				{
					this.getRatePlansResultField = value;
				}
			}
		}

		[System.SerializableAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
		public class GetRatePlansResponseGetRatePlansResult
		{

			private GetRatePlansResponseGetRatePlansResultStatus statusField;

			private GetRatePlansResponseGetRatePlansResultRatePlan[] ratePlansField;
			public GetRatePlansResponseGetRatePlansResultStatus Status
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
			/// RatePlans is a wrapper element whose RatePlan children become the array, so two
			/// RatePlan elements give Length 2. If the wrapper is absent the property stays null,
			/// so check it before iterating.
			/// </summary>
			[System.Xml.Serialization.XmlArrayItemAttribute("RatePlan", IsNullable = false)]
			public GetRatePlansResponseGetRatePlansResultRatePlan[] RatePlans
			{
				get
				{
					return this.ratePlansField;
				}
				set
				{
					this.ratePlansField = value;
				}
			}
		}

		[System.SerializableAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "XmlServices")]
		public class GetRatePlansResponseGetRatePlansResultStatus
		{

			private bool successField;

			/// <summary>
			/// A byte holds 0 to 255, so an ErrorId outside that range, or one that is not numeric,
			/// makes the whole deserialization fail.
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
		public class GetRatePlansResponseGetRatePlansResultRatePlan
		{

			private uint idField;

			private string nameField;

			private bool activeField;

			private byte minStayField;

			private string maxStayField;

			private string releaseDaysMinField;

			private string releaseDaysMaxField;

			private string mealPlanField;

			private string currencyField;

			private string cancellationPenaltyAfterReserPercentField;

			private byte cancellationDeadlineHoursField;

			private object cancellationPenaltyAfterDeadlinePercentField;

			private object cancellationPenaltyAfterDeadlineDaysField;

			private object parentRatePlanIdField;

			private bool isCompanyRateField;

			private bool isPackageField;
			/// <summary>
			/// Id is unsigned, so a negative id in the XML fails the read.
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
			/// MinStay and CancellationDeadlineHours are bytes, capped at 255. MaxStay and the
			/// release-day bounds are kept as raw strings and must be parsed by callers before
			/// comparing.
			/// </summary>
			public byte MinStay
			{
				get
				{
					return this.minStayField;
				}
				set
				{
					this.minStayField = value;
				}
			}

			/// <summary>
			/// IsNullable lets an element marked xsi:nil come through as null, which is distinct
			/// from an empty element that gives an empty string. The same holds for the other
			/// nullable string fields here.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public string MaxStay
			{
				get
				{
					return this.maxStayField;
				}
				set
				{
					this.maxStayField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public string ReleaseDaysMin
			{
				get
				{
					return this.releaseDaysMinField;
				}
				set
				{
					this.releaseDaysMinField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public string ReleaseDaysMax
			{
				get
				{
					return this.releaseDaysMaxField;
				}
				set
				{
					this.releaseDaysMaxField = value;
				}
			}

			public string MealPlan
			{
				get
				{
					return this.mealPlanField;
				}
				set
				{
					this.mealPlanField = value;
				}
			}

			public string Currency
			{
				get
				{
					return this.currencyField;
				}
				set
				{
					this.currencyField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public string CancellationPenaltyAfterReserPercent
			{
				get
				{
					return this.cancellationPenaltyAfterReserPercentField;
				}
				set
				{
					this.cancellationPenaltyAfterReserPercentField = value;
				}
			}

			public byte CancellationDeadlineHours
			{
				get
				{
					return this.cancellationDeadlineHoursField;
				}
				set
				{
					this.cancellationDeadlineHoursField = value;
				}
			}

			/// <summary>
			/// Object-typed, so the serializer does not convert the content to a number. Callers
			/// must check the runtime type of what comes back before using it as a percentage, a
			/// day count or a parent id.
			/// </summary>
			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public object CancellationPenaltyAfterDeadlinePercent
			{
				get
				{
					return this.cancellationPenaltyAfterDeadlinePercentField;
				}
				set
				{
					this.cancellationPenaltyAfterDeadlinePercentField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public object CancellationPenaltyAfterDeadlineDays
			{
				get
				{
					return this.cancellationPenaltyAfterDeadlineDaysField;
				}
				set
				{
					this.cancellationPenaltyAfterDeadlineDaysField = value;
				}
			}

			[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
			public object ParentRatePlanId
			{
				get
				{
					return this.parentRatePlanIdField;
				}
				set
				{
					this.parentRatePlanIdField = value;
				}
			}

			public bool IsCompanyRate
			{
				get
				{
					return this.isCompanyRateField;
				}
				set
				{
					this.isCompanyRateField = value;
				}
			}

			public bool IsPackage
			{
				get
				{
					return this.isPackageField;
				}
				set
				{
					this.isPackageField = value;
				}
			}
		}
	}
}
