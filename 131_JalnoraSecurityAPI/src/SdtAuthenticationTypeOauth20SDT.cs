/*
 * Holds one OAuth 2.0 authentication type record: a name, an enable flag, description and image
 * names, an impersonation value, a nested SdtAuthenticationOAuth20SDT, audit user names and dates
 * for creation and update, and a collection of descriptions. It serializes to XML and SOAP through
 * attributes, and to JSON through ToJSON. Property setters store the value and then call SetDirty
 * with the member name, so the GxUserType base can tell which fields changed. DateTime.MinValue
 * stands for "no date": the XML-facing date properties turn it into null and back. The nested
 * object and the collection are created lazily with the stored context. ToJSON shares three
 * scratch fields that it uses to build each date string.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	/// <summary>
	/// These attributes fix the root element, type name and namespace that XmlSerializer uses, so
	/// renaming the class does not change the XML.
	/// </summary>
	[XmlRoot(ElementName = "AuthenticationTypeOauth20SDT")]
	[XmlType(TypeName = "AuthenticationTypeOauth20SDT", Namespace = "jalnora.security")]
	[Serializable]
	[XmlSerializerFormat()]
	public class SdtAuthenticationTypeOauth20SDT : GxUserType
	{
		/// <summary>
		/// This constructor sets strings to "" and dates to MinValue but does not assign context,
		/// so children created lazily later receive whatever context holds at that time.
		/// </summary>
		public SdtAuthenticationTypeOauth20SDT()
		{
			/* Constructor for serialization */
			gxTv_SdtAuthenticationTypeOauth20SDT_Name = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Description = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Datecreated = System.DateTime.MinValue;
			gxTv_SdtAuthenticationTypeOauth20SDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Dateupdated = System.DateTime.MinValue;
			gxTv_SdtAuthenticationTypeOauth20SDT_Userupdated = "";
			return;
		}

		/// <summary>
		/// Context is stored before initialize, so the lazily built Oauth20 and Descriptions
		/// children are created with it.
		/// </summary>
		public SdtAuthenticationTypeOauth20SDT(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
		/// <summary>
		/// mapper is private and static, and nothing in this class adds entries, so the lookup
		/// returns null for every key. Hashtable returns null for a missing key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Fields are added in a fixed order. Oauth20 and Descriptions are passed from their
			// backing fields, not their getters, so a child that was never created goes out as
			// null instead of being created here.
			AddObjectProperty("Name", gxTpr_Name, false);
			AddObjectProperty("IsEnable", gxTpr_Isenable, false);
			AddObjectProperty("Description", gxTpr_Description, false);
			AddObjectProperty("SmallImageName", gxTpr_Smallimagename, false);
			AddObjectProperty("BigImageName", gxTpr_Bigimagename, false);
			AddObjectProperty("Impersonate", gxTpr_Impersonate, false);
			AddObjectProperty("Oauth20", gxTv_SdtAuthenticationTypeOauth20SDT_Oauth20, false);

			// Builds yyyy-MM-ddTHH:mm:ss by hand, with no fraction and no zone. Each component is
			// turned into trimmed text and prefixed with the leading characters of "0000" or "00"
			// needed to reach its width. For example, month 3 gives "3" of length 1, takes 1 zero
			// and becomes "03", and year 2024 takes 0 zeros. DateTime.MinValue therefore appears
			// as "0001-01-01T00:00:00", not as null.
			datetime_STZ = gxTpr_Datecreated;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Year(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("0000", 1, 4 - StringUtil.Len(sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Month(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("00", 1, 2 - StringUtil.Len(sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Day(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("00", 1, 2 - StringUtil.Len(sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Hour(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("00", 1, 2 - StringUtil.Len(sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Minute(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("00", 1, 2 - StringUtil.Len(sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Second(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("00", 1, 2 - StringUtil.Len(sNumToPad)) + sNumToPad;
			AddObjectProperty("DateCreated", sDateCnv, false);

			AddObjectProperty("UserCreated", gxTpr_Usercreated, false);
			// DateUpdated reuses the same scratch fields and padding steps, so its text is
			// complete before the next AddObjectProperty call.
			datetime_STZ = gxTpr_Dateupdated;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Year(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("0000", 1, 4 - StringUtil.Len(sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Month(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("00", 1, 2 - StringUtil.Len(sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Day(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("00", 1, 2 - StringUtil.Len(sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Hour(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("00", 1, 2 - StringUtil.Len(sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Minute(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("00", 1, 2 - StringUtil.Len(sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim(StringUtil.Str((decimal)(DateTimeUtil.Second(datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring("00", 1, 2 - StringUtil.Len(sNumToPad)) + sNumToPad;
			AddObjectProperty("DateUpdated", sDateCnv, false);

			AddObjectProperty("UserUpdated", gxTpr_Userupdated, false);
			AddObjectProperty("Descriptions", gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions, false);
		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "Name")]
		[XmlElement(ElementName = "Name")]
		public string gxTpr_Name
		{
			get
			{
				return gxTv_SdtAuthenticationTypeOauth20SDT_Name;
			}

			// SetDirty receives the member-style name ("Name", "Isenable", ...) rather than the
			// JSON or XML element name. The other setters follow the same pattern.
			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Name = value;
				SetDirty("Name");
			}
		}

		[XmlElement(ElementName = "IsEnable")]
		[SoapElement(ElementName = "IsEnable")]
		public bool gxTpr_Isenable
		{
			get
			{
				return gxTv_SdtAuthenticationTypeOauth20SDT_Isenable;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Isenable = value;
				SetDirty("Isenable");
			}
		}

		[SoapElement(ElementName = "Description")]
		[XmlElement(ElementName = "Description")]
		public string gxTpr_Description
		{
			get
			{
				return gxTv_SdtAuthenticationTypeOauth20SDT_Description;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Description = value;
				SetDirty("Description");
			}
		}

		[XmlElement(ElementName = "SmallImageName")]
		[SoapElement(ElementName = "SmallImageName")]
		public string gxTpr_Smallimagename
		{
			get
			{
				return gxTv_SdtAuthenticationTypeOauth20SDT_Smallimagename;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Smallimagename = value;
				SetDirty("Smallimagename");
			}
		}

		[XmlElement(ElementName = "BigImageName")]
		[SoapElement(ElementName = "BigImageName")]
		public string gxTpr_Bigimagename
		{
			get
			{
				return gxTv_SdtAuthenticationTypeOauth20SDT_Bigimagename;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Bigimagename = value;
				SetDirty("Bigimagename");
			}
		}

		[SoapElement(ElementName = "Impersonate")]
		[XmlElement(ElementName = "Impersonate")]
		public string gxTpr_Impersonate
		{
			get
			{
				return gxTv_SdtAuthenticationTypeOauth20SDT_Impersonate;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Impersonate = value;
				SetDirty("Impersonate");
			}
		}

		[SoapElement(ElementName = "Oauth20")]
		[XmlElement(ElementName = "Oauth20")]
		public SdtAuthenticationOAuth20SDT gxTpr_Oauth20
		{
			get
			{
				// The first read creates an empty child with this object's context and keeps it,
				// so later reads return the same instance.
				if (gxTv_SdtAuthenticationTypeOauth20SDT_Oauth20 == null)
				{
					gxTv_SdtAuthenticationTypeOauth20SDT_Oauth20 = new SdtAuthenticationOAuth20SDT(context);
				}
				return gxTv_SdtAuthenticationTypeOauth20SDT_Oauth20;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Oauth20 = value;
				SetDirty("Oauth20");
			}
		}

		/// <summary>
		/// After this call IsNull reports true, but the next read of gxTpr_Oauth20 builds a new
		/// empty child.
		/// </summary>
		public void gxTv_SdtAuthenticationTypeOauth20SDT_Oauth20_SetNull()
		{
			gxTv_SdtAuthenticationTypeOauth20SDT_Oauth20 = null;
			return;
		}

		public bool gxTv_SdtAuthenticationTypeOauth20SDT_Oauth20_IsNull()
		{
			if (gxTv_SdtAuthenticationTypeOauth20SDT_Oauth20 == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This property carries DateCreated on the XML and SOAP wire, while the DateTime property
		/// below is ignored there. With IsNullable set, a null return is written as an explicit nil
		/// element.
		/// </summary>
		[SoapElement(ElementName = "DateCreated")]
		[XmlElement(ElementName = "DateCreated", IsNullable = true)]
		public string gxTpr_Datecreated_Nullable
		{
			get
			{
				// MinValue means "no date", so it is serialized as null.
				if (gxTv_SdtAuthenticationTypeOauth20SDT_Datecreated == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtAuthenticationTypeOauth20SDT_Datecreated).value;
			}

			set
			{
				// Both null and GxDatetimeString.NullValue clear the date to MinValue. Any other
				// text goes to DateTime.Parse, which throws FormatException when the text is not a
				// date. This setter does not call SetDirty.
				if (value == null || value == GxDatetimeString.NullValue)
					gxTv_SdtAuthenticationTypeOauth20SDT_Datecreated = DateTime.MinValue;
				else
					gxTv_SdtAuthenticationTypeOauth20SDT_Datecreated = DateTime.Parse(value);
			}
		}

		/// <summary>
		/// Code-facing view of the same field. Unlike the XML setter above, assignments through
		/// this property call SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Datecreated
		{
			get
			{
				return gxTv_SdtAuthenticationTypeOauth20SDT_Datecreated;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Datecreated = value;
				SetDirty("Datecreated");
			}
		}

		[XmlElement(ElementName = "UserCreated")]
		[SoapElement(ElementName = "UserCreated")]
		public string gxTpr_Usercreated
		{
			get
			{
				return gxTv_SdtAuthenticationTypeOauth20SDT_Usercreated;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Usercreated = value;
				SetDirty("Usercreated");
			}
		}

		[SoapElement(ElementName = "DateUpdated")]
		[XmlElement(ElementName = "DateUpdated", IsNullable = true)]
		public string gxTpr_Dateupdated_Nullable
		{
			get
			{
				// Same MinValue-to-null mapping as DateCreated, applied to the update date.
				if (gxTv_SdtAuthenticationTypeOauth20SDT_Dateupdated == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtAuthenticationTypeOauth20SDT_Dateupdated).value;
			}

			set
			{
				if (value == null || value == GxDatetimeString.NullValue)
					gxTv_SdtAuthenticationTypeOauth20SDT_Dateupdated = DateTime.MinValue;
				else
					gxTv_SdtAuthenticationTypeOauth20SDT_Dateupdated = DateTime.Parse(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Dateupdated
		{
			get
			{
				return gxTv_SdtAuthenticationTypeOauth20SDT_Dateupdated;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Dateupdated = value;
				SetDirty("Dateupdated");
			}
		}

		[XmlElement(ElementName = "UserUpdated")]
		[SoapElement(ElementName = "UserUpdated")]
		public string gxTpr_Userupdated
		{
			get
			{
				return gxTv_SdtAuthenticationTypeOauth20SDT_Userupdated;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Userupdated = value;
				SetDirty("Userupdated");
			}
		}

		/// <summary>
		/// XML and SOAP view of Descriptions, written as "Item" elements inside a "Descriptions"
		/// wrapper. Its getter creates the collection lazily, like the one below, and its setter
		/// does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName = "Descriptions")]
		[XmlArray(ElementName = "Descriptions")]
		[XmlArrayItemAttribute(ElementName = "Item", IsNullable = false)]
		public GXBaseCollection<Jalnora.Security.API.SdtDescriptionSDT> gxTpr_Descriptions_GXBaseCollection
		{
			get
			{
				if (gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions == null)
				{
					gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions = new GXBaseCollection<Jalnora.Security.API.SdtDescriptionSDT>(context, "DescriptionSDT", "");
				}
				return gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions;
			}

			set
			{
				if (gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions == null)
				{
					gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions = new GXBaseCollection<Jalnora.Security.API.SdtDescriptionSDT>(context, "DescriptionSDT", "");
				}
				gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions = value;
			}
		}

		/// <summary>
		/// Code-facing view of the same collection. Its setter marks "Descriptions" dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Jalnora.Security.API.SdtDescriptionSDT> gxTpr_Descriptions
		{
			get
			{
				if (gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions == null)
				{
					gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions = new GXBaseCollection<Jalnora.Security.API.SdtDescriptionSDT>(context, "DescriptionSDT", "");
				}
				return gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions;
			}

			set
			{
				gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions = value;
				SetDirty("Descriptions");
			}
		}

		/// <summary>
		/// Clearing the field makes IsNull true until the next read, which creates an empty
		/// collection again.
		/// </summary>
		public void gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions_SetNull()
		{
			gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions = null;
			return;
		}

		public bool gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions_IsNull()
		{
			if (gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions == null)
			{
				return true;
			}
			return false;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Resets the strings to "", the dates to MinValue and the ToJSON scratch fields. Isenable
		/// and the two child objects are not touched.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtAuthenticationTypeOauth20SDT_Name = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Description = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Smallimagename = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Bigimagename = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Impersonate = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Datecreated = (DateTime)(DateTime.MinValue);
			gxTv_SdtAuthenticationTypeOauth20SDT_Usercreated = "";
			gxTv_SdtAuthenticationTypeOauth20SDT_Dateupdated = (DateTime)(DateTime.MinValue);
			gxTv_SdtAuthenticationTypeOauth20SDT_Userupdated = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
		}
		#endregion

		#region Declaration

		/// <summary>
		/// Static, so one table is shared by every instance of this class.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Used only by ToJSON, which overwrites these fields on each call, so they carry no state
		/// between calls.
		/// </summary>
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;
		protected string gxTv_SdtAuthenticationTypeOauth20SDT_Name;
		protected bool gxTv_SdtAuthenticationTypeOauth20SDT_Isenable;
		protected string gxTv_SdtAuthenticationTypeOauth20SDT_Description;
		protected string gxTv_SdtAuthenticationTypeOauth20SDT_Smallimagename;
		protected string gxTv_SdtAuthenticationTypeOauth20SDT_Bigimagename;
		protected string gxTv_SdtAuthenticationTypeOauth20SDT_Impersonate;
		/// <summary>
		/// Stays null until it is read through gxTpr_Oauth20 or assigned.
		/// </summary>
		protected SdtAuthenticationOAuth20SDT gxTv_SdtAuthenticationTypeOauth20SDT_Oauth20 = null;
		protected DateTime gxTv_SdtAuthenticationTypeOauth20SDT_Datecreated;
		protected string gxTv_SdtAuthenticationTypeOauth20SDT_Usercreated;
		protected DateTime gxTv_SdtAuthenticationTypeOauth20SDT_Dateupdated;
		protected string gxTv_SdtAuthenticationTypeOauth20SDT_Userupdated;
		protected GXBaseCollection<Jalnora.Security.API.SdtDescriptionSDT> gxTv_SdtAuthenticationTypeOauth20SDT_Descriptions = null;
		#endregion
	}
}
