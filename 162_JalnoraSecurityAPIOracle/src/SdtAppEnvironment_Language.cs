/*
 * Holds one record keyed by AppEnvLngId, with AppEnvNameLng and AppEnvDscLng strings plus state
 * fields (Mode, Modified, Initialized, the _Z copies and the _N null flags), and moves it in and
 * out of XML and JSON. Most property setters write the backing field and raise Modified to 1,
 * while readxml writes the backing fields directly and so changes Modified only from a Modified
 * element. ToXml and FromXml go through System.Xml.Serialization using the attributes on the
 * properties, while writexml and readxml walk a GeneXus writer or reader one element at a time.
 * Each writer can leave out the state fields, and GetMetadata describes the key, the foreign key
 * and the allowed operations.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.XML;
using Jalnora.Security.API;
using Jalnora.Security.API.Oracle;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The root and type name AppEnvironment.Language in the jalnora.security namespace are what
	/// ToXml writes and FromXml expects; the dot is part of the element name.
	/// </summary>
	[XmlRoot(ElementName="AppEnvironment.Language")]
	[XmlType(TypeName="AppEnvironment.Language" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtAppEnvironment_Language : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor. It empties every string field so
		/// none is null, while the short fields keep their default of 0; it does not assign
		/// context.
		/// </summary>
		public SdtAppEnvironment_Language( )
		{
			/* Constructor for serialization */
			gxTv_SdtAppEnvironment_Language_Appenvlngid = "";

			gxTv_SdtAppEnvironment_Language_Appenvnamelng = "";

			gxTv_SdtAppEnvironment_Language_Appenvdsclng = "";

			gxTv_SdtAppEnvironment_Language_Mode = "";

			gxTv_SdtAppEnvironment_Language_Appenvlngid_Z = "";

			gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z = "";

			gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z = "";

		}

		/// <summary>
		/// Stores the context that readxml uses for error messages, records the assembly that
		/// called this constructor, then runs initialize to empty the string fields.
		/// </summary>
		public SdtAppEnvironment_Language(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// Looks the key up in one static table shared by every instance and created on the first
		/// call; a key not in the table gives null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Builds a fresh description on each call: named Language, primary key AppEnvLngId, one
		/// foreign key of RepId, AppId and AppEnvId with an empty map, and insert, update and
		/// delete all allowed. The key lists are JSON text held in strings.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Language");
			metadata.Set("BT", "AppEnvironmentLng");
			metadata.Set("PK", "[ \"AppEnvLngId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\",\"AppEnvId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace )
		{
           XmlSerializer serializer;
           // Without state, every state property is marked XmlIgnore through overrides, so only
           // the three data elements are written. The override names must match the property names
           // exactly.
           if ( ! includeState )
           {
                 // base.GetType() still returns the runtime type, so the overrides apply to the
                 // actual class of this object.
                 XmlAttributeOverrides overrides = new XmlAttributeOverrides();
                 XmlAttributes attrs = new XmlAttributes();

                    attrs.XmlIgnore = true;
                    overrides.Add(base.GetType(), "gxTpr_Mode", attrs); 

                    attrs = new XmlAttributes();
                    attrs.XmlIgnore = true;
                    overrides.Add(base.GetType(), "gxTpr_Modified", attrs); 

                    attrs = new XmlAttributes();
                    attrs.XmlIgnore = true;
                    overrides.Add(base.GetType(), "gxTpr_Initialized", attrs); 

                    attrs = new XmlAttributes();
                    attrs.XmlIgnore = true;
                    overrides.Add(base.GetType(), "gxTpr_Appenvlngid_Z", attrs); 

                    attrs = new XmlAttributes();
                    attrs.XmlIgnore = true;
                    overrides.Add(base.GetType(), "gxTpr_Appenvnamelng_Z", attrs); 

                    attrs = new XmlAttributes();
                    attrs.XmlIgnore = true;
                    overrides.Add(base.GetType(), "gxTpr_Appenvdsclng_Z", attrs); 

                    attrs = new XmlAttributes();
                    attrs.XmlIgnore = true;
                    overrides.Add(base.GetType(), "gxTpr_Appenvnamelng_N", attrs); 

                    attrs = new XmlAttributes();
                    attrs.XmlIgnore = true;
                    overrides.Add(base.GetType(), "gxTpr_Appenvdsclng_N", attrs); 

               // With an empty extra-types array and no root override, the serializer uses the
               // class's XmlRoot and sNameSpace as its default namespace.
               serializer = new XmlSerializer( base.GetType(),overrides,new System.Type[] {},null, sNameSpace);
           }
           else
           {
               serializer = new XmlSerializer( base.GetType(), sNameSpace);
           };
           System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
           // OmitXmlDeclaration is the inverse of includeHeader, so the XML declaration line
           // appears only when the caller asks for it.
           XmlWriter xmlWriter = XmlWriter.Create(memoryStream, new XmlWriterSettings {  OmitXmlDeclaration = !includeHeader });
           XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
           // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
           // are written without a prefix.
           ns.Add(string.Empty, sNameSpace);
           serializer.Serialize(xmlWriter, this, ns);
           // The stream is rewound before reading; without the seek ReadToEnd would start at the
           // end and return an empty string.
           memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
           System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
           string xml = streamReader.ReadToEnd();
           memoryStream.Close();
           return xml;
		}

		public override void FromXml( string s, string name )
		{
			// Empty or whitespace-only input leaves every field as it is. Other input must hold a
			// full AppEnvironment.Language element in the "jalnora.security" namespace.
			if ( s.Trim().Length == 0 ) return;
			SdtAppEnvironment_Language deserialized;
			XmlSerializer serializer = new XmlSerializer( base.GetType(), "jalnora.security");
			System.IO.StringReader stringReader = new System.IO.StringReader(s);
			deserialized = (SdtAppEnvironment_Language)(serializer.Deserialize(stringReader));
			stringReader.Close();
			// Values are copied through the public properties, so their setters run, and the order
			// matters. The name and description setters reset their _N flags to 0, and the later
			// _N assignments restore the parsed flags. Modified is copied from the input, but the
			// Initialized, _Z and _N setters that follow set it to 1 again, so after any non-empty
			// input Modified ends as 1.
			gxTpr_Appenvlngid = deserialized.gxTpr_Appenvlngid;
			gxTpr_Appenvnamelng = deserialized.gxTpr_Appenvnamelng;
			gxTpr_Appenvdsclng = deserialized.gxTpr_Appenvdsclng;
			gxTpr_Mode = deserialized.gxTpr_Mode;
			gxTpr_Modified = deserialized.gxTpr_Modified;
			gxTpr_Initialized = deserialized.gxTpr_Initialized;
			gxTpr_Appenvlngid_Z = deserialized.gxTpr_Appenvlngid_Z;
			gxTpr_Appenvnamelng_Z = deserialized.gxTpr_Appenvnamelng_Z;
			gxTpr_Appenvdsclng_Z = deserialized.gxTpr_Appenvdsclng_Z;
			gxTpr_Appenvnamelng_N = deserialized.gxTpr_Appenvnamelng_N;
			gxTpr_Appenvdsclng_N = deserialized.gxTpr_Appenvdsclng_N;
		}

		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
		{
         // Returns 1 without reading when the start element is simple; otherwise returns the
         // status of the last Read, or a negative pass count when an unknown child is met.
         short sStatus = 1;
         // The opening tag name is kept so the loop can stop at its matching end tag.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
               sStatus = oReader.Read();
               nOutParmCount = 0;
               // The loop ends on a node with the opening tag's name whose NodeType is not 1, or
               // when a Read returns 0 or less.
               while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( sStatus > 0 ) )
               {
                     // The checks below are separate ifs, not else-ifs: after a match the reader
                     // moves on, so one pass can consume several consecutive children in this
                     // order. readOk records whether this pass matched anything.
                     readOk = 0;
                     if ( StringUtil.StrCmp2(oReader.LocalName, "AppEnvLngId") )
                     {
                           gxTv_SdtAppEnvironment_Language_Appenvlngid = oReader.Value;
                           // This tests the status of the previous Read, taken before this
                           // element's value is consumed.
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     if ( StringUtil.StrCmp2(oReader.LocalName, "AppEnvNameLng") )
                     {
                           gxTv_SdtAppEnvironment_Language_Appenvnamelng = oReader.Value;
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     if ( StringUtil.StrCmp2(oReader.LocalName, "AppEnvDscLng") )
                     {
                           gxTv_SdtAppEnvironment_Language_Appenvdsclng = oReader.Value;
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
                     {
                           gxTv_SdtAppEnvironment_Language_Mode = oReader.Value;
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
                     {
                           // Numeric children are parsed with '.' as the decimal separator and
                           // cast to short, so "1" gives 1. Fields are written directly, so unlike
                           // FromXml no setter runs and Modified changes only here.
                           gxTv_SdtAppEnvironment_Language_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
                     {
                           gxTv_SdtAppEnvironment_Language_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     if ( StringUtil.StrCmp2(oReader.LocalName, "AppEnvLngId_Z") )
                     {
                           gxTv_SdtAppEnvironment_Language_Appenvlngid_Z = oReader.Value;
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     if ( StringUtil.StrCmp2(oReader.LocalName, "AppEnvNameLng_Z") )
                     {
                           gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z = oReader.Value;
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     if ( StringUtil.StrCmp2(oReader.LocalName, "AppEnvDscLng_Z") )
                     {
                           gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z = oReader.Value;
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     if ( StringUtil.StrCmp2(oReader.LocalName, "AppEnvNameLng_N") )
                     {
                           gxTv_SdtAppEnvironment_Language_Appenvnamelng_N = (short)(NumberUtil.Val( oReader.Value, "."));
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     if ( StringUtil.StrCmp2(oReader.LocalName, "AppEnvDscLng_N") )
                     {
                           gxTv_SdtAppEnvironment_Language_Appenvdsclng_N = (short)(NumberUtil.Val( oReader.Value, "."));
                           if ( sStatus > 0 )
                           {
                                 readOk = 1;
                           };
                           sStatus = oReader.Read();
                     };
                     // nOutParmCount counts passes of the loop, not elements read.
                     nOutParmCount = (short)(nOutParmCount+1);
                     // A pass that matched nothing means an unknown child: its raw XML is added to
                     // the context's SOAP error message and the status becomes the negated pass
                     // count, which ends the loop. For example, if the first pass reads
                     // AppEnvLngId and the second meets an unknown element, the method returns -2.
                     if ( readOk == 0 )
                     {
                           context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                           context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                           sStatus = (short)(nOutParmCount*-1);
                     };
               };
         };
         return sStatus ;
		}
		/// <summary>
		/// Writes the element with its state included.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState )
		{
			// A blank or all-space name falls back to the class's XML element name.
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "AppEnvironment.Language";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character "[*:nosend]" prefix means no xmlns
			// attribute is written. The prefix is then stripped, so "[*:nosend]jalnora.security"
			// leaves "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// String values are right-trimmed, so trailing spaces are not written while leading
			// spaces stay.
			oWriter.WriteElement("AppEnvLngId", StringUtil.RTrim( gxTv_SdtAppEnvironment_Language_Appenvlngid));
			// Each child element gets an xmlns attribute only when the caller's namespace differs
			// from "jalnora.security". This keeps the children in that namespace whatever
			// namespace the parent is in.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppEnvNameLng", StringUtil.RTrim( gxTv_SdtAppEnvironment_Language_Appenvnamelng));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppEnvDscLng", StringUtil.RTrim( gxTv_SdtAppEnvironment_Language_Appenvdsclng));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The state elements are written only when sIncludeState is true, under the same names
			// readxml accepts.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppEnvironment_Language_Mode));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Str with width 4 and no decimals pads the number on the left and Trim removes
				// the padding, so a Modified of 1 is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Language_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Language_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvLngId_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Language_Appenvlngid_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvNameLng_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvDscLng_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The _N flags use width 1, enough for the 0 and 1 that the setters and SetNull
				// methods assign.
				oWriter.WriteElement("AppEnvNameLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Language_Appenvnamelng_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvDscLng_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Language_Appenvdsclng_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			// The parameterless form always includes the state properties.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The three data properties are always added and the state properties only when
			// includeState is true, under the same names as the XML elements. Unlike writexml,
			// string values are added without trimming.
			AddObjectProperty("AppEnvLngId", gxTv_SdtAppEnvironment_Language_Appenvlngid, false);

			AddObjectProperty("AppEnvNameLng", gxTv_SdtAppEnvironment_Language_Appenvnamelng, false);

			AddObjectProperty("AppEnvDscLng", gxTv_SdtAppEnvironment_Language_Appenvdsclng, false);
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtAppEnvironment_Language_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtAppEnvironment_Language_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtAppEnvironment_Language_Initialized, false);
				AddObjectProperty("AppEnvLngId_Z", gxTv_SdtAppEnvironment_Language_Appenvlngid_Z, false);
				AddObjectProperty("AppEnvNameLng_Z", gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z, false);
				AddObjectProperty("AppEnvDscLng_Z", gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z, false);
				AddObjectProperty("AppEnvNameLng_N", gxTv_SdtAppEnvironment_Language_Appenvnamelng_N, false);
				AddObjectProperty("AppEnvDscLng_N", gxTv_SdtAppEnvironment_Language_Appenvdsclng_N, false);
			}
			return;
		}


		[  SoapElement( ElementName = "AppEnvLngId" )]
		[  XmlElement( ElementName = "AppEnvLngId"   )]
		public string gxTpr_Appenvlngid
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Appenvlngid ;
			}

			// Any assignment to the key raises Modified to 1, even one that stores the same value.
			set {
				gxTv_SdtAppEnvironment_Language_Appenvlngid = (string)(value);
				gxTv_SdtAppEnvironment_Language_Modified = 1 ;
			}
		}




		[  SoapElement( ElementName = "AppEnvNameLng" )]
		[  XmlElement( ElementName = "AppEnvNameLng"   )]
		public string gxTpr_Appenvnamelng
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Appenvnamelng ;
			}

			// Storing a value clears the null flag first, so even an empty string counts as not
			// null.
			set {
				gxTv_SdtAppEnvironment_Language_Appenvnamelng_N = 0;
				gxTv_SdtAppEnvironment_Language_Appenvnamelng = (string)(value);
				gxTv_SdtAppEnvironment_Language_Modified = 1 ;
			}
		}

		/// <summary>
		/// Marks the name as null by setting its _N flag to 1 and emptying the string; Modified is
		/// not changed.
		/// </summary>
		public void gxTv_SdtAppEnvironment_Language_Appenvnamelng_SetNull()
		{
			gxTv_SdtAppEnvironment_Language_Appenvnamelng_N = 1;
			gxTv_SdtAppEnvironment_Language_Appenvnamelng = "";
			return  ;
		}

		/// <summary>
		/// Returns false whatever the _N flag holds; the null state is kept only in
		/// gxTpr_Appenvnamelng_N.
		/// </summary>
		public bool gxTv_SdtAppEnvironment_Language_Appenvnamelng_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "AppEnvDscLng" )]
		[  XmlElement( ElementName = "AppEnvDscLng"   )]
		public string gxTpr_Appenvdsclng
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Appenvdsclng ;
			}

			set {
				gxTv_SdtAppEnvironment_Language_Appenvdsclng_N = 0;
				gxTv_SdtAppEnvironment_Language_Appenvdsclng = (string)(value);
				gxTv_SdtAppEnvironment_Language_Modified = 1 ;
			}
		}

		/// <summary>
		/// Same as the name's SetNull: flag to 1, string emptied, Modified untouched.
		/// </summary>
		public void gxTv_SdtAppEnvironment_Language_Appenvdsclng_SetNull()
		{
			gxTv_SdtAppEnvironment_Language_Appenvdsclng_N = 1;
			gxTv_SdtAppEnvironment_Language_Appenvdsclng = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Language_Appenvdsclng_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Mode ;
			}

			// Unlike the data setters, setting Mode leaves Modified unchanged.
			set {
				gxTv_SdtAppEnvironment_Language_Mode = (string)(value);
			}
		}

		public void gxTv_SdtAppEnvironment_Language_Mode_SetNull()
		{
			gxTv_SdtAppEnvironment_Language_Mode = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Language_Mode_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Modified" )]
		[  XmlElement( ElementName = "Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Modified ;
			}

			// Stores the value as given, so a caller can set the flag back to 0.
			set {
				gxTv_SdtAppEnvironment_Language_Modified = (short)(value);
			}
		}

		public void gxTv_SdtAppEnvironment_Language_Modified_SetNull()
		{
			gxTv_SdtAppEnvironment_Language_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Language_Modified_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Initialized ;
			}

			// Setting Initialized also raises Modified to 1, so any Modified value assigned before
			// it is overwritten.
			set {
				gxTv_SdtAppEnvironment_Language_Initialized = (short)(value);
				gxTv_SdtAppEnvironment_Language_Modified = 1 ;
			}
		}

		public void gxTv_SdtAppEnvironment_Language_Initialized_SetNull()
		{
			gxTv_SdtAppEnvironment_Language_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Language_Initialized_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "AppEnvLngId_Z" )]
		[  XmlElement( ElementName = "AppEnvLngId_Z"   )]
		public string gxTpr_Appenvlngid_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Appenvlngid_Z ;
			}

			// Each _Z setter also raises Modified to 1.
			set {
				gxTv_SdtAppEnvironment_Language_Appenvlngid_Z = (string)(value);
				gxTv_SdtAppEnvironment_Language_Modified = 1 ;
			}
		}

		public void gxTv_SdtAppEnvironment_Language_Appenvlngid_Z_SetNull()
		{
			gxTv_SdtAppEnvironment_Language_Appenvlngid_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Language_Appenvlngid_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "AppEnvNameLng_Z" )]
		[  XmlElement( ElementName = "AppEnvNameLng_Z"   )]
		public string gxTpr_Appenvnamelng_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z = (string)(value);
				gxTv_SdtAppEnvironment_Language_Modified = 1 ;
			}
		}

		public void gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z_SetNull()
		{
			gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "AppEnvDscLng_Z" )]
		[  XmlElement( ElementName = "AppEnvDscLng_Z"   )]
		public string gxTpr_Appenvdsclng_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z = (string)(value);
				gxTv_SdtAppEnvironment_Language_Modified = 1 ;
			}
		}

		public void gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z_SetNull()
		{
			gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "AppEnvNameLng_N" )]
		[  XmlElement( ElementName = "AppEnvNameLng_N"   )]
		public short gxTpr_Appenvnamelng_N
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Appenvnamelng_N ;
			}

			// Assigning a null flag directly raises Modified, whereas the SetNull below only
			// resets the flag to 0 without touching Modified.
			set {
				gxTv_SdtAppEnvironment_Language_Appenvnamelng_N = (short)(value);
				gxTv_SdtAppEnvironment_Language_Modified = 1 ;
			}
		}

		public void gxTv_SdtAppEnvironment_Language_Appenvnamelng_N_SetNull()
		{
			gxTv_SdtAppEnvironment_Language_Appenvnamelng_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Language_Appenvnamelng_N_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "AppEnvDscLng_N" )]
		[  XmlElement( ElementName = "AppEnvDscLng_N"   )]
		public short gxTpr_Appenvdsclng_N
		{
			get {
				return gxTv_SdtAppEnvironment_Language_Appenvdsclng_N ;
			}

			set {
				gxTv_SdtAppEnvironment_Language_Appenvdsclng_N = (short)(value);
				gxTv_SdtAppEnvironment_Language_Modified = 1 ;
			}
		}

		public void gxTv_SdtAppEnvironment_Language_Appenvdsclng_N_SetNull()
		{
			gxTv_SdtAppEnvironment_Language_Appenvdsclng_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Language_Appenvdsclng_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Empties every string field, including the tag name readxml keeps; Modified, Initialized,
		/// the _N flags and the readxml counters keep their values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAppEnvironment_Language_Appenvlngid = "";
			gxTv_SdtAppEnvironment_Language_Appenvnamelng = "";
			gxTv_SdtAppEnvironment_Language_Appenvdsclng = "";
			gxTv_SdtAppEnvironment_Language_Mode = "";
			gxTv_SdtAppEnvironment_Language_Appenvlngid_Z = "";
			gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z = "";
			gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z = "";
			sTagName = "";
									return  ;
		}


		   /// <summary>
		   /// Static, so one table is shared by every instance and created lazily by JsonMap.
		   /// </summary>
		   private static Hashtable mapper;

		/// <summary>
		/// 0 by default, 1 once a tracked setter has run.
		/// </summary>
		private short gxTv_SdtAppEnvironment_Language_Modified ;
		private short gxTv_SdtAppEnvironment_Language_Initialized ;
		/// <summary>
		/// 1 marks the matching string as null, 0 as holding a value.
		/// </summary>
		private short gxTv_SdtAppEnvironment_Language_Appenvnamelng_N ;
		private short gxTv_SdtAppEnvironment_Language_Appenvdsclng_N ;
		/// <summary>
		/// Scratch state for readxml, kept on the instance between loop passes.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		private string gxTv_SdtAppEnvironment_Language_Appenvlngid ;
		private string gxTv_SdtAppEnvironment_Language_Appenvnamelng ;
		private string gxTv_SdtAppEnvironment_Language_Appenvdsclng ;
		private string gxTv_SdtAppEnvironment_Language_Mode ;
		private string gxTv_SdtAppEnvironment_Language_Appenvlngid_Z ;
		private string gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z ;
		private string gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z ;
		private string sTagName ;
		/// <summary>
		/// Set only by the constructor that takes a context.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly;
	}
}
