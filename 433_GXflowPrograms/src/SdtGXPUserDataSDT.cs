/*
 * Holds one record of ten values (Id, ExternalId, Login, LastName, FirstName, EMail, Gender,
 * BirthDate, CountryId and NotReciveInformation) and converts it between objects and XML, SOAP,
 * JSON and REST forms. SdtGXPUserDataSDT keeps the values in protected fields behind gxTpr_
 * properties. ToXml and FromXml go through XmlSerializer, while readxml and writexml walk the
 * elements by hand with the GeneXus XML reader and writer. An unset birth date is
 * DateTime.MinValue in memory and becomes null or xsi:nil in XML. SdtGXPUserDataSDT_RESTInterface
 * wraps an instance for data-contract serialization and carries numbers as strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;

namespace GXflow.Programs {
	/// <summary>
	/// The XML type and root are both named GXPUserDataSDT in the GXportal namespace.
	/// XmlSerializerFormat makes WCF serialize this type with XmlSerializer, and so with the Xml
	/// attributes on its properties, rather than with data contracts.
	/// </summary>
	[Serializable]
	[XmlType(TypeName = "GXPUserDataSDT", Namespace = "GXportal" )]
	[XmlRoot(ElementName = "GXPUserDataSDT")]
	[XmlSerializerFormat]
	public class SdtGXPUserDataSDT : GxUserType {
		/// <summary>
		/// Static, so all instances share it. JsonMap creates it empty on first use and nothing in
		/// this class adds entries, so every lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// XmlSerializer and the REST wrapper build instances through this constructor. It leaves
		/// context null, and readxml's BirthDate branch reads context.localUtil. Id, CountryId and
		/// the flag start at 0 and false by C# defaults.
		/// </summary>
		public SdtGXPUserDataSDT()
		{
			this.gxTv_SdtGXPUserDataSDT_Externalid = "" ;
			this.gxTv_SdtGXPUserDataSDT_Login = "" ;
			this.gxTv_SdtGXPUserDataSDT_Lastname = "" ;
			this.gxTv_SdtGXPUserDataSDT_Firstname = "" ;
			this.gxTv_SdtGXPUserDataSDT_Email = "" ;
			this.gxTv_SdtGXPUserDataSDT_Gender = "" ;
			this.gxTv_SdtGXPUserDataSDT_Birthdate = DateTime.MinValue ;
		}

		/// <summary>
		/// Keeps the context for readxml's date conversion and resets the strings and the birth
		/// date through initialize.
		/// </summary>
		public SdtGXPUserDataSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Looks up a JSON name in the shared mapper. Because the table is never filled here, the
		/// result is null for any value.
		/// </summary>
		public override string JsonMap(string value) {
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		/// <summary>
		/// Serializes this object with XmlSerializer into a memory stream and returns the text. The
		/// XML declaration is written only when includeHeader is true, and the default namespace is
		/// sNameSpace.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{	XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);

			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.StreamReader streamReader;
			System.Xml.XmlWriter writer;
			System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
			writerSettings.OmitXmlDeclaration = !includeHeader;
			writer = System.Xml.XmlWriter.Create(stream, writerSettings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Binding the empty prefix to sNameSpace stops the serializer from adding its default
			// xsi and xsd declarations to the root.
			ns.Add("", sNameSpace);
			serializer.Serialize(writer, this, ns);
			// The writer leaves the stream at its end, so the stream is rewound before the text is
			// read back.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			streamReader = new System.IO.StreamReader(stream);
			string sXMLValue = streamReader.ReadToEnd();
			stream.Close();

			return sXMLValue;
		}

		/// <summary>
		/// Replaces this object's values with those parsed from s but keeps the instance itself, so
		/// references held elsewhere see the new data.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input returns at once and leaves every field as it was.
			if (s.Trim().Length == 0) return;
			SdtGXPUserDataSDT deserialized;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXportal");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			// The XML must be in the GXportal namespace. The parsed copy is built with the
			// parameterless constructor and serves only as a source for the copies below.
			deserialized = (SdtGXPUserDataSDT) serializer.Deserialize(reader);
			reader.Close();
			SdtGXPUserDataSDT sdt;
			sdt = this;
			sdt.gxTpr_Id = deserialized.gxTpr_Id;
			sdt.gxTpr_Externalid = deserialized.gxTpr_Externalid;
			sdt.gxTpr_Login = deserialized.gxTpr_Login;
			sdt.gxTpr_Lastname = deserialized.gxTpr_Lastname;
			sdt.gxTpr_Firstname = deserialized.gxTpr_Firstname;
			sdt.gxTpr_Email = deserialized.gxTpr_Email;
			sdt.gxTpr_Gender = deserialized.gxTpr_Gender;
			// The birth date is copied through the DateTime property, so a nil BirthDate in the
			// XML, which the nullable property maps to MinValue, carries over as the unset date.
			sdt.gxTpr_Birthdate = deserialized.gxTpr_Birthdate;
			sdt.gxTpr_Countryid = deserialized.gxTpr_Countryid;
			sdt.gxTpr_Notreciveinformation = deserialized.gxTpr_Notreciveinformation;
		}

		/// <summary>
		/// Reads one GXPUserDataSDT element from a reader positioned on its start tag. On success
		/// it returns a positive value. On an unknown child element it appends a message to
		/// context.sSOAPErrMsg and returns the negative count of loop passes.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short soapError = 1;
			sTagName = oReader.Name;
			// An element flagged as simple has no children to read, so 1 is returned with every
			// field untouched.
			if ( oReader.IsSimple == 0 )
			{
				soapError = oReader.Read();
				nOutParmCount = 0;
				// Within one pass the branches are tested in a fixed order, and each matched
				// branch advances the reader. Children that follow that order (Id, then
				// ExternalId, and so on) can therefore all be consumed in a single pass.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( soapError > 0 ) )
				{
					// readOk stays 0 only when no branch matched during this pass, and that is how
					// an unknown element is detected.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						// NumberUtil.Val parses with '.' as the decimal separator, and the cast to
						// long drops any fraction.
						gxTv_SdtGXPUserDataSDT_Id = (long)(NumberUtil.Val( oReader.Value, "."));
						if (soapError > 0)
							readOk = 1;
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ExternalId") )
					{
						gxTv_SdtGXPUserDataSDT_Externalid = oReader.Value;
						if (soapError > 0)
							readOk = 1;
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Login") )
					{
						gxTv_SdtGXPUserDataSDT_Login = oReader.Value;
						if (soapError > 0)
							readOk = 1;
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "LastName") )
					{
						gxTv_SdtGXPUserDataSDT_Lastname = oReader.Value;
						if (soapError > 0)
							readOk = 1;
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "FirstName") )
					{
						gxTv_SdtGXPUserDataSDT_Firstname = oReader.Value;
						if (soapError > 0)
							readOk = 1;
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "EMail") )
					{
						gxTv_SdtGXPUserDataSDT_Email = oReader.Value;
						if (soapError > 0)
							readOk = 1;
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Gender") )
					{
						gxTv_SdtGXPUserDataSDT_Gender = oReader.Value;
						if (soapError > 0)
							readOk = 1;
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "BirthDate") )
					{
						// Either the literal zero date or an xsi:nil attribute means no birth
						// date. Both are stored as MinValue, which writexml turns back into
						// xsi:nil.
						if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00") == 0) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
						{
							gxTv_SdtGXPUserDataSDT_Birthdate = DateTime.MinValue;
						}
						else
						{
							// Substring is 1-based here. For "1985-07-04" it takes 1985 from
							// positions 1 to 4, 07 from 6 to 7 and 04 from 9 to 10, then builds
							// the date through context.localUtil.
							gxTv_SdtGXPUserDataSDT_Birthdate = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")));
						}
						if (soapError > 0)
							readOk = 1;
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CountryId") )
					{
						gxTv_SdtGXPUserDataSDT_Countryid = (int)(NumberUtil.Val( oReader.Value, "."));
						if (soapError > 0)
							readOk = 1;
						soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "NotReciveInformation") )
					{
						// Only the exact text true or 1 gives true. Any other value, including an
						// empty one, gives false.
						gxTv_SdtGXPUserDataSDT_Notreciveinformation = Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0);
						if (soapError > 0)
							readOk = 1;
						soapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// The negative result ends the loop and tells the caller how many passes
						// ran, for example -3 when the third pass met an unknown tag.
						soapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return soapError ;
		}

		/// <summary>
		/// Writes with state included by delegating to the four-argument overload.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the record as an element named sName, or GXPUserDataSDT when sName is blank after
		/// trimming trailing spaces. A blank namespace becomes GXportal. Children are written in
		/// the same order that readxml tests them.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GXPUserDataSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXportal";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker [*:nosend] suppresses xmlns on the
			// outer element. The marker is then cut off, so "[*:nosend]Other" becomes "Other" for
			// the checks below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, (short)(10)), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPUserDataSDT_Id), 12, 0)));
			// When the outer namespace is not GXportal, an xmlns attribute of GXportal is written
			// after each child element.
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("ExternalId", StringUtil.RTrim( gxTv_SdtGXPUserDataSDT_Externalid));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("Login", StringUtil.RTrim( gxTv_SdtGXPUserDataSDT_Login));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("LastName", StringUtil.RTrim( gxTv_SdtGXPUserDataSDT_Lastname));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("FirstName", StringUtil.RTrim( gxTv_SdtGXPUserDataSDT_Firstname));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("EMail", StringUtil.RTrim( gxTv_SdtGXPUserDataSDT_Email));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteElement("Gender", StringUtil.RTrim( gxTv_SdtGXPUserDataSDT_Gender));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			// The unset date is written as an empty BirthDate with xsi:nil set to true and its own
			// xsi declaration. readxml maps this back to MinValue.
			if ( (DateTime.MinValue==gxTv_SdtGXPUserDataSDT_Birthdate) )
			{
				oWriter.WriteStartElement("BirthDate");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				sDateCnv = "";
				// Builds YYYY-MM-DD by left-padding each part with zeros. For year 985 the text
				// "985" has length 3, so Substring of "0000" takes 4-3 = 1 character and gives
				// "0985". Month 7 likewise becomes "07".
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtGXPUserDataSDT_Birthdate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtGXPUserDataSDT_Birthdate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtGXPUserDataSDT_Birthdate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				oWriter.WriteElement("BirthDate", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXportal");
				}
			}
			oWriter.WriteElement("CountryId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPUserDataSDT_Countryid), 9, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			// The flag is written through BoolToStr. When reading it back, readxml accepts only
			// true or 1.
			oWriter.WriteElement("NotReciveInformation", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtGXPUserDataSDT_Notreciveinformation)));
			if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds every field as a JSON property, in the same order as the XML children.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtGXPUserDataSDT_Id, false);


			AddObjectProperty("ExternalId", gxTv_SdtGXPUserDataSDT_Externalid, false);


			AddObjectProperty("Login", gxTv_SdtGXPUserDataSDT_Login, false);


			AddObjectProperty("LastName", gxTv_SdtGXPUserDataSDT_Lastname, false);


			AddObjectProperty("FirstName", gxTv_SdtGXPUserDataSDT_Firstname, false);


			AddObjectProperty("EMail", gxTv_SdtGXPUserDataSDT_Email, false);


			AddObjectProperty("Gender", gxTv_SdtGXPUserDataSDT_Gender, false);

			// Unlike writexml, there is no nil case here, so the unset date DateTime.MinValue is
			// emitted as "0001-01-01".
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtGXPUserDataSDT_Birthdate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtGXPUserDataSDT_Birthdate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtGXPUserDataSDT_Birthdate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("BirthDate", sDateCnv, false);


			AddObjectProperty("CountryId", gxTv_SdtGXPUserDataSDT_Countryid, false);


			AddObjectProperty("NotReciveInformation", gxTv_SdtGXPUserDataSDT_Notreciveinformation, false);

			return;
		}

		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id" )]
		public long gxTpr_Id
		{
			get {
				return gxTv_SdtGXPUserDataSDT_Id ; 
			}
			set {
				gxTv_SdtGXPUserDataSDT_Id = value; 
			}
		}
		[XmlElement(ElementName="ExternalId" )]
		[SoapElement(ElementName="ExternalId" )]
		public string gxTpr_Externalid
		{
			get {
				return gxTv_SdtGXPUserDataSDT_Externalid ; 
			}
			set {
				gxTv_SdtGXPUserDataSDT_Externalid = value;
			}
		}
		[SoapElement(ElementName="Login" )]
		[XmlElement(ElementName="Login" )]
		public string gxTpr_Login
		{
			get {
				return gxTv_SdtGXPUserDataSDT_Login ; 
			}
			set {
				gxTv_SdtGXPUserDataSDT_Login = value;
			}
		}
		[SoapElement(ElementName="LastName" )]
		[XmlElement(ElementName="LastName" )]
		public string gxTpr_Lastname
		{
			get {
				return gxTv_SdtGXPUserDataSDT_Lastname ; 
			}
			set {
				gxTv_SdtGXPUserDataSDT_Lastname = value;
			}
		}
		[SoapElement(ElementName="FirstName" )]
		[XmlElement(ElementName="FirstName" )]
		public string gxTpr_Firstname
		{
			get {
				return gxTv_SdtGXPUserDataSDT_Firstname ; 
			}
			set {
				gxTv_SdtGXPUserDataSDT_Firstname = value;
			}
		}
		[XmlElement(ElementName="EMail" )]
		[SoapElement(ElementName="EMail" )]
		public string gxTpr_Email
		{
			get {
				return gxTv_SdtGXPUserDataSDT_Email ; 
			}
			set {
				gxTv_SdtGXPUserDataSDT_Email = value;
			}
		}
		[XmlElement(ElementName="Gender" )]
		[SoapElement(ElementName="Gender" )]
		public string gxTpr_Gender
		{
			get {
				return gxTv_SdtGXPUserDataSDT_Gender ; 
			}
			set {
				gxTv_SdtGXPUserDataSDT_Gender = value;
			}
		}
		/// <summary>
		/// This is the form of the birth date that XmlSerializer sees. MinValue is presented as
		/// null, so it is written as a nil element, and any other date is written as GxDateString
		/// text.
		/// </summary>
		[SoapElement(ElementName="BirthDate" )]
		[XmlElement(ElementName="BirthDate", IsNullable=true )]
		public string gxTpr_Birthdate_Nullable
		{
			get {
				if ( gxTv_SdtGXPUserDataSDT_Birthdate == DateTime.MinValue)
					return null;
				return new GxDateString(gxTv_SdtGXPUserDataSDT_Birthdate).value ; 
			}
			set {
				// Null or GxDateString.NullValue restores MinValue. Other text goes through
				// DateTime.Parse, which throws FormatException when the text is not a date.
				if ((( value == null) || (value == GxDateString.NullValue)))
					gxTv_SdtGXPUserDataSDT_Birthdate = DateTime.MinValue;
				else
					gxTv_SdtGXPUserDataSDT_Birthdate = DateTime.Parse( value);
			}
		}
		/// <summary>
		/// Hidden from XML and SOAP so that the date is serialized once, through the nullable
		/// string form only.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Birthdate
		{
			get {
				return gxTv_SdtGXPUserDataSDT_Birthdate ; 
			}
			set {
				gxTv_SdtGXPUserDataSDT_Birthdate = value;
			}
		}
		[SoapElement(ElementName="CountryId" )]
		[XmlElement(ElementName="CountryId" )]
		public int gxTpr_Countryid
		{
			get {
				return gxTv_SdtGXPUserDataSDT_Countryid ; 
			}
			set {
				gxTv_SdtGXPUserDataSDT_Countryid = value;
			}
		}
		[SoapElement(ElementName="NotReciveInformation" )]
		[XmlElement(ElementName="NotReciveInformation" )]
		public bool gxTpr_Notreciveinformation
		{
			get {
				return gxTv_SdtGXPUserDataSDT_Notreciveinformation ; 
			}
			set {
				gxTv_SdtGXPUserDataSDT_Notreciveinformation = value;
			}
		}

		/// <summary>
		/// Resets the strings, the birth date and the scratch strings used by readxml, writexml and
		/// ToJSON. Id, CountryId and the flag keep their values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGXPUserDataSDT_Externalid = "" ;
			gxTv_SdtGXPUserDataSDT_Login = "" ;
			gxTv_SdtGXPUserDataSDT_Lastname = "" ;
			gxTv_SdtGXPUserDataSDT_Firstname = "" ;
			gxTv_SdtGXPUserDataSDT_Email = "" ;
			gxTv_SdtGXPUserDataSDT_Gender = "" ;
			gxTv_SdtGXPUserDataSDT_Birthdate = (DateTime)(DateTime.MinValue) ;
			sTagName = "";
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}

		/// <summary>
		/// readOk and nOutParmCount are working state of readxml kept on the instance. readOk is
		/// reset at the start of each pass, and nOutParmCount at the start of each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtGXPUserDataSDT_Countryid;
		protected long gxTv_SdtGXPUserDataSDT_Id;
		protected string gxTv_SdtGXPUserDataSDT_Externalid;
		protected string gxTv_SdtGXPUserDataSDT_Login;
		protected string gxTv_SdtGXPUserDataSDT_Lastname;
		protected string gxTv_SdtGXPUserDataSDT_Firstname;
		protected string gxTv_SdtGXPUserDataSDT_Email;
		protected string gxTv_SdtGXPUserDataSDT_Gender;
		/// <summary>
		/// sTagName holds the start tag that readxml loops back to. sDateCnv and sNumToPad are
		/// buffers for date formatting in writexml and ToJSON.
		/// </summary>
		protected string sTagName;
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime gxTv_SdtGXPUserDataSDT_Birthdate;
		protected bool gxTv_SdtGXPUserDataSDT_Notreciveinformation;
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of SdtGXPUserDataSDT for REST. Every member reads and writes straight
	/// through to the wrapped sdt. Order fixes the member sequence from Id at 0 to
	/// NotReciveInformation at 9.
	/// </summary>
	[DataContract(Name=@"GXPUserDataSDT", Namespace="GXportal")]
	public class SdtGXPUserDataSDT_RESTInterface : GxGenericCollectionItem<SdtGXPUserDataSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXPUserDataSDT_RESTInterface( ) : base()
		{	
		}

		public SdtGXPUserDataSDT_RESTInterface( SdtGXPUserDataSDT psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// Id is sent as text without leading spaces and is parsed back with NumberUtil.Val using
		/// '.' as the decimal separator.
		/// </summary>
		[DataMember( Name="Id" , Order=0 )]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 12, 0));
			}
			set { 
				sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name="ExternalId" , Order=1 )]
		public  string gxTpr_Externalid
		{
			get { 
				// String members are right-trimmed only when read. Values set through the wrapper
				// are stored as given.
				return StringUtil.RTrim( sdt.gxTpr_Externalid);
			}
			set { 
				 sdt.gxTpr_Externalid = value;
			}
		}

		[DataMember( Name="Login" , Order=2 )]
		public  string gxTpr_Login
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Login);
			}
			set { 
				 sdt.gxTpr_Login = value;
			}
		}

		[DataMember( Name="LastName" , Order=3 )]
		public  string gxTpr_Lastname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Lastname);
			}
			set { 
				 sdt.gxTpr_Lastname = value;
			}
		}

		[DataMember( Name="FirstName" , Order=4 )]
		public  string gxTpr_Firstname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Firstname);
			}
			set { 
				 sdt.gxTpr_Firstname = value;
			}
		}

		[DataMember( Name="EMail" , Order=5 )]
		public  string gxTpr_Email
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Email);
			}
			set { 
				 sdt.gxTpr_Email = value;
			}
		}

		[DataMember( Name="Gender" , Order=6 )]
		public  string gxTpr_Gender
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Gender);
			}
			set { 
				 sdt.gxTpr_Gender = value;
			}
		}

		/// <summary>
		/// The text form of the date comes from DateTimeUtil.DToC2 and is read back with CToD2.
		/// </summary>
		[DataMember( Name="BirthDate" , Order=7 )]
		public  string gxTpr_Birthdate
		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Birthdate);
			}
			set { 
				sdt.gxTpr_Birthdate = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember( Name="CountryId" , Order=8 )]
		public  string gxTpr_Countryid
		{
			get { 
				// CountryId is formatted nine digits wide with no decimals, then left-trimmed so
				// no padding is sent.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Countryid), 9, 0));
			}
			set { 
				sdt.gxTpr_Countryid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name="NotReciveInformation" , Order=9 )]
		public bool gxTpr_Notreciveinformation
		{
			get { 
				return sdt.gxTpr_Notreciveinformation;
			}
			set { 
				sdt.gxTpr_Notreciveinformation = value;
			}
		}

		/// <summary>
		/// Typed access to the base class's Sdt. Every member above goes through it.
		/// </summary>
		public SdtGXPUserDataSDT sdt
		{
			get { 
				return (SdtGXPUserDataSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so without this hook sdt would be null
		/// when the member setters run. This creates a fresh instance first, without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXPUserDataSDT() ;
			}
		}
	}
	#endregion
}
