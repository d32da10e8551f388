/*
 * Holds one user attribute record (an id, a multi-value flag, a value and a nested collection of
 * multi-value rows) and converts it between object form, XML and JSON. Most property setters also
 * set the Modified flag to 1; the Mode and Modified setters do not. Mode, Modified, Initialized
 * and the "_Z" and "_N" fields are state values that are serialized only when state is requested.
 * ToXml and FromXml rely on XmlSerializer and the attributes on the class and its properties,
 * while readxml and writexml walk child elements by name with the library's reader and writer. The
 * nested collection is created lazily, either by its getters or by readxml when a MultiValue
 * element arrives.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Serialized under the element name "User.Attribute" in the "jalnora.security" namespace. The
	/// XmlInclude lets XmlSerializer handle the MultiValue item type inside the list.
	/// </summary>
	[XmlInclude(typeof(SdtUser_Attribute_MultiValue))]
	[XmlRoot(ElementName = "User.Attribute")]
	[XmlType(TypeName = "User.Attribute" , Namespace = "jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUser_Attribute : GxSilentTrnSdt , IGxSilentTrnGridItem
	{
		/// <summary>
		/// Used by XmlSerializer. It sets the string fields to empty so none starts null, but it
		/// does not assign context and does not call initialize().
		/// </summary>
		public SdtUser_Attribute( )
		{
			/* Constructor for serialization */
			gxTv_SdtUser_Attribute_Userattid = "";
			gxTv_SdtUser_Attribute_Userattval = "";
			gxTv_SdtUser_Attribute_Mode = "";
			gxTv_SdtUser_Attribute_Userattid_Z = "";
			gxTv_SdtUser_Attribute_Userattval_Z = "";
		}

		/// <summary>
		/// Stores the context that readxml and the lazily built collection use, and records the
		/// calling assembly. Only then does initialize() reset the fields, including sTagName.
		/// </summary>
		public SdtUser_Attribute( IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();initialize();
		}
		#region JSONMapper

		/// <summary>
		/// The mapper table is static, so all instances share it. It is created empty on first use
		/// and nothing here adds entries, so every lookup returns null, because a Hashtable returns
		/// null for a missing key.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				 mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		#endregion
		/// <summary>
		/// Builds a new metadata object on each call. The values are JSON-style strings: the key is
		/// UserAttId, the single nested level is MultiValue, the foreign key is UserGUID with an
		/// empty map, and insert, update and delete are all allowed.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Attribute");
			metadata.Set("BT", "UserAtt");
			metadata.Set("PK", "[ \"UserAttId\" ]");
			metadata.Set("Levels", "[ \"MultiValue\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"UserGUID\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			 return metadata ;
		}
		/// <summary>
		/// When includeState is false, overrides mark the collection, Mode, Modified, Initialized
		/// and every "_Z" and "_N" property as XmlIgnore. Only UserAttId, UserAttIsMV and
		/// UserAttVal are then written. When includeState is true, every property not already
		/// marked XmlIgnore is serialized.
		/// </summary>
		public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
		{
			string s;
			System.Xml.Serialization.XmlSerializer xmlSerializer;
			if ( ! ( includeState ) )
			{
				XmlAttributeOverrides xmlAttrOverrides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Multivalue_GxSilentTrnGridCollection", attrs);
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Modified", attrs);
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Userattid_Z", attrs);
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Userattismv_Z", attrs);
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Userattval_Z", attrs);
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Userattval_N", attrs);
				xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), xmlAttrOverrides, new Type[] {} , null, sNameSpace);
			}
			else
			{
				xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			}
			// The XML goes to an in-memory stream. When includeHeader is false, the XML
			// declaration is left out. Binding the empty prefix to sNameSpace writes the elements
			// without a prefix.
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = ! ( includeHeader );
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create( stream, settings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			xmlSerializer.Serialize( writer , this, ns);
			// After Serialize the stream position sits at the end, so it must be rewound to 0;
			// otherwise ReadToEnd returns an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s;
		}
		/// <summary>
		/// Empty or whitespace-only input returns at once and leaves the object unchanged.
		/// Otherwise the XML must be rooted in the "jalnora.security" namespace.
		/// </summary>
		public override void FromXml( string s ,  string name )
		{
			if ( s.Trim().Length == 0 )
				return;
			// The XML is first deserialized into a separate object, and its values are then copied
			// onto this instance through the property setters.
			SdtUser_Attribute deserialized;
			System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader stringReader = new System.IO.StringReader(s);
			deserialized = (SdtUser_Attribute)(xmlSerializer.Deserialize(stringReader)) ;
			stringReader.Close();
			// The copy goes through setters, so the order matters. The Userattval setter clears
			// _N, but _N is copied last and so keeps the incoming value. Modified is copied after
			// Mode, but the Initialized, "_Z" and "_N" setters then each set Modified to 1 again,
			// so it always ends up as 1.
			SdtUser_Attribute obj = this;
			obj.gxTpr_Userattid = deserialized.gxTpr_Userattid ;
			obj.gxTpr_Userattismv = deserialized.gxTpr_Userattismv ;
			obj.gxTpr_Userattval = deserialized.gxTpr_Userattval ;
			// The collection reference from the deserialized object is assigned directly; its
			// items are not copied one by one.
			obj.gxTpr_Multivalue = deserialized.gxTpr_Multivalue ;
			obj.gxTpr_Mode = deserialized.gxTpr_Mode ;
			obj.gxTpr_Modified = deserialized.gxTpr_Modified ;
			obj.gxTpr_Initialized = deserialized.gxTpr_Initialized ;
			obj.gxTpr_Userattid_Z = deserialized.gxTpr_Userattid_Z ;
			obj.gxTpr_Userattismv_Z = deserialized.gxTpr_Userattismv_Z ;
			obj.gxTpr_Userattval_Z = deserialized.gxTpr_Userattval_Z ;
			obj.gxTpr_Userattval_N = deserialized.gxTpr_Userattval_N ;
		}
		/// <summary>
		/// Returns 1 without reading when the current element is simple. Otherwise it reads
		/// children until the closing tag named sTagName. The known names are tested with separate
		/// ifs, so once one child is consumed the next one can match later in the same pass. A pass
		/// in which no name matches writes a message to context.sSOAPErrMsg and returns the negated
		/// pass count; a failure on the third pass, for example, returns -3.
		/// </summary>
		public override short readxml( GXXMLReader oReader ,  string sName )
		{
			short step = 1 ;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				step = oReader.Read();
				nOutParmCount = (short)(0) ;
				while ( ( ( GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && step > 0)
				{
					// readOk is cleared at the start of each pass, and any matched child sets it
					// to 1. Whether a child counts depends on the step left by the previous Read,
					// not on the Read that follows.
					readOk = (short)(0) ;
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "UserAttId") )
					{
						gxTv_SdtUser_Attribute_Userattid = oReader.Value;
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "UserAttIsMV") )
					{
						SdtUser_Attribute obj;
						obj = this;
						// Parsed as true only when the value is "true" or "1". Because && binds
						// tighter than ||, this reads as (non-empty and "true") or "1". Any other
						// value, including an empty one, gives false.
						obj.gxTv_SdtUser_Attribute_Userattismv =  ((! String.IsNullOrEmpty(StringUtil.RTrim( oReader.Value)))&&(StringUtil.StrCmp(oReader.Value, "true")==0) ||StringUtil.StrCmp(oReader.Value, "1")==0) ;
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "UserAttVal") )
					{
						gxTv_SdtUser_Attribute_Userattval = oReader.Value;
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					// Creates the collection if needed, even for an empty element. It hands over
					// to the collection's own readxml only when the element has content or
					// attributes, and that call's step decides readOk.
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "MultiValue") )
					{
						if ( gxTv_SdtUser_Attribute_Multivalue == null )
						{
							gxTv_SdtUser_Attribute_Multivalue = new GxSilentTrnGridCollection( context, "User.Attribute.MultiValue", "", "SdtUser_Attribute_MultiValue", "Jalnora.Security.API.Oracle");
						}
						if ( (oReader.IsSimple==0) || (oReader.AttributeCount>0) )
						{
							step = gxTv_SdtUser_Attribute_Multivalue.readxml(oReader, "MultiValue");
						}
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtUser_Attribute_Mode = oReader.Value;
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						// Numeric values are parsed with "." as the decimal separator and then
						// cast to short, so a value of "1" becomes 1.
						gxTv_SdtUser_Attribute_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtUser_Attribute_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "UserAttId_Z") )
					{
						gxTv_SdtUser_Attribute_Userattid_Z = oReader.Value;
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "UserAttIsMV_Z") )
					{
						SdtUser_Attribute obj;
						obj = this;
						obj.gxTv_SdtUser_Attribute_Userattismv_Z =  ((! String.IsNullOrEmpty(StringUtil.RTrim( oReader.Value)))&&(StringUtil.StrCmp(oReader.Value, "true")==0) ||StringUtil.StrCmp(oReader.Value, "1")==0) ;
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "UserAttVal_Z") )
					{
						gxTv_SdtUser_Attribute_Userattval_Z = oReader.Value;
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					if ( GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "UserAttVal_N") )
					{
						gxTv_SdtUser_Attribute_Userattval_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( step > 0 )
						{
							readOk = (short)(1) ;
						}
						step = oReader.Read();
					}
					// nOutParmCount counts the passes, and that count becomes the negative error
					// code.
					nOutParmCount = (short)(nOutParmCount + 1) ;
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( ) ;
						// The raw XML of the unmatched node is appended to the message. A negative
						// step then ends the loop.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						step = (short)(nOutParmCount*-1) ;
					}
				}
			}
			return step;
		}
		/// <summary>
		/// Writes with state included by default.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name falls back to "User.Attribute". A namespace starting with the 10 characters
		/// "[*:nosend]" suppresses the xmlns attribute on the start element, and the prefix is
		/// stripped, so "[*:nosend]jalnora.security" becomes "jalnora.security" for the checks
		/// below.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "User.Attribute";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			oWriter.WriteElement("UserAttId", StringUtil.RTrim( gxTv_SdtUser_Attribute_Userattid));
			// After each element, xmlns is written only when the outer namespace differs from
			// "jalnora.security". This keeps the children in that namespace either way.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!= 0) oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("UserAttIsMV", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUser_Attribute_Userattismv)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!= 0) oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("UserAttVal", StringUtil.RTrim( gxTv_SdtUser_Attribute_Userattval));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!= 0) oWriter.WriteAttribute("xmlns", "jalnora.security");
			// The collection and all state fields are written only when sIncludeState is true.
			if ( sIncludeState )
			{
				// The field is checked directly rather than through a getter, so a collection that
				// was never touched is left out instead of being created empty.
				if ( gxTv_SdtUser_Attribute_Multivalue != null )
				{
					String oldValue1385;
					// When the outer namespace is already "jalnora.security", the collection gets
					// the "[*:nosend]" prefix so it does not repeat the xmlns declaration;
					// otherwise it declares the namespace itself.
					if (StringUtil.StrCmp(sNameSpace, "jalnora.security")== 0)
					{
						oldValue1385 = "[*:nosend]jalnora.security";
					}
					else
					{
						oldValue1385 = "jalnora.security";
					}
					gxTv_SdtUser_Attribute_Multivalue.writexml(oWriter, "MultiValue", oldValue1385);
				}
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtUser_Attribute_Mode));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!= 0) oWriter.WriteAttribute("xmlns", "jalnora.security");
				// Str formats the value to a width of 4 with no decimals, and Trim strips the
				// padding, so a Modified of 1 is written as "1". The "_N" value below uses a width
				// of 1.
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUser_Attribute_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!= 0) oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUser_Attribute_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!= 0) oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("UserAttId_Z", StringUtil.RTrim( gxTv_SdtUser_Attribute_Userattid_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!= 0) oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("UserAttIsMV_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUser_Attribute_Userattismv_Z)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!= 0) oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("UserAttVal_Z", StringUtil.RTrim( gxTv_SdtUser_Attribute_Userattval_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!= 0) oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("UserAttVal_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUser_Attribute_Userattval_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security")!= 0) oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Defaults to including state.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The three data properties are always added. MultiValue is added only when the field is
		/// non-null, and it receives includeState so the collection can decide on its own items.
		/// The state properties follow only when includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("UserAttId", gxTv_SdtUser_Attribute_Userattid, false);
			AddObjectProperty("UserAttIsMV", gxTv_SdtUser_Attribute_Userattismv, false);
			AddObjectProperty("UserAttVal", gxTv_SdtUser_Attribute_Userattval, false);
			if (gxTv_SdtUser_Attribute_Multivalue != null)
			{
				AddObjectProperty("MultiValue", gxTv_SdtUser_Attribute_Multivalue, includeState);
			}
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtUser_Attribute_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtUser_Attribute_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtUser_Attribute_Initialized, false);
				AddObjectProperty("UserAttId_Z", gxTv_SdtUser_Attribute_Userattid_Z, false);
				AddObjectProperty("UserAttIsMV_Z", gxTv_SdtUser_Attribute_Userattismv_Z, false);
				AddObjectProperty("UserAttVal_Z", gxTv_SdtUser_Attribute_Userattval_Z, false);
				AddObjectProperty("UserAttVal_N", gxTv_SdtUser_Attribute_Userattval_N, false);
			}
			return  ;
		}


		/// <summary>
		/// Like most setters in this class, assigning UserAttId also sets Modified to 1.
		/// </summary>
		[  SoapElement( ElementName = "UserAttId" )]
		[  XmlElement( ElementName = "UserAttId"   )]
		public string gxTpr_Userattid
		{
			get {
				return gxTv_SdtUser_Attribute_Userattid ;
			}

			set {
				gxTv_SdtUser_Attribute_Userattid = value;
				gxTv_SdtUser_Attribute_Modified = 1;
			}
		}




		[  SoapElement( ElementName = "UserAttIsMV" )]
		[  XmlElement( ElementName = "UserAttIsMV"   )]
		public bool gxTpr_Userattismv
		{
			get {
				return gxTv_SdtUser_Attribute_Userattismv ;
			}

			set {
				gxTv_SdtUser_Attribute_Userattismv = value;
				gxTv_SdtUser_Attribute_Modified = 1;
			}
		}




		/// <summary>
		/// Assigning any value, even an empty string, sets the null indicator _N back to 0 before
		/// storing the value and setting Modified.
		/// </summary>
		[  SoapElement( ElementName = "UserAttVal" )]
		[  XmlElement( ElementName = "UserAttVal"   )]
		public string gxTpr_Userattval
		{
			get {
				return gxTv_SdtUser_Attribute_Userattval ;
			}

			set {
				gxTv_SdtUser_Attribute_Userattval_N = 0;
				gxTv_SdtUser_Attribute_Userattval = value;
				gxTv_SdtUser_Attribute_Modified = 1;
			}
		}

		/// <summary>
		/// Marks the value as null by setting _N to 1 and clearing the string. Modified is left
		/// unchanged.
		/// </summary>
		public void gxTv_SdtUser_Attribute_Userattval_SetNull()
		{
			gxTv_SdtUser_Attribute_Userattval_N = 1;
			gxTv_SdtUser_Attribute_Userattval = "";
		}

		/// <summary>
		/// Returns false whatever _N holds; the null state set by SetNull is kept only in
		/// gxTpr_Userattval_N.
		/// </summary>
		public bool gxTv_SdtUser_Attribute_Userattval_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// This is the view of the collection that XmlSerializer uses. It is written as an array
		/// named "MultiValue" whose items are SdtUser_Attribute_MultiValue elements named
		/// "User.Attribute.MultiValue". ToXml hides it when includeState is false.
		/// </summary>
		[  SoapElement( ElementName = "MultiValue" )]
		[  XmlArray( ElementName = "MultiValue"  )]
		[  XmlArrayItemAttribute( Type= typeof( SdtUser_Attribute_MultiValue ), ElementName= "User.Attribute.MultiValue"  , IsNullable=false)]

		public GxSilentTrnGridCollection gxTpr_Multivalue_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtUser_Attribute_Multivalue == null )
				{
					gxTv_SdtUser_Attribute_Multivalue = new GxSilentTrnGridCollection( context, "User.Attribute.MultiValue", "", "SdtUser_Attribute_MultiValue", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtUser_Attribute_Multivalue ;
			}

			set {
				if ( gxTv_SdtUser_Attribute_Multivalue == null )
				{
					gxTv_SdtUser_Attribute_Multivalue = new GxSilentTrnGridCollection( context, "User.Attribute.MultiValue", "", "SdtUser_Attribute_MultiValue", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtUser_Attribute_Multivalue = value;
				gxTv_SdtUser_Attribute_Modified = 1;
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP serialization. The getter never returns null, because it
		/// creates an empty collection on demand.
		/// </summary>
		[  XmlIgnore]
		[   SoapIgnore]
		public GxSilentTrnGridCollection gxTpr_Multivalue
		{
			get {
				if ( gxTv_SdtUser_Attribute_Multivalue == null )
				{
					gxTv_SdtUser_Attribute_Multivalue = new GxSilentTrnGridCollection( context, "User.Attribute.MultiValue", "", "SdtUser_Attribute_MultiValue", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtUser_Attribute_Multivalue ;
			}

			set {
				gxTv_SdtUser_Attribute_Multivalue = value;
				gxTv_SdtUser_Attribute_Modified = 1;
			}
		}

		/// <summary>
		/// Drops the collection reference. The next read through either getter creates a new empty
		/// collection.
		/// </summary>
		public void gxTv_SdtUser_Attribute_Multivalue_SetNull()
		{
			gxTv_SdtUser_Attribute_Multivalue = null ;
		}

		/// <summary>
		/// True only while the field is null, so reading gxTpr_Multivalue first turns the result to
		/// false.
		/// </summary>
		public bool gxTv_SdtUser_Attribute_Multivalue_IsNull()
		{
			if ( gxTv_SdtUser_Attribute_Multivalue == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Derives from SdtUser_Attribute_MultiValue and adds only a parameterless constructor that
		/// calls the base constructor.
		/// </summary>
		public class gxTv_SdtUser_Attribute_Multivalue_SdtUser_Attribute_MultiValue_80compatibility : Jalnora.Security.API.SdtUser_Attribute_MultiValue
		{
			public gxTv_SdtUser_Attribute_Multivalue_SdtUser_Attribute_MultiValue_80compatibility() : base()
			{
			}

		}

		/// <summary>
		/// Unlike most setters, assigning Mode does not change Modified.
		/// </summary>
		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtUser_Attribute_Mode ;
			}

			set {
				gxTv_SdtUser_Attribute_Mode = value;
			}
		}

		public void gxTv_SdtUser_Attribute_Mode_SetNull()
		{
			gxTv_SdtUser_Attribute_Mode = "";
		}

		public bool gxTv_SdtUser_Attribute_Mode_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Stores the value as given. This is the only setter that can bring Modified back to 0, as
		/// the SetNull below also does.
		/// </summary>
		[  SoapElement( ElementName = "Modified" )]
		[  XmlElement( ElementName = "Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtUser_Attribute_Modified ;
			}

			set {
				gxTv_SdtUser_Attribute_Modified = value;
			}
		}

		public void gxTv_SdtUser_Attribute_Modified_SetNull()
		{
			gxTv_SdtUser_Attribute_Modified = 0;
		}

		public bool gxTv_SdtUser_Attribute_Modified_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Assigning Initialized also sets Modified to 1.
		/// </summary>
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtUser_Attribute_Initialized ;
			}

			set {
				gxTv_SdtUser_Attribute_Initialized = value;
				gxTv_SdtUser_Attribute_Modified = 1;
			}
		}

		public void gxTv_SdtUser_Attribute_Initialized_SetNull()
		{
			gxTv_SdtUser_Attribute_Initialized = 0;
		}

		public bool gxTv_SdtUser_Attribute_Initialized_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Like the other "_Z" properties, it is serialized only with state, and its setter sets
		/// Modified to 1.
		/// </summary>
		[  SoapElement( ElementName = "UserAttId_Z" )]
		[  XmlElement( ElementName = "UserAttId_Z"   )]
		public string gxTpr_Userattid_Z
		{
			get {
				return gxTv_SdtUser_Attribute_Userattid_Z ;
			}

			set {
				gxTv_SdtUser_Attribute_Userattid_Z = value;
				gxTv_SdtUser_Attribute_Modified = 1;
			}
		}

		public void gxTv_SdtUser_Attribute_Userattid_Z_SetNull()
		{
			gxTv_SdtUser_Attribute_Userattid_Z = "";
		}

		public bool gxTv_SdtUser_Attribute_Userattid_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "UserAttIsMV_Z" )]
		[  XmlElement( ElementName = "UserAttIsMV_Z"   )]
		public bool gxTpr_Userattismv_Z
		{
			get {
				return gxTv_SdtUser_Attribute_Userattismv_Z ;
			}

			set {
				gxTv_SdtUser_Attribute_Userattismv_Z = value;
				gxTv_SdtUser_Attribute_Modified = 1;
			}
		}

		public void gxTv_SdtUser_Attribute_Userattismv_Z_SetNull()
		{
			gxTv_SdtUser_Attribute_Userattismv_Z = false;
		}

		public bool gxTv_SdtUser_Attribute_Userattismv_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "UserAttVal_Z" )]
		[  XmlElement( ElementName = "UserAttVal_Z"   )]
		public string gxTpr_Userattval_Z
		{
			get {
				return gxTv_SdtUser_Attribute_Userattval_Z ;
			}

			set {
				gxTv_SdtUser_Attribute_Userattval_Z = value;
				gxTv_SdtUser_Attribute_Modified = 1;
			}
		}

		public void gxTv_SdtUser_Attribute_Userattval_Z_SetNull()
		{
			gxTv_SdtUser_Attribute_Userattval_Z = "";
		}

		public bool gxTv_SdtUser_Attribute_Userattval_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Null indicator for UserAttVal. SetNull on the value sets it to 1, and assigning a value
		/// sets it to 0.
		/// </summary>
		[  SoapElement( ElementName = "UserAttVal_N" )]
		[  XmlElement( ElementName = "UserAttVal_N"   )]
		public short gxTpr_Userattval_N
		{
			get {
				return gxTv_SdtUser_Attribute_Userattval_N ;
			}

			set {
				gxTv_SdtUser_Attribute_Userattval_N = value;
				gxTv_SdtUser_Attribute_Modified = 1;
			}
		}

		/// <summary>
		/// Sets the indicator to 0, which is the not-null state for the value.
		/// </summary>
		public void gxTv_SdtUser_Attribute_Userattval_N_SetNull()
		{
			gxTv_SdtUser_Attribute_Userattval_N = 0;
		}

		public bool gxTv_SdtUser_Attribute_Userattval_N_IsNull()
		{
			return false ;
		}



		/// <summary>
		/// Resets the three strings, the "_Z" strings, the multi-value flag and sTagName. Modified,
		/// Initialized, _N, the "_Z" flag and the collection are left as they are; on a new object
		/// they are 0, false and null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUser_Attribute_Userattid = "";
			gxTv_SdtUser_Attribute_Userattval = "";
			gxTv_SdtUser_Attribute_Mode = "";
			gxTv_SdtUser_Attribute_Userattid_Z = "";
			gxTv_SdtUser_Attribute_Userattval_Z = "";
			gxTv_SdtUser_Attribute_Userattismv = false;
			sTagName = "";
			return  ;
		}



		#region Declaration

		/// <summary>
		/// Shared by every instance and read only by JsonMap.
		/// </summary>
		private static Hashtable mapper;

		/// <summary>
		/// Starts as null and is created on demand by the getters or by readxml. ObjectCollection
		/// names SdtUser_Attribute_MultiValue as the item type.
		/// </summary>
		[ObjectCollection(ItemType=typeof(SdtUser_Attribute_MultiValue ))]
		GxSilentTrnGridCollection	gxTv_SdtUser_Attribute_Multivalue=null ;
		private short gxTv_SdtUser_Attribute_Modified;
		private short gxTv_SdtUser_Attribute_Initialized;
		private short gxTv_SdtUser_Attribute_Userattval_N;
		private String gxTv_SdtUser_Attribute_Userattid ;
		private String gxTv_SdtUser_Attribute_Mode ;
		private String gxTv_SdtUser_Attribute_Userattid_Z ;



		/// <summary>
		/// Working values for readxml. They are reset at the start of each call or pass, so they
		/// carry nothing between calls.
		/// </summary>
		private short readOk;
		private short nOutParmCount ;
		private bool gxTv_SdtUser_Attribute_Userattismv ;
		private String sTagName;
		private bool gxTv_SdtUser_Attribute_Userattismv_Z ;
		private String gxTv_SdtUser_Attribute_Userattval ;
		private String gxTv_SdtUser_Attribute_Userattval_Z ;
		/// <summary>
		/// Set only by the context constructor; after the parameterless constructor it stays null.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly;
		#endregion
	}
}
