/*
 * Holds one "Repository.Property" record: an id, a token and a value, plus state fields (Mode,
 * Modified, Initialized), three copies of the data fields suffixed _Z, and a null flag for the
 * value. Data enters and leaves in three ways: the framework XmlSerializer (ToXml and FromXml),
 * the streaming GeneXus reader and writer (readxml and writexml), and JSON (ToJSON through the
 * inherited AddObjectProperty). In ToXml, writexml and ToJSON, an includeState flag decides
 * whether the seven state fields travel with the three data fields. The property setters are the
 * shared path that raises the Modified flag, so any code that copies values through them also
 * changes Modified.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="Repository.Property")]
	[XmlType(TypeName="Repository.Property" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRepository_Property : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// The parameterless constructor is the one XmlSerializer uses, and FromXml relies on it
		/// too. It leaves context unset, but readxml's error branch writes to context.sSOAPErrMsg,
		/// so streaming reads need an instance built with the context constructor.
		/// </summary>
		public SdtRepository_Property( )
		{
			/* Constructor for serialization */
			gxTv_SdtRepository_Property_Reppropid = "";
			gxTv_SdtRepository_Property_Repproptoken = "";
			gxTv_SdtRepository_Property_Reppropval = "";
			gxTv_SdtRepository_Property_Mode = "";
			gxTv_SdtRepository_Property_Reppropid_Z = "";
			gxTv_SdtRepository_Property_Repproptoken_Z = "";
			gxTv_SdtRepository_Property_Reppropval_Z = "";
		}

		/// <summary>
		/// Keeps the context that readxml appends error text to, then runs initialize so every
		/// string field starts empty rather than null.
		/// </summary>
		public SdtRepository_Property(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Static, so all instances share one table, created on the first JsonMap call.
		/// </summary>
		static private System.Collections.Hashtable mapper;
		/// <summary>
		/// Nothing shown adds entries to the table, and a Hashtable indexer returns null for a
		/// missing key, so every lookup here yields null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];
		}

		/// <summary>
		/// Builds a new PrireNor on every call. The key is composite (RepPropId plus RepPropToken)
		/// and the single foreign key is RepId with an empty map, both passed as JSON array text.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Property");
			metadata.Set("BT", "RepositoryProp");
			metadata.Set("PK", "[ \"RepPropId\",\"RepPropToken\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

		/// <summary>
		/// When includeState is false, the overrides mark all seven state properties XmlIgnore, so
		/// only RepPropId, RepPropToken and RepPropVal are emitted. Otherwise every public property
		/// is serialized.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string value;
             System.Xml.Serialization.XmlSerializer x;
			if (!includeState)
			{
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes attributes = new XmlAttributes();
				attributes.XmlIgnore = true;
				overrides.Add(this.GetType(), "gxTpr_Mode",attributes);
				overrides.Add(this.GetType(), "gxTpr_Modified",attributes);
				overrides.Add(this.GetType(), "gxTpr_Initialized",attributes);
				overrides.Add(this.GetType(), "gxTpr_Reppropid_Z",attributes);
				overrides.Add(this.GetType(), "gxTpr_Repproptoken_Z",attributes);
				overrides.Add(this.GetType(), "gxTpr_Reppropval_Z",attributes);
				overrides.Add(this.GetType(), "gxTpr_Reppropval_N",attributes);
				x = new XmlSerializer(this.GetType(), overrides, new Type[0], null, sNameSpace);
			}
			else
			{
				x = new XmlSerializer(this.GetType(), sNameSpace);
			}

			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            System.IO.MemoryStream stream = memoryStream;
			XmlWriterSettings settings = new XmlWriterSettings();
            // With includeHeader false, the output has no leading XML declaration.
            settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Binding sNameSpace to the empty prefix makes it the default namespace, so the
			// elements come out without a prefix.
			ns.Add(String.Empty, sNameSpace);
			x.Serialize(writer, this, ns);

			// The stream must be rewound to the start; the writer has left its position at the
			// end, and ReadToEnd from there would return an empty string.
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			value = streamReader.ReadToEnd();
			memoryStream.Close();
			return value ;
		}

		/// <summary>
		/// An empty or all-whitespace string returns early and leaves the object unchanged.
		/// Deserialization always uses the fixed namespace "jalnora.security", whatever namespace
		/// ToXml was given.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
           SdtRepository_Property swrecobj;
			XmlSerializer xs = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			swrecobj = (SdtRepository_Property)(xs.Deserialize(sr));
			sr.Close();

			SdtRepository_Property obj = this;

			obj.gxTpr_Reppropid = swrecobj.gxTpr_Reppropid  ;
			obj.gxTpr_Repproptoken = swrecobj.gxTpr_Repproptoken  ;
			obj.gxTpr_Reppropval = swrecobj.gxTpr_Reppropval  ;
			obj.gxTpr_Mode = swrecobj.gxTpr_Mode  ;
			obj.gxTpr_Modified = swrecobj.gxTpr_Modified  ;
			obj.gxTpr_Initialized = swrecobj.gxTpr_Initialized  ;
			obj.gxTpr_Reppropid_Z = swrecobj.gxTpr_Reppropid_Z  ;
			obj.gxTpr_Repproptoken_Z = swrecobj.gxTpr_Repproptoken_Z  ;
			obj.gxTpr_Reppropval_Z = swrecobj.gxTpr_Reppropval_Z  ;
			obj.gxTpr_Reppropval_N = swrecobj.gxTpr_Reppropval_N  ;
		}

		/// <summary>
		/// A simple element is not read into and returns 1. Otherwise the method walks the children
		/// until it comes back to the outer tag. In each pass it tests the ten known names in
		/// order, and each match stores the value and advances, so several consecutive fields can
		/// be consumed in one pass.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short isSuccessful = 1;
			// The outer tag name is saved first because the loop condition compares against it to
			// find where this record ends.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
            isSuccessful = oReader.Read();
			nOutParmCount = 0;
			while ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0  || oReader.NodeType == 1 ) && (isSuccessful > 0) )
			{
				readOk = 0;
				if (StringUtil.StrCmp2(oReader.LocalName, "RepPropId") )
				{
				gxTv_SdtRepository_Property_Reppropid = oReader.Value;
				// A field counts as read only if the previous Read succeeded. A failed Read leaves
				// readOk at 0 unless a later name matches.
				if ( isSuccessful > 0 )
				{
					readOk = 1;
				}
				isSuccessful = oReader.Read();
				}
				if (StringUtil.StrCmp2(oReader.LocalName, "RepPropToken") )
				{
				gxTv_SdtRepository_Property_Repproptoken = oReader.Value;
				if ( isSuccessful > 0 )
				{
					readOk = 1;
				}
				isSuccessful = oReader.Read();
				}
				if (StringUtil.StrCmp2(oReader.LocalName, "RepPropVal") )
				{
				gxTv_SdtRepository_Property_Reppropval = oReader.Value;
				if ( isSuccessful > 0 )
				{
					readOk = 1;
				}
				isSuccessful = oReader.Read();
				}
				if (StringUtil.StrCmp2(oReader.LocalName, "Mode") )
				{
				gxTv_SdtRepository_Property_Mode = oReader.Value;
				if ( isSuccessful > 0 )
				{
					readOk = 1;
				}
				isSuccessful = oReader.Read();
				}
				if (StringUtil.StrCmp2(oReader.LocalName, "Modified") )
				{
				// Numeric fields parse with "." as the decimal separator and are then cast to
				// short.
				gxTv_SdtRepository_Property_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
				if ( isSuccessful > 0 )
				{
					readOk = 1;
				}
				isSuccessful = oReader.Read();
				}
				if (StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
				{
				gxTv_SdtRepository_Property_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
				if ( isSuccessful > 0 )
				{
					readOk = 1;
				}
				isSuccessful = oReader.Read();
				}
				if (StringUtil.StrCmp2(oReader.LocalName, "RepPropId_Z") )
				{
				gxTv_SdtRepository_Property_Reppropid_Z = oReader.Value;
				if ( isSuccessful > 0 )
				{
					readOk = 1;
				}
				isSuccessful = oReader.Read();
				}
				if (StringUtil.StrCmp2(oReader.LocalName, "RepPropToken_Z") )
				{
				gxTv_SdtRepository_Property_Repproptoken_Z = oReader.Value;
				if ( isSuccessful > 0 )
				{
					readOk = 1;
				}
				isSuccessful = oReader.Read();
				}
				if (StringUtil.StrCmp2(oReader.LocalName, "RepPropVal_Z") )
				{
				gxTv_SdtRepository_Property_Reppropval_Z = oReader.Value;
				if ( isSuccessful > 0 )
				{
					readOk = 1;
				}
				isSuccessful = oReader.Read();
				}
				if (StringUtil.StrCmp2(oReader.LocalName, "RepPropVal_N") )
				{
				gxTv_SdtRepository_Property_Reppropval_N = (short)(NumberUtil.Val( oReader.Value, "."));
				if ( isSuccessful > 0 )
				{
					readOk = 1;
				}
				isSuccessful = oReader.Read();
				}
				// nOutParmCount counts passes through the loop, and the error branch uses it as a
				// position.
				nOutParmCount = (short)(nOutParmCount + 1);
				// A pass in which no known name matched ends the read. The raw XML is added to the
				// message, and the negated pass count stops the loop. Example: an unknown element
				// in the third pass returns -3.
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
					isSuccessful = (short)(nOutParmCount*-1);
				}
			}
			}
			return isSuccessful;
		}

		/// <summary>
		/// This overload always includes the state fields.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A null, empty or blank name falls back to the record's own element name.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "Repository.Property";
			}
			oWriter.WriteStartElement(sName);
			// A namespace prefixed with the 10-character marker "[*:nosend]" suppresses xmlns on
			// the outer element, and the marker is stripped. For example,
			// "[*:nosend]jalnora.security" becomes "jalnora.security", so no xmlns attributes
			// are written at all.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// String values are right-trimmed before writing, so trailing spaces are lost on a
			// round trip.
			oWriter.WriteElement("RepPropId", StringUtil.RTrim( gxTv_SdtRepository_Property_Reppropid));
			// Each child element gets its own xmlns only when the effective namespace differs from
			// "jalnora.security". This keeps the children in that namespace whatever the outer
			// element uses.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RepPropToken", StringUtil.RTrim( gxTv_SdtRepository_Property_Repproptoken));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RepPropVal", StringUtil.RTrim( gxTv_SdtRepository_Property_Reppropval));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// With sIncludeState false, only the three data elements are written, which matches
			// what ToXml emits when includeState is false.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtRepository_Property_Mode));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Short values are formatted with Str at width 4 and no decimals, then trimmed.
				// Example: Modified 1 is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Property_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Property_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("RepPropId_Z", StringUtil.RTrim( gxTv_SdtRepository_Property_Reppropid_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("RepPropToken_Z", StringUtil.RTrim( gxTv_SdtRepository_Property_Repproptoken_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("RepPropVal_Z", StringUtil.RTrim( gxTv_SdtRepository_Property_Reppropval_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The null flag is formatted at width 1, since it holds 0 or 1.
				oWriter.WriteElement("RepPropVal_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepository_Property_Reppropval_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// This overload always includes the state fields.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// With includeState false, only the three data keys are added, matching the XML forms.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RepPropId", gxTv_SdtRepository_Property_Reppropid, false);

			AddObjectProperty("RepPropToken", gxTv_SdtRepository_Property_Repproptoken, false);

			AddObjectProperty("RepPropVal", gxTv_SdtRepository_Property_Reppropval, false);

			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtRepository_Property_Mode, false);

				AddObjectProperty("Modified", gxTv_SdtRepository_Property_Modified, false);

				AddObjectProperty("Initialized", gxTv_SdtRepository_Property_Initialized, false);

				AddObjectProperty("RepPropId_Z", gxTv_SdtRepository_Property_Reppropid_Z, false);

				AddObjectProperty("RepPropToken_Z", gxTv_SdtRepository_Property_Repproptoken_Z, false);

				AddObjectProperty("RepPropVal_Z", gxTv_SdtRepository_Property_Reppropval_Z, false);

				AddObjectProperty("RepPropVal_N", gxTv_SdtRepository_Property_Reppropval_N, false);

			}
			return;
		}

		[  SoapElement( ElementName = "RepPropId" )]
		[  XmlElement( ElementName = "RepPropId"   )]
		public string gxTpr_Reppropid
		{
			get {
				return gxTv_SdtRepository_Property_Reppropid ;
			}

			// Each data setter sets Modified to 1, even when the new value equals the old one.
			set {
				gxTv_SdtRepository_Property_Reppropid = (string)(value);
				gxTv_SdtRepository_Property_Modified = 1;
				return  ;
			}
		}

		[  SoapElement( ElementName = "RepPropToken" )]
		[  XmlElement( ElementName = "RepPropToken"   )]
		public string gxTpr_Repproptoken
		{
			get {
				return gxTv_SdtRepository_Property_Repproptoken ;
			}

			set {
				gxTv_SdtRepository_Property_Repproptoken = (string)(value);
				gxTv_SdtRepository_Property_Modified = 1;
				return  ;
			}
		}

		[  SoapElement( ElementName = "RepPropVal" )]
		[  XmlElement( ElementName = "RepPropVal"   )]
		public string gxTpr_Reppropval
		{
			get {
				return gxTv_SdtRepository_Property_Reppropval ;
			}

			// Assigning any value, including an empty string, clears the null flag before storing.
			set {
				gxTv_SdtRepository_Property_Reppropval_N = 0;
				gxTv_SdtRepository_Property_Reppropval = (string)(value);
				gxTv_SdtRepository_Property_Modified = 1;
				return  ;
			}
		}

		/// <summary>
		/// Marks the value null by setting _N to 1 and emptying the string. Calling the setter
		/// afterwards resets _N to 0.
		/// </summary>
		public void gxTv_SdtRepository_Property_Reppropval_SetNull()
		{
			gxTv_SdtRepository_Property_Reppropval_N = 1;
			gxTv_SdtRepository_Property_Reppropval = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Property_Reppropval_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtRepository_Property_Mode ;
			}

			// Unlike the data setters, the Mode setter does not touch Modified.
			set {
				gxTv_SdtRepository_Property_Mode = (string)(value);
				return  ;
			}
		}

		public void gxTv_SdtRepository_Property_Mode_SetNull()
		{
			gxTv_SdtRepository_Property_Mode = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Property_Mode_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Modified" )]
		[  XmlElement( ElementName = "Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtRepository_Property_Modified ;
			}

			// Assigning Modified directly is the only setter path that can set it back to 0. Every
			// other setter except Mode forces it to 1.
			set {
				gxTv_SdtRepository_Property_Modified = (short)(value);
				return  ;
			}
		}

		public void gxTv_SdtRepository_Property_Modified_SetNull()
		{
			gxTv_SdtRepository_Property_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Property_Modified_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtRepository_Property_Initialized ;
			}

			// Setting Initialized also marks the object modified.
			set {
				gxTv_SdtRepository_Property_Initialized = (short)(value);
				gxTv_SdtRepository_Property_Modified = 1;
				return  ;
			}
		}

		public void gxTv_SdtRepository_Property_Initialized_SetNull()
		{
			gxTv_SdtRepository_Property_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Property_Initialized_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "RepPropId_Z" )]
		[  XmlElement( ElementName = "RepPropId_Z"   )]
		public string gxTpr_Reppropid_Z
		{
			get {
				return gxTv_SdtRepository_Property_Reppropid_Z ;
			}

			set {
				gxTv_SdtRepository_Property_Reppropid_Z = (string)(value);
				gxTv_SdtRepository_Property_Modified = 1;
				return  ;
			}
		}

		public void gxTv_SdtRepository_Property_Reppropid_Z_SetNull()
		{
			gxTv_SdtRepository_Property_Reppropid_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Property_Reppropid_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "RepPropToken_Z" )]
		[  XmlElement( ElementName = "RepPropToken_Z"   )]
		public string gxTpr_Repproptoken_Z
		{
			get {
				return gxTv_SdtRepository_Property_Repproptoken_Z ;
			}

			set {
				gxTv_SdtRepository_Property_Repproptoken_Z = (string)(value);
				gxTv_SdtRepository_Property_Modified = 1;
				return  ;
			}
		}

		public void gxTv_SdtRepository_Property_Repproptoken_Z_SetNull()
		{
			gxTv_SdtRepository_Property_Repproptoken_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Property_Repproptoken_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "RepPropVal_Z" )]
		[  XmlElement( ElementName = "RepPropVal_Z"   )]
		public string gxTpr_Reppropval_Z
		{
			get {
				return gxTv_SdtRepository_Property_Reppropval_Z ;
			}

			set {
				gxTv_SdtRepository_Property_Reppropval_Z = (string)(value);
				gxTv_SdtRepository_Property_Modified = 1;
				return  ;
			}
		}

		public void gxTv_SdtRepository_Property_Reppropval_Z_SetNull()
		{
			gxTv_SdtRepository_Property_Reppropval_Z = "";
			return  ;
		}

		public bool gxTv_SdtRepository_Property_Reppropval_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "RepPropVal_N" )]
		[  XmlElement( ElementName = "RepPropVal_N"   )]
		public short gxTpr_Reppropval_N
		{
			get {
				return gxTv_SdtRepository_Property_Reppropval_N ;
			}

			set {
				gxTv_SdtRepository_Property_Reppropval_N = (short)(value);
				gxTv_SdtRepository_Property_Modified = 1;
				return  ;
			}
		}

		public void gxTv_SdtRepository_Property_Reppropval_N_SetNull()
		{
			gxTv_SdtRepository_Property_Reppropval_N = 0;
			return  ;
		}

		public bool gxTv_SdtRepository_Property_Reppropval_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Only the strings and sTagName are reset. Modified, Initialized and _N keep their values,
		/// so calling this on a used instance does not clear those flags.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRepository_Property_Reppropid = "";
			gxTv_SdtRepository_Property_Repproptoken = "";
			gxTv_SdtRepository_Property_Reppropval = "";
			gxTv_SdtRepository_Property_Mode = "";
			gxTv_SdtRepository_Property_Reppropid_Z = "";
			gxTv_SdtRepository_Property_Repproptoken_Z = "";
			gxTv_SdtRepository_Property_Reppropval_Z = "";
            sTagName = "";
			return  ;
		}

		/// <summary>
		/// Modified is 0 on a new instance and becomes 1 through almost every setter.
		/// </summary>
		private short gxTv_SdtRepository_Property_Modified;
		 private short gxTv_SdtRepository_Property_Initialized;
		 /// <summary>
		 /// The null flag for RepPropVal: 1 after the SetNull method, 0 after any value is
		 /// assigned.
		 /// </summary>
		 private short gxTv_SdtRepository_Property_Reppropval_N;

		 /// <summary>
		 /// readOk and nOutParmCount are working values for readxml, kept as fields rather than
		 /// locals. Every readxml call resets them before use.
		 /// </summary>
		 private short readOk;
		 private short nOutParmCount;
		 private string gxTv_SdtRepository_Property_Reppropid;
		 private string gxTv_SdtRepository_Property_Repproptoken;
		 private string gxTv_SdtRepository_Property_Mode;
		 private string gxTv_SdtRepository_Property_Reppropid_Z;
		 private string gxTv_SdtRepository_Property_Repproptoken_Z;
		 private string sTagName;	
		 private string gxTv_SdtRepository_Property_Reppropval;
		 private string gxTv_SdtRepository_Property_Reppropval_Z;
		 private System.Reflection.Assembly constructorCallingAssembly;

	}
}
