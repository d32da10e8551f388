/*
 * Holds one AppRole.Rest row (a token string plus edit-tracking state) and two data-contract
 * wrappers that expose it and its parent AppRole to REST callers as strings. The row class moves
 * its token, mode, modified flag, initialized flag and the _Z copy of the token through three
 * routes: XmlSerializer in ToXml and FromXml, the GXXMLReader and GXXMLWriter pair in readxml and
 * writexml, and ToJSON through the inherited AddObjectProperty. ToXml, writexml and ToJSON drop
 * the four state fields when their include-state flag is false. The wrappers keep the underlying
 * object in the inherited Sdt slot and convert numbers and datetimes to and from strings on every
 * get and set.
 */
using System;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Security;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="AppRole.Rest")]
	[XmlType(TypeName="AppRole.Rest", Namespace="jalnora.security" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtAppRole_Rest : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Parameterless constructor used by serializers; it sets the three string fields to empty
		/// so none starts as null, while both short flags keep their default of 0 and no context is
		/// attached.
		/// </summary>
		public SdtAppRole_Rest( )
		{
			/* Constructor for serialization */
			gxTv_SdtAppRole_Rest_Approleresttoken = "";

			gxTv_SdtAppRole_Rest_Mode = "";

			gxTv_SdtAppRole_Rest_Approleresttoken_Z = "";

		}

		/// <summary>
		/// Records the assembly that called this constructor and resets the string fields,
		/// including the tag-name scratch field, through initialize.
		/// </summary>
		public SdtAppRole_Rest( IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region JsonMapping
		/// <summary>
		/// The map is static, so it is shared by every instance and created empty on first use;
		/// because it is private and nothing in the class adds entries, every lookup returns null.
		/// </summary>
		public override String JsonMap( string value )
		{
			if  ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		#endregion

		/// <summary>
		/// Describes the row to the base class: AppRoleRestToken is the primary key, and one
		/// foreign key made of RepId, AppRoleAppId and AppRoleRoleId links it to its parent, with
		/// an empty FKMap; the PK and FKList values are JSON text.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Rest");
			metadata.Set("BT", "AppRoleRest");
			metadata.Set("PK", "[ \"AppRoleRestToken\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppRoleAppId\",\"AppRoleRoleId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml( bool includeHeader ,
								 bool includeState ,
								 string name ,
								 string sNameSpace )
		{

			string xmlOutputStr;
			// Without state, the four state properties are marked XmlIgnore through overrides, so
			// the output holds only the AppRoleRestToken element.
			if ( includeState==false )
			{
				XmlAttributeOverrides overRides ;
				overRides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				overRides.Add( this.GetType(), "gxTpr_Mode", attrs);
				overRides.Add( this.GetType(), "gxTpr_Modified", attrs);
				overRides.Add( this.GetType(), "gxTpr_Initialized", attrs);
				overRides.Add( this.GetType(), "gxTpr_Approleresttoken_Z", attrs);
				XmlSerializer stateSerializer = new XmlSerializer( this.GetType(), overRides, new  Type[]{}, null, sNameSpace);
				System.IO.MemoryStream xmlStream ;
				xmlStream = new  System.IO.MemoryStream() ;
				XmlWriter xmlWriter;
				XmlWriterSettings settings;
				settings = new XmlWriterSettings();
				// The XML declaration is written only when includeHeader is true.
				settings.OmitXmlDeclaration = !includeHeader;
				xmlWriter = XmlWriter.Create(xmlStream, settings);
				XmlSerializerNamespaces nameSpace; 
				nameSpace = new  XmlSerializerNamespaces() ;
				// Mapping the empty prefix to sNameSpace makes it the default namespace of the
				// output instead of adding a named prefix.
				nameSpace.Add(string.Empty, sNameSpace );
				stateSerializer.Serialize( xmlWriter , this, nameSpace);
				// The stream must be rewound before reading, or ReadToEnd would start at the end
				// and return nothing.
				xmlStream.Seek(0, System.IO.SeekOrigin.Begin);
				System.IO.StreamReader reader = new System.IO.StreamReader(xmlStream);
				xmlOutputStr = reader.ReadToEnd();
				xmlStream.Close();
			}
			else
			{
				// With state, no overrides are applied, so all five elements are serialized.
				XmlSerializer serializer = new XmlSerializer( this.GetType(), sNameSpace );
				System.IO.MemoryStream xmlStream ;
				xmlStream = new  System.IO.MemoryStream() ;
				XmlWriter xmlWriter;
				XmlWriterSettings settings;
				settings = new XmlWriterSettings();
				settings.OmitXmlDeclaration = !includeHeader;
				xmlWriter = XmlWriter.Create(xmlStream, settings);
				XmlSerializerNamespaces nameSpace; 
				nameSpace = new  XmlSerializerNamespaces() ;
				nameSpace.Add(string.Empty, sNameSpace );
				serializer.Serialize( xmlWriter , this, nameSpace);
				xmlStream.Seek(0, System.IO.SeekOrigin.Begin);
				System.IO.StreamReader reader ;
				reader = new System.IO.StreamReader(xmlStream);
				xmlOutputStr = reader.ReadToEnd();
				xmlStream.Close();
			}
			return xmlOutputStr;

		}

		public override void FromXml( string s ,
								 string name )
		{
			// Input that is empty or only whitespace returns at once and leaves the current values
			// unchanged.
			if ( s.Trim().Length==0)
			{
				return ;
			}
			SdtAppRole_Rest deserialized ;
			// The namespace is fixed to the one in the XmlType attribute, whatever name is passed
			// in.
			XmlSerializer Ser = new XmlSerializer( this.GetType(), "jalnora.security" );
			System.IO.StringReader stringReader = new System.IO.StringReader( s );
			deserialized =(SdtAppRole_Rest) Ser.Deserialize( stringReader );
			stringReader.Close();
			// The values are copied through the property setters in this order. The token,
			// Initialized and _Z setters each set Modified to 1, and the last two run after
			// Modified is copied, so the object always ends with Modified equal to 1 whatever the
			// XML held.
			SdtAppRole_Rest target = this;
			target.gxTpr_Approleresttoken = deserialized.gxTpr_Approleresttoken;
			target.gxTpr_Mode = deserialized.gxTpr_Mode;
			target.gxTpr_Modified = deserialized.gxTpr_Modified;
			target.gxTpr_Initialized = deserialized.gxTpr_Initialized;
			target.gxTpr_Approleresttoken_Z = deserialized.gxTpr_Approleresttoken_Z;
		}

		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
								 string sName )
		{
			short readResult = 1;
			sTagName = oReader.Name;
			// A simple (empty) element returns 1 at once without reading any children.
			if ( oReader.IsSimple == 0 )
			{
				readResult = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader reaches the closing tag whose name matches the opening
				// one, but keeps going while it is on a start element of that name or until a read
				// fails.
				while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 ) ) && ( readResult > 0 ) )
				{
					readOk = 0;
					// The name checks are separate ifs rather than else-ifs, so after one element
					// is consumed the next check can match the following sibling in the same pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRestToken") )
					{
						gxTv_SdtAppRole_Rest_Approleresttoken = oReader.Value;
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtAppRole_Rest_Mode = oReader.Value;
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						// Numeric text is parsed with "." as the decimal point and then cast to
						// short.
						gxTv_SdtAppRole_Rest_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtAppRole_Rest_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRestToken_Z") )
					{
						gxTv_SdtAppRole_Rest_Approleresttoken_Z = oReader.Value;
						if ( readResult > 0 )
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					// Counts passes through the loop so a failure can report where it happened.
					nOutParmCount = (short)(nOutParmCount + 1);
					// When no known child name matched in a pass, the element name and raw XML are
					// appended to the context's error text, and the negated pass count ends the
					// loop; an unknown element found on the third pass makes readxml return -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
						readResult = (short)(nOutParmCount*-1);
					}
				}
			}
			return readResult ;

		}

		/// <summary>
		/// Overload that always writes the state elements.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
								 string sName ,
								 string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
								 string sName ,
								 string sNameSpace ,
								 bool sIncludeState )
		{
			// A blank element name falls back to the root name declared in the XmlRoot attribute.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "AppRole.Rest";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute, and the marker is stripped so the comparisons below see the bare
			// namespace. For example, "[*:nosend]jalnora.security" becomes "jalnora.security"
			// and no attribute is written.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// The token is always written with trailing spaces trimmed, whether or not state is
			// included.
			oWriter.WriteElement("AppRoleRestToken", StringUtil.RTrim( gxTv_SdtAppRole_Rest_Approleresttoken));
			// Each child element gets its own xmlns only when the enclosing namespace differs from
			// "jalnora.security", so children stay in that namespace even when the parent element
			// is written under another.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The state elements are written only on request, in the same order readxml accepts
			// them.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppRole_Rest_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The flag is formatted as a whole number of up to four digits and then trimmed,
				// so 1 is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Rest_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Rest_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppRoleRestToken_Z", StringUtil.RTrim( gxTv_SdtAppRole_Rest_Approleresttoken_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Without an argument, JSON output includes the state fields.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON( true) ;
			return  ;
		}

		public override void ToJSON( bool includeState )
		{
			// The token is always added; the state properties follow only when includeState is
			// true.
			AddObjectProperty("AppRoleRestToken", gxTv_SdtAppRole_Rest_Approleresttoken, false);

			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtAppRole_Rest_Mode, false);

				AddObjectProperty("Modified", gxTv_SdtAppRole_Rest_Modified, false);

				AddObjectProperty("Initialized", gxTv_SdtAppRole_Rest_Initialized, false);

				AddObjectProperty("AppRoleRestToken_Z", gxTv_SdtAppRole_Rest_Approleresttoken_Z, false);
			}
			return  ;
		}
		[SoapElement(ElementName="AppRoleRestToken" )]
		[XmlElement(ElementName="AppRoleRestToken"   )]
		public string gxTpr_Approleresttoken
		{
			get {
				return gxTv_SdtAppRole_Rest_Approleresttoken ;
			}

			// Setting the token also marks the row as modified.
			set {
				gxTv_SdtAppRole_Rest_Modified = 1;
				gxTv_SdtAppRole_Rest_Approleresttoken = value;
			}

		}

		[XmlElement(ElementName="Mode"   )]
		[SoapElement(ElementName="Mode" )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtAppRole_Rest_Mode ;
			}

			// Unlike the token setter, setting Mode does not touch the modified flag.
			set {
				gxTv_SdtAppRole_Rest_Mode = value;
			}

		}

		/// <summary>
		/// Resets Mode to empty; the matching IsNull always returns false, so the field never
		/// reports as null.
		/// </summary>
		public void gxTv_SdtAppRole_Rest_Mode_SetNull( )
		{
			gxTv_SdtAppRole_Rest_Mode = "";
			return  ;
		}

		public bool gxTv_SdtAppRole_Rest_Mode_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="Modified" )]
		[XmlElement(ElementName="Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtAppRole_Rest_Modified ;
			}

			// Direct assignment, so callers and FromXml can clear the flag by setting it to 0.
			set {
				gxTv_SdtAppRole_Rest_Modified = value;
			}

		}

		public void gxTv_SdtAppRole_Rest_Modified_SetNull( )
		{
			gxTv_SdtAppRole_Rest_Modified = (short)(0);
			return  ;
		}

		public bool gxTv_SdtAppRole_Rest_Modified_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtAppRole_Rest_Initialized ;
			}

			// Changing Initialized also sets the modified flag to 1.
			set {
				gxTv_SdtAppRole_Rest_Modified = 1;
				gxTv_SdtAppRole_Rest_Initialized = value;
			}

		}

		public void gxTv_SdtAppRole_Rest_Initialized_SetNull( )
		{
			gxTv_SdtAppRole_Rest_Initialized = (short)(0);
			return  ;
		}

		public bool gxTv_SdtAppRole_Rest_Initialized_IsNull( )
		{
			return false ;
		}

		[XmlElement(ElementName="AppRoleRestToken_Z"   )]
		[SoapElement(ElementName="AppRoleRestToken_Z" )]
		public string gxTpr_Approleresttoken_Z
		{
			get {
				return gxTv_SdtAppRole_Rest_Approleresttoken_Z ;
			}

			// Setting the _Z copy of the token also marks the row as modified.
			set {
				gxTv_SdtAppRole_Rest_Modified = 1;
				gxTv_SdtAppRole_Rest_Approleresttoken_Z = value;
			}

		}

		public void gxTv_SdtAppRole_Rest_Approleresttoken_Z_SetNull( )
		{
			gxTv_SdtAppRole_Rest_Approleresttoken_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppRole_Rest_Approleresttoken_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Resets the three data strings and the tag-name scratch field to empty; the two short
		/// flags keep their current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAppRole_Rest_Approleresttoken = "";

			gxTv_SdtAppRole_Rest_Mode = "";

			gxTv_SdtAppRole_Rest_Approleresttoken_Z = "";

			sTagName = "";
			return  ;
		}




		#region Declaration

		/// <summary>
		/// Shared by all instances; lazily created by JsonMap.
		/// </summary>
		private static Hashtable mapper;
		private short gxTv_SdtAppRole_Rest_Modified ;
		private short gxTv_SdtAppRole_Rest_Initialized ;
		/// <summary>
		/// readOk, nOutParmCount and sTagName hold the state of one readxml call and are
		/// overwritten by each new call.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private string gxTv_SdtAppRole_Rest_Approleresttoken ;
		private string gxTv_SdtAppRole_Rest_Mode ;
		private string gxTv_SdtAppRole_Rest_Approleresttoken_Z ;
		private string sTagName;
		/// <summary>
		/// Set only by the constructor that takes a context.
		/// </summary>
		private Assembly constructorCallingAssembly;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Wraps an AppRole for data-contract serialization; each property reads or writes the wrapped
	/// object, converting values to and from strings.
	/// </summary>
	[DataContract(Name = @"AppRole", Namespace = "jalnora.security")]
	public class SdtAppRole_RESTInterface : GxGenericCollectionItem<SdtAppRole>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAppRole_RESTInterface( ) : base()
		{	
		}

		public SdtAppRole_RESTInterface( SdtAppRole psdt ) : base(psdt)
		{	
		}


		#region Properties

		[DataMember( Name = "RepId" , Order = 0 )]
		[GxSeudo()]
		public string gxTpr_Repid
		{
			get { 
				// The id is formatted with a width of 9 and no decimals and then left-trimmed, so
				// 42 becomes "42"; the setter parses with "." as the decimal point and casts to
				// int.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}

			set { 
				 sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "AppRoleAppId" , Order = 1 )]
		[GxSeudo()]
		public string gxTpr_Approleappid
		{
			get { 
				// Same conversion with a width of 12, cast to long on set.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Approleappid), 12, 0));
			}

			set { 
				 sdt.gxTpr_Approleappid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "AppRoleRoleId" , Order = 2 )]
		[GxSeudo()]
		public string gxTpr_Approleroleid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Approleroleid), 12, 0));
			}

			set { 
				 sdt.gxTpr_Approleroleid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "AppRoleTokenTypeGUID" , Order = 3 )]
		[GxSeudo()]
		public string gxTpr_Approletokentypeguid
		{
			get { 
				// The getter trims trailing spaces; the setter stores the value unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Approletokentypeguid);
			}

			set { 
				 sdt.gxTpr_Approletokentypeguid = (string)(value);
			}
		}

		[DataMember( Name = "AppRoleRoleGUID" , Order = 4 )]
		[GxSeudo()]
		public string gxTpr_Approleroleguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Approleroleguid);
			}

			set { 
				 sdt.gxTpr_Approleroleguid = (string)(value);
			}
		}

		[DataMember( Name = "AppRoleRoleExtId" , Order = 5 )]
		[GxSeudo()]
		public string gxTpr_Approleroleextid
		{
			get { 
				// Returned and stored as is, with no trimming.
				return sdt.gxTpr_Approleroleextid;
			}

			set { 
				 sdt.gxTpr_Approleroleextid = (string)(value);
			}
		}

		[DataMember( Name = "AppRoleRoleName" , Order = 6 )]
		[GxSeudo()]
		public string gxTpr_Approlerolename
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Approlerolename);
			}

			set { 
				 sdt.gxTpr_Approlerolename = (string)(value);
			}
		}

		[DataMember( Name = "AppRoleRoleDsc" , Order = 7 )]
		[GxSeudo()]
		public string gxTpr_Approleroledsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Approleroledsc);
			}

			set { 
				 sdt.gxTpr_Approleroledsc = (string)(value);
			}
		}

		[DataMember( Name = "AppRoleRoleSecPolId" , Order = 8 )]
		[GxSeudo()]
		public string gxTpr_Approlerolesecpolid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Approlerolesecpolid), 9, 0));
			}

			set { 
				 sdt.gxTpr_Approlerolesecpolid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "AppRoleCreDate" , Order = 9 )]
		[GxSeudo()]
		public string gxTpr_Approlecredate
		{
			get { 
				// The datetime is turned into text on get and parsed back from text on set through
				// the paired DateTimeUtil calls.
				return DateTimeUtil.TToC2( sdt.gxTpr_Approlecredate);
			}

			set { 
				 sdt.gxTpr_Approlecredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "AppRoleCreUser" , Order = 10 )]
		[GxSeudo()]
		public string gxTpr_Approlecreuser
		{
			get { 
				return sdt.gxTpr_Approlecreuser;
			}

			set { 
				 sdt.gxTpr_Approlecreuser = (string)(value);
			}
		}

		[DataMember( Name = "AppRoleUpdDate" , Order = 11 )]
		[GxSeudo()]
		public string gxTpr_Approleupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Approleupddate);
			}

			set { 
				 sdt.gxTpr_Approleupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name = "AppRoleUpdUser" , Order = 12 )]
		[GxSeudo()]
		public string gxTpr_Approleupduser
		{
			get { 
				return sdt.gxTpr_Approleupduser;
			}

			set { 
				 sdt.gxTpr_Approleupduser = (string)(value);
			}
		}

		[DataMember( Name = "Rest" , Order = 13 )]
		public GxGenericCollection<SdtAppRole_Rest_RESTInterface> gxTpr_Rest
		{
			get {
				// Each get returns a new wrapper collection around the row's current Rest
				// collection.
				return new GxGenericCollection<SdtAppRole_Rest_RESTInterface>(sdt.gxTpr_Rest) ;
			}
			set { 
				// The incoming collection loads its items into the row's existing Rest collection
				// instead of replacing that reference.
				value.LoadCollection(sdt.gxTpr_Rest);
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the inherited Sdt slot; a value that is not an SdtAppRole makes the cast
		/// throw.
		/// </summary>
		public SdtAppRole sdt
		{
			get { 
				return (SdtAppRole)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so the slot would be null when
		/// members are set; this hook creates an empty AppRole first so the property setters have a
		/// target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppRole() ;
			}
		}

		/// <summary>
		/// Order 39 places the hash after the other members. The first get computes it through
		/// getHash and caches it, while a value assigned through the setter, for instance during
		/// deserialization, is returned as is.
		/// </summary>
		[DataMember( Name = "gx_md5_hash", Order = 39 )]
		public string Hash
		{
			get {
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash ;
			}

			set {
				md5Hash = value ;
			}
		}

		#region Declaration

		private string md5Hash ;
		#endregion
	}
	#endregion
	#region Rest interface
	/// <summary>
	/// Exposes an AppRole.Rest row to REST callers with only its token; the state fields are not
	/// part of the contract.
	/// </summary>
	[DataContract(Name = @"AppRole.Rest", Namespace = "jalnora.security")]
	public class SdtAppRole_Rest_RESTInterface : GxGenericCollectionItem<SdtAppRole_Rest>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAppRole_Rest_RESTInterface( ) : base()
		{	
		}

		public SdtAppRole_Rest_RESTInterface( SdtAppRole_Rest psdt ) : base(psdt)
		{	
		}


		#region Properties

		[DataMember( Name = "AppRoleRestToken" , Order = 0 )]
		[GxSeudo()]
		public string gxTpr_Approleresttoken
		{
			get { 
				// The getter trims trailing spaces; the setter stores the value unchanged and,
				// through the row's setter, marks the row as modified.
				return StringUtil.RTrim( sdt.gxTpr_Approleresttoken);
			}

			set { 
				 sdt.gxTpr_Approleresttoken = (string)(value);
			}
		}

		#endregion

		public SdtAppRole_Rest sdt
		{
			get { 
				return (SdtAppRole_Rest)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty row before deserialization, because the serializer bypasses
		/// constructors and the token setter needs a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppRole_Rest() ;
			}
		}
	}
	#endregion
}
