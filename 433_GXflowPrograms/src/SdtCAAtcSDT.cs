/*
 * Holds one record of eight values (a date-time, three texts and four numbers) and converts it to
 * and from XML, JSON and a REST data contract. There are two XML paths. ToXml and FromXml hand the
 * object to .NET XmlSerializer, which follows the XmlElement attributes on the gxTpr properties.
 * readxml and writexml walk the elements by hand through the GeneXus reader and writer.
 * DateTime.MinValue stands for an empty date everywhere: it is written as xsi:nil, and it is read
 * back from a nil element or an all-zero stamp. The wrapper class at the end exposes the same
 * values to a DataContract serializer, carrying the long numbers and the date as text.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.XML;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Web.Services.Protocols;
namespace GXflow.Programs
{
	[XmlRoot(ElementName="CAAtcSDT")]
	[XmlType(TypeName="CAAtcSDT" , Namespace="GXflow" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtCAAtcSDT : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer and by the REST wrapper. The date is set to MinValue and the texts
		/// to empty strings. Context stays null, so readxml, which reads context.localUtil and
		/// writes context.sSOAPErrMsg, needs an instance made by the other constructor.
		/// </summary>
		public SdtCAAtcSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtCAAtcSDT_Caatcfch = DateTime.MinValue;
			gxTv_SdtCAAtcSDT_Caconlng = "";
			gxTv_SdtCAAtcSDT_Caatcresp = "";
			gxTv_SdtCAAtcSDT_Caatcdet = "";
		}

		/// <summary>
		/// Stores the context before initialize() so later reads can reach localUtil and the SOAP
		/// error text.
		/// </summary>
		public SdtCAAtcSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Private and static, so all instances share it. It is created on first use and no entry
		/// is ever added, so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			// The serializer is built with sNameSpace as its default namespace, so every element
			// is written in that namespace.
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// With includeHeader false the output starts directly at the root element, with no XML
			// declaration.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			// Maps the empty prefix to the namespace so elements are written unprefixed rather
			// than with a generated prefix.
			namespaces.Add(String.Empty, sNameSpace);
			xmlSerializer.Serialize(xmlWriter, this, namespaces);
			// The writer has filled the stream; rewinding to the start lets the reader return the
			// whole document.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			string serializeDs = streamReader.ReadToEnd();
			stream.Close();
			return serializeDs;
		}
		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input returns early and leaves every field unchanged.
			if (s.Trim().Length == 0) return;
			// The expected namespace is fixed to "GXflow", whatever namespace ToXml was given.
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader stringReader = new StringReader(s);
			// The XML is read into a separate instance and then copied value by value, so this
			// object keeps its own context.
			SdtCAAtcSDT updatedSdt = (SdtCAAtcSDT)xmlSerializer.Deserialize(stringReader);
			stringReader.Close();
			this.gxTpr_Caatcfch = updatedSdt.gxTpr_Caatcfch;
			this.gxTpr_Caconid = updatedSdt.gxTpr_Caconid;
			this.gxTpr_Caconlng = updatedSdt.gxTpr_Caconlng;
			this.gxTpr_Caconvers = updatedSdt.gxTpr_Caconvers;
			this.gxTpr_Caatcappid = updatedSdt.gxTpr_Caatcappid;
			this.gxTpr_Caatcresp = updatedSdt.gxTpr_Caatcresp;
			this.gxTpr_Caatcact = updatedSdt.gxTpr_Caatcact;
			this.gxTpr_Caatcdet = updatedSdt.gxTpr_Caatcdet;
		}

		/// <summary>
		/// Returns a positive value while reading succeeds. It returns the negated pass count when
		/// a child element matches no field, and whatever Read() returned when the reader runs out.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short nRet = 1;
			// The container's name is kept so the loop can recognise its closing tag.
			sTagName = oReader.Name;
			// Children are read only when IsSimple is 0. Otherwise the method returns 1 and no
			// field changes.
			if ( (oReader.IsSimple == 0) )
			{
				nRet = oReader.Read();
				nOutParmCount = 0;
				// Keeps going while the reader is not on the container's closing tag (a start node
				// of the same name still counts as content) and the last Read() succeeded.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( nRet > 0 ) )
				{
					// Reset on every pass. Each matching branch sets it, so a pass that matches
					// nothing is treated as an error.
					readOk = 0;
					// These are separate ifs in a fixed order. One pass can therefore consume
					// several consecutive elements that appear in this order. An element out of
					// that order is matched on a later pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAAtcFch") )
					{
						// The all-zero stamp and an xsi:nil element both produce the empty date,
						// MinValue.
						if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 )
						{
							gxTv_SdtCAAtcSDT_Caatcfch = DateTime.MinValue;
						}
						else if ( (oReader.ExistsAttribute("xsi:nil") == 1) )
						{
							gxTv_SdtCAAtcSDT_Caatcfch = DateTime.MinValue;
						}
						else
						{
							// Takes fixed 1-based positions of "yyyy-mm-ddThh:mm:ss": year at 1
							// (length 4), then month 6, day 9, hour 12, minute 15 and second 18.
							// For example, "2023-05-07T08:09:10" gives 2023, 5, 7, 8, 9, 10.
							gxTv_SdtCAAtcSDT_Caatcfch = context.localUtil.YMDHMSToT( (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), "."), 18, MidpointRounding.ToEven)));
						}
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAConId") )
					{
						// Parsed with "." as the decimal separator. The cast to long drops any
						// fraction.
						gxTv_SdtCAAtcSDT_Caconid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAConLng") )
					{
						gxTv_SdtCAAtcSDT_Caconlng = oReader.Value;
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAConVers") )
					{
						gxTv_SdtCAAtcSDT_Caconvers = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAAtcAppId") )
					{
						gxTv_SdtCAAtcSDT_Caatcappid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAAtcResp") )
					{
						gxTv_SdtCAAtcSDT_Caatcresp = oReader.Value;
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAAtcAct") )
					{
						// Math.Round keeps 18 decimals here, so the cast to short is what drops
						// the fraction.
						gxTv_SdtCAAtcSDT_Caatcact = (short)(Math.Round(NumberUtil.Val( oReader.Value, "."), 18, MidpointRounding.ToEven));
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CAAtcDet") )
					{
						gxTv_SdtCAAtcSDT_Caatcdet = oReader.Value;
						if ( nRet > 0 )
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					// Counts passes so that an error can report which pass failed.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass with no match appends the container name and the raw XML to the SOAP
					// error text. It then sets nRet to minus the pass count (for example -3 on the
					// third pass), which also ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						nRet = (short)(nOutParmCount*-1);
					}
				}
			}
			return nRet ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// The short overload always passes true for sIncludeState.
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to "CAAtcSDT" and "GXflow".
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName="CAAtcSDT";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace="GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" writes no xmlns
			// attribute and has the marker removed. For example, "[*:nosend]GXflow" becomes
			// "GXflow".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// An empty date is written as a self-closed element with xsi:nil="true", so readers
			// can tell it from a real value.
			if ( DateTime.MinValue == gxTv_SdtCAAtcSDT_Caatcfch )
			{
				oWriter.WriteStartElement("CAAtcFch");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				sDateCnv = "";
				// Each part is zero-padded with a slice of "0000" or "00". For example, year 987
				// has length 3 and gets one "0", giving "0987". Month 5 gives "05".
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtCAAtcSDT_Caatcfch)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtCAAtcSDT_Caatcfch)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtCAAtcSDT_Caatcfch)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtCAAtcSDT_Caatcfch)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtCAAtcSDT_Caatcfch)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtCAAtcSDT_Caatcfch)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				oWriter.WriteElement("CAAtcFch", sDateCnv);
				// When the outer namespace is not "GXflow", an xmlns="GXflow" attribute follows
				// each child element written after it.
				if ( StringUtil.StrCmp("GXflow", sNameSpace) != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			// Str with width 10 and no decimals, trimmed, so 42 is written as "42".
			oWriter.WriteElement("CAConId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAAtcSDT_Caconid), 10, 0)));
			if ( StringUtil.StrCmp("GXflow", sNameSpace) != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAConLng", StringUtil.RTrim( gxTv_SdtCAAtcSDT_Caconlng));
			if ( StringUtil.StrCmp("GXflow", sNameSpace) != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Uses width 6, while the two long values use width 10.
			oWriter.WriteElement("CAConVers", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAAtcSDT_Caconvers), 6, 0)));
			if ( StringUtil.StrCmp("GXflow", sNameSpace) != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAAtcAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAAtcSDT_Caatcappid), 10, 0)));
			if ( StringUtil.StrCmp("GXflow", sNameSpace) != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAAtcResp", StringUtil.RTrim( gxTv_SdtCAAtcSDT_Caatcresp));
			if ( StringUtil.StrCmp("GXflow", sNameSpace) != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Uses width 1.
			oWriter.WriteElement("CAAtcAct", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCAAtcSDT_Caatcact), 1, 0)));
			if ( StringUtil.StrCmp("GXflow", sNameSpace) != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CAAtcDet", StringUtil.RTrim( gxTv_SdtCAAtcSDT_Caatcdet));
			if ( StringUtil.StrCmp("GXflow", sNameSpace) != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( ){
			ToJSON(true);
			return;
		}
		/// <summary>
		/// Unlike writexml, the empty date is not turned into null here. MinValue is formatted like
		/// any date, as "0001-01-01T00:00:00".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// Copied into the shared scratch field and formatted as it stands, with the same
			// padding as writexml.
			datetime_STZ = gxTv_SdtCAAtcSDT_Caatcfch;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("CAAtcFch", sDateCnv, false);
			AddObjectProperty("CAConId", gxTv_SdtCAAtcSDT_Caconid, false);
			AddObjectProperty("CAConLng", gxTv_SdtCAAtcSDT_Caconlng, false);
			AddObjectProperty("CAConVers", gxTv_SdtCAAtcSDT_Caconvers, false);
			AddObjectProperty("CAAtcAppId", gxTv_SdtCAAtcSDT_Caatcappid, false);
			AddObjectProperty("CAAtcResp", gxTv_SdtCAAtcSDT_Caatcresp, false);
			AddObjectProperty("CAAtcAct", gxTv_SdtCAAtcSDT_Caatcact, false);
			AddObjectProperty("CAAtcDet", gxTv_SdtCAAtcSDT_Caatcdet, false);
		}

		/// <summary>
		/// XmlSerializer reads and writes the date through this string property. MinValue maps to
		/// null, and IsNullable=true then emits xsi:nil.
		/// </summary>
		[XmlElement(ElementName="CAAtcFch", IsNullable=true)]
		[SoapElement(ElementName="CAAtcFch" )]
		public string gxTpr_Caatcfch_Nullable
		{
			get {
				if ( gxTv_SdtCAAtcSDT_Caatcfch == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtCAAtcSDT_Caatcfch).value ;
			}
			set {
				// Null or GxDatetimeString.NullValue restores the empty date. Any other text goes
				// through DateTime.Parse, which throws FormatException on text it cannot read.
				if (value == null || value==GxDatetimeString.NullValue)
					gxTv_SdtCAAtcSDT_Caatcfch = DateTime.MinValue;
				else
					gxTv_SdtCAAtcSDT_Caatcfch = DateTime.Parse( value);
			}
		}

		/// <summary>
		/// Kept out of XML and SOAP so the date is serialized only once, through the string
		/// property above.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public DateTime gxTpr_Caatcfch
		{
			get {
				return gxTv_SdtCAAtcSDT_Caatcfch ;
			}
			set {
				gxTv_SdtCAAtcSDT_Caatcfch = value;
			}
		}

		[XmlElement(ElementName="CAConId")]
		[SoapElement(ElementName="CAConId" )]
		public long gxTpr_Caconid
		{
			get {
				return gxTv_SdtCAAtcSDT_Caconid ;
			}
			set {
				gxTv_SdtCAAtcSDT_Caconid = value;
			}
		}

		[XmlElement(ElementName="CAConLng")]
		[SoapElement(ElementName="CAConLng" )]
		public string gxTpr_Caconlng
		{
			get {
				return gxTv_SdtCAAtcSDT_Caconlng ;
			}
			set {
				gxTv_SdtCAAtcSDT_Caconlng = value;
			}
		}

		[XmlElement(ElementName="CAConVers")]
		[SoapElement(ElementName="CAConVers" )]
		public int gxTpr_Caconvers
		{
			get {
				return gxTv_SdtCAAtcSDT_Caconvers ;
			}
			set {
				gxTv_SdtCAAtcSDT_Caconvers = value;
			}
		}

		[XmlElement(ElementName="CAAtcAppId")]
		[SoapElement(ElementName="CAAtcAppId" )]
		public long gxTpr_Caatcappid
		{
			get {
				return gxTv_SdtCAAtcSDT_Caatcappid ;
			}
			set {
				gxTv_SdtCAAtcSDT_Caatcappid = value;
			}
		}

		[XmlElement(ElementName="CAAtcResp")]
		[SoapElement(ElementName="CAAtcResp" )]
		public string gxTpr_Caatcresp
		{
			get {
				return gxTv_SdtCAAtcSDT_Caatcresp ;
			}
			set {
				gxTv_SdtCAAtcSDT_Caatcresp = value;
			}
		}

		[XmlElement(ElementName="CAAtcAct")]
		[SoapElement(ElementName="CAAtcAct" )]
		public short gxTpr_Caatcact
		{
			get {
				return gxTv_SdtCAAtcSDT_Caatcact ;
			}
			set {
				gxTv_SdtCAAtcSDT_Caatcact = value;
			}
		}

		[XmlElement(ElementName="CAAtcDet")]
		[SoapElement(ElementName="CAAtcDet" )]
		public string gxTpr_Caatcdet
		{
			get {
				return gxTv_SdtCAAtcSDT_Caatcdet ;
			}
			set {
				gxTv_SdtCAAtcSDT_Caatcdet = value;
			}
		}

		/// <summary>
		/// Resets the date and texts, and the scratch fields used by readxml, writexml and ToJSON.
		/// The numeric fields keep their defaults of zero.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtCAAtcSDT_Caatcfch = (DateTime)(DateTime.MinValue);
			gxTv_SdtCAAtcSDT_Caconlng = "";
			gxTv_SdtCAAtcSDT_Caatcresp = "";
			gxTv_SdtCAAtcSDT_Caatcdet = "";
			sTagName = "";
			sDateCnv = "";
			sNumToPad = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			return  ;
		}



		/// <summary>
		/// The gxTv fields hold the record. readOk and nOutParmCount exist only for readxml's loop.
		/// sTagName, sDateCnv, sNumToPad and datetime_STZ are scratch values that are overwritten
		/// on each conversion call.
		/// </summary>
		protected short gxTv_SdtCAAtcSDT_Caatcact;
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtCAAtcSDT_Caconvers;
		protected long gxTv_SdtCAAtcSDT_Caconid;
		protected long gxTv_SdtCAAtcSDT_Caatcappid;
		protected string gxTv_SdtCAAtcSDT_Caconlng;
		protected string gxTv_SdtCAAtcSDT_Caatcresp;
		protected string gxTv_SdtCAAtcSDT_Caatcdet;
		protected string sTagName;
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime gxTv_SdtCAAtcSDT_Caatcfch;
		protected DateTime datetime_STZ;
	}

	/// <summary>
	/// A DataContract view of the record. Order fixes the member sequence 0 to 7, and each property
	/// reads or writes the wrapped record through sdt.
	/// </summary>
	[DataContract(Name = @"CAAtcSDT", Namespace = "GXflow")]
	public class SdtCAAtcSDT_RESTInterface : GxGenericCollectionItem<SdtCAAtcSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtCAAtcSDT_RESTInterface( ) : base()
		{	
		}

		public SdtCAAtcSDT_RESTInterface( SdtCAAtcSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Interface


		[DataMember(Name="CAAtcFch", Order=0)]
		public  string gxTpr_Caatcfch
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Caatcfch);
			}
			set { 
				sdt.gxTpr_Caatcfch = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="CAConId", Order=1)]
		public  string gxTpr_Caconid
		{
			get { 
				// Str with width 10, then LTrim, so 42 becomes "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Caconid), 10, 0));
			}
			set { 
				// Parsed with "." as the decimal separator. Math.Round keeps 18 decimals, so the
				// cast to long drops any fraction: "12.7" stores 12.
				sdt.gxTpr_Caconid = (long)(Math.Round(NumberUtil.Val( value, "."), 18, MidpointRounding.ToEven));
			}
		}

		[DataMember(Name="CAConLng", Order=2)]
		public  string gxTpr_Caconlng
		{
			get { 
				// RTrim removes trailing spaces from outgoing text. Incoming text is stored as
				// received.
				return StringUtil.RTrim( sdt.gxTpr_Caconlng);
			}
			set { 
				sdt.gxTpr_Caconlng = value;
			}
		}

		[DataMember(Name="CAConVers", Order=3)]
		public  Nullable<int> gxTpr_Caconvers
		{
			get { 
				return sdt.gxTpr_Caconvers;
			}
			set { 
				sdt.gxTpr_Caconvers = (int)value.GetValueOrDefault();
			}
		}

		[DataMember(Name="CAAtcAppId", Order=4)]
		public  string gxTpr_Caatcappid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Caatcappid), 10, 0));
			}
			set { 
				sdt.gxTpr_Caatcappid = (long)(Math.Round(NumberUtil.Val( value, "."), 18, MidpointRounding.ToEven));
			}
		}

		[DataMember(Name="CAAtcResp", Order=5)]
		public  string gxTpr_Caatcresp
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Caatcresp);
			}
			set { 
				sdt.gxTpr_Caatcresp = value;
			}
		}

		[DataMember(Name="CAAtcAct", Order=6)]
		public  Nullable<short> gxTpr_Caatcact
		{
			get { 
				return sdt.gxTpr_Caatcact;
			}
			set { 
				sdt.gxTpr_Caatcact = (short)value.GetValueOrDefault();
			}
		}

		[DataMember(Name="CAAtcDet", Order=7)]
		public  string gxTpr_Caatcdet
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Caatcdet);
			}
			set { 
				sdt.gxTpr_Caatcdet = value;
			}
		}


		#endregion

		/// <summary>
		/// A typed view of the base class's Sdt, cast to this record type.
		/// </summary>
		public SdtCAAtcSDT sdt
		{
			get { 
				return (SdtCAAtcSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors. This hook runs before any member
		/// is set, so the setters above write into an existing record instead of a null one.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCAAtcSDT() ;
			}
		}


	}
}
