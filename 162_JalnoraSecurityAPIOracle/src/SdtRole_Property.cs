/*
 * Holds one role property row (id, token and value) together with its edit state: a mode string,
 * modified and initialized flags, _Z copies of the three data fields, and a null indicator for the
 * value. The row moves to and from XML in two ways: ToXml/FromXml go through the .NET
 * XmlSerializer and the gxTpr_ properties, while readxml/writexml stream element by element
 * through the GeneXus reader and writer. ToJSON emits the same fields as object properties. Most
 * setters set the modified flag to 1, so edits made through properties mark the row as changed.
 * SdtRole_RESTInterface wraps an SdtRole for DataContract REST, exposing numbers and dates as
 * strings and its Lng and Prop child collections through wrapper collections.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Resources;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The element name "Role.Property" is also the name writexml falls back to when no name is
	/// given, and the type namespace matches the default namespace that FromXml deserializes with.
	/// </summary>
	[XmlRoot(ElementName = "Role.Property")]
	[XmlType(TypeName = "Role.Property" , Namespace = "jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRole_Property : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// The XmlSerializer needs this public parameterless constructor. It empties the same
		/// string fields as initialize, but leaves context unset and sTagName null; readxml assigns
		/// sTagName before it reads it.
		/// </summary>
		public SdtRole_Property()
		{
			gxTv_SdtRole_Property_Rolepropid = "";
			gxTv_SdtRole_Property_Roleproptoken = "";
			gxTv_SdtRole_Property_Rolepropvalue = "";
			gxTv_SdtRole_Property_Mode = "";
			gxTv_SdtRole_Property_Rolepropid_Z = "";
			gxTv_SdtRole_Property_Roleproptoken_Z = "";
			gxTv_SdtRole_Property_Rolepropvalue_Z = "";
		}

		/// <summary>
		/// Records the calling assembly, then runs initialize, which also resets sTagName.
		/// </summary>
		public SdtRole_Property(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}



		/// <summary>
		/// mapper is private and no entries are added to it anywhere in this class, so a lookup of
		/// any key returns null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		/// <summary>
		/// Builds a new metadata set on each call. The primary key is the pair RolePropId and
		/// RolePropToken, and each key list is passed as JSON array text.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Property");
			metadata.Set("BT", "RoleProp");
			metadata.Set("PK", "[ \"RolePropId\",\"RolePropToken\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"RoleId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

		public override String ToXml(bool includeHeader, bool includeState, String name, String sNameSpace)
		{
			String stringXml;
			XmlSerializer serializer;

			// Without state, the seven state properties (Mode, Modified, Initialized, the three _Z
			// copies and RolePropValue_N) are marked XmlIgnore through one shared XmlAttributes,
			// so only the three data elements are written.
			if (!includeState)
			{
				XmlAttributeOverrides atts = new XmlAttributeOverrides();
				XmlAttributes attributes = new XmlAttributes();
				attributes.XmlIgnore = true;

				atts.Add(this.GetType(), "gxTpr_Mode", attributes);
				atts.Add(this.GetType(), "gxTpr_Modified", attributes);
				atts.Add(this.GetType(), "gxTpr_Initialized", attributes);
				atts.Add(this.GetType(), "gxTpr_Rolepropid_Z", attributes);
				atts.Add(this.GetType(), "gxTpr_Roleproptoken_Z", attributes);
				atts.Add(this.GetType(), "gxTpr_Rolepropvalue_Z", attributes);
				atts.Add(this.GetType(), "gxTpr_Rolepropvalue_N", attributes);

				serializer = new XmlSerializer(base.GetType(), atts, new Type[] {}, null, sNameSpace);
			}
			else
			{
				serializer = new XmlSerializer(base.GetType(), sNameSpace);
			}

			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			System.Xml.XmlWriter xmlWriter;
			System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
			// The XML declaration is written only when includeHeader is true.
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			xmlWriter = System.Xml.XmlWriter.Create(ms, xmlWriterSettings);

			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes it the default namespace of the output,
			// and the explicit namespace list keeps the serializer from adding its own prefix
			// declarations.
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this, ns);

			// Serialization leaves the stream position at its end; without rewinding, ReadToEnd
			// would return an empty string.
			ms.Seek(0, System.IO.SeekOrigin.Begin);

			System.IO.StreamReader reader = new System.IO.StreamReader(ms);

			stringXml = reader.ReadToEnd();
			ms.Close();
			return stringXml;

		}


		public override void FromXml(String s, String name)
		{
			// Input that is empty or only whitespace leaves every field unchanged.
			if (s.Trim().Length == 0)
				return;

			// The namespace is fixed to "jalnora.security", so the XML must use it for its
			// elements to bind.
			XmlSerializer serializer = new XmlSerializer(base.GetType(), "jalnora.security");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			SdtRole_Property deserializedSdt;
			deserializedSdt = (SdtRole_Property)serializer.Deserialize(reader);
			reader.Close();
			
			this.gxTpr_Rolepropid = deserializedSdt.gxTpr_Rolepropid;
			this.gxTpr_Roleproptoken = deserializedSdt.gxTpr_Roleproptoken;
			this.gxTpr_Rolepropvalue = deserializedSdt.gxTpr_Rolepropvalue;
			this.gxTpr_Mode = deserializedSdt.gxTpr_Mode;
			this.gxTpr_Modified = deserializedSdt.gxTpr_Modified;
			this.gxTpr_Initialized = deserializedSdt.gxTpr_Initialized;
			this.gxTpr_Rolepropid_Z = deserializedSdt.gxTpr_Rolepropid_Z;
			this.gxTpr_Roleproptoken_Z = deserializedSdt.gxTpr_Roleproptoken_Z;
			this.gxTpr_Rolepropvalue_Z = deserializedSdt.gxTpr_Rolepropvalue_Z;
			this.gxTpr_Rolepropvalue_N = deserializedSdt.gxTpr_Rolepropvalue_N;
		}

		/// <summary>
		/// Returns 1 when the element has no children, a positive read result when all children
		/// matched, or a negative count when a child did not match.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short GXSoapError = 1;

			// Keeps the opening tag name so the loop can tell when it has reached the matching
			// closing node.
			sTagName = oReader.Name;

			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop runs while the current name differs from the opening tag, or the node
				// type is 1, and no error code has been set. A node that has the tag's name but a
				// different type ends it.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (GXSoapError > 0))
				{
					// Each pass starts unmatched. The checks below are not else-if, so after one
					// branch advances the reader, the next checks test the new node in the same
					// pass.
					readOk = 0;
					if (StringUtil.StrCmp2(oReader.LocalName, "RolePropId"))
					{
						gxTv_SdtRole_Property_Rolepropid = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RolePropToken"))
					{
						gxTv_SdtRole_Property_Roleproptoken = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RolePropValue"))
					{
						gxTv_SdtRole_Property_Rolepropvalue = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Mode"))
					{
						gxTv_SdtRole_Property_Mode = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Modified"))
					{
						// Numeric children are parsed with "." as the decimal separator and then
						// cast to short.
						gxTv_SdtRole_Property_Modified = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Initialized"))
					{
						gxTv_SdtRole_Property_Initialized = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RolePropId_Z"))
					{
						gxTv_SdtRole_Property_Rolepropid_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RolePropToken_Z"))
					{
						gxTv_SdtRole_Property_Roleproptoken_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RolePropValue_Z"))
					{
						gxTv_SdtRole_Property_Rolepropvalue_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "RolePropValue_N"))
					{
						gxTv_SdtRole_Property_Rolepropvalue_N = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts loop passes, and the error code is built from it.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matches no known name appends the tag and the raw XML to the
					// context's SOAP error message. The code becomes minus the pass count, for
					// example -3 on the third pass, which ends the loop.
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError;
		}



		/// <summary>
		/// The short overload always includes the state elements.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{

			// A null, empty or spaces-only name falls back to "Role.Property".
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "Role.Property";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" suppresses the
			// xmlns attribute. The marker is then removed: "[*:nosend]jalnora.security" becomes
			// "jalnora.security", so the children below get no xmlns either.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// String values lose their trailing spaces before they are written.
			oWriter.WriteElement("RolePropId", StringUtil.RTrim( gxTv_SdtRole_Property_Rolepropid));
			// A child gets its own xmlns only when the parent namespace differs from
			// "jalnora.security".
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("RolePropToken", StringUtil.RTrim( gxTv_SdtRole_Property_Roleproptoken));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("RolePropValue", StringUtil.RTrim( gxTv_SdtRole_Property_Rolepropvalue));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			// The state elements written here are the same seven that ToXml drops when it excludes
			// state.
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtRole_Property_Mode));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
				// Flags are formatted with Str to a width of 4 and no decimals, then trimmed, so
				// the value 1 is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Property_Modified), 4, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Property_Initialized), 4, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("RolePropId_Z", StringUtil.RTrim( gxTv_SdtRole_Property_Rolepropid_Z));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("RolePropToken_Z", StringUtil.RTrim( gxTv_SdtRole_Property_Roleproptoken_Z));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
				oWriter.WriteElement("RolePropValue_Z", StringUtil.RTrim( gxTv_SdtRole_Property_Rolepropvalue_Z));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
				// The null indicator uses a width of 1.
				oWriter.WriteElement("RolePropValue_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRole_Property_Rolepropvalue_N), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}


      

      /// <summary>
      /// Without an argument, the state properties are included.
      /// </summary>
      public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// The three data properties are always added; the seven state properties follow only when
		/// includeState is true, in the same order as writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RolePropId", gxTv_SdtRole_Property_Rolepropid, false);

			AddObjectProperty("RolePropToken", gxTv_SdtRole_Property_Roleproptoken, false);

			AddObjectProperty("RolePropValue", gxTv_SdtRole_Property_Rolepropvalue, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtRole_Property_Mode, false);

				AddObjectProperty("Modified", gxTv_SdtRole_Property_Modified, false);

				AddObjectProperty("Initialized", gxTv_SdtRole_Property_Initialized, false);

				AddObjectProperty("RolePropId_Z", gxTv_SdtRole_Property_Rolepropid_Z, false);

				AddObjectProperty("RolePropToken_Z", gxTv_SdtRole_Property_Roleproptoken_Z, false);

				AddObjectProperty("RolePropValue_Z", gxTv_SdtRole_Property_Rolepropvalue_Z, false);

				AddObjectProperty("RolePropValue_N", gxTv_SdtRole_Property_Rolepropvalue_N, false);
			}
			return;
		}

		[SoapElement(ElementName = "RolePropId")]
		[XmlElement(ElementName = "RolePropId")]
		public string gxTpr_Rolepropid
		{
			get {
				return gxTv_SdtRole_Property_Rolepropid;
			}

			// Assigning the id marks the row modified, even when the value does not change.
			set {
				gxTv_SdtRole_Property_Rolepropid = value;
				gxTv_SdtRole_Property_Modified = 1;
			}
		}

		[SoapElement(ElementName = "RolePropToken")]
		[XmlElement(ElementName = "RolePropToken")]
		public string gxTpr_Roleproptoken
		{
			get {
				return gxTv_SdtRole_Property_Roleproptoken;
			}

			set {
				gxTv_SdtRole_Property_Roleproptoken = value;
				gxTv_SdtRole_Property_Modified = 1;
			}
		}

		[SoapElement(ElementName = "RolePropValue")]
		[XmlElement(ElementName = "RolePropValue")]
		public string gxTpr_Rolepropvalue
		{
			get {
				return gxTv_SdtRole_Property_Rolepropvalue;
			}

			// Assigning any value, even an empty one, clears the null indicator first, so the
			// value counts as present again.
			set {
				gxTv_SdtRole_Property_Rolepropvalue_N = 0;
				gxTv_SdtRole_Property_Rolepropvalue = value;
				gxTv_SdtRole_Property_Modified = 1;
			}

		}

		/// <summary>
		/// Sets the null indicator to 1 and empties the value without touching Modified. A later
		/// assignment through gxTpr_Rolepropvalue sets the indicator back to 0.
		/// </summary>
		public void gxTv_SdtRole_Property_Rolepropvalue_SetNull()
		{
			gxTv_SdtRole_Property_Rolepropvalue_N = 1;
			gxTv_SdtRole_Property_Rolepropvalue = "";
			return;
		}

		public bool gxTv_SdtRole_Property_Rolepropvalue_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "Mode")]
		[XmlElement(ElementName = "Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtRole_Property_Mode;
			}

			// Unlike the data setters, assigning Mode leaves Modified as it is.
			set {
				gxTv_SdtRole_Property_Mode = value;
			}

		}

		public void gxTv_SdtRole_Property_Mode_SetNull()
		{
			gxTv_SdtRole_Property_Mode = "";
			return;
		}

		public bool gxTv_SdtRole_Property_Mode_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "Modified")]
		[XmlElement(ElementName = "Modified")]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtRole_Property_Modified;
			}

			// Stores the value directly, so this is the one way shown to set Modified back to 0.
			set {
				gxTv_SdtRole_Property_Modified = value;
			}

		}

		/// <summary>
		/// Sets the flag to 0, the same as a "not modified" value.
		/// </summary>
		public void gxTv_SdtRole_Property_Modified_SetNull()
		{
			gxTv_SdtRole_Property_Modified = 0;
			return;
		}

		public bool gxTv_SdtRole_Property_Modified_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "Initialized")]
		[XmlElement(ElementName = "Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtRole_Property_Initialized;
			}

			set {
				// The initialized flag marks the row as modified too.
				gxTv_SdtRole_Property_Initialized = value;
				gxTv_SdtRole_Property_Modified = 1;
			}

		}

		public void gxTv_SdtRole_Property_Initialized_SetNull()
		{
			gxTv_SdtRole_Property_Initialized = 0;
			return;
		}

		public bool gxTv_SdtRole_Property_Initialized_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "RolePropId_Z")]
		[XmlElement(ElementName = "RolePropId_Z")]
		public string gxTpr_Rolepropid_Z
		{
			get {
				return gxTv_SdtRole_Property_Rolepropid_Z;
			}

			set {
				// The _Z properties are stored and serialized like the data fields but are written
				// only with state; their setters also set Modified to 1.
				gxTv_SdtRole_Property_Rolepropid_Z = value;
				gxTv_SdtRole_Property_Modified = 1;
			}

		}

		public void gxTv_SdtRole_Property_Rolepropid_Z_SetNull()
		{
			gxTv_SdtRole_Property_Rolepropid_Z = "";
			return;
		}

		public bool gxTv_SdtRole_Property_Rolepropid_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "RolePropToken_Z")]
		[XmlElement(ElementName = "RolePropToken_Z")]
		public string gxTpr_Roleproptoken_Z
		{
			get {
				return gxTv_SdtRole_Property_Roleproptoken_Z;
			}

			set {
				gxTv_SdtRole_Property_Roleproptoken_Z = value;
				gxTv_SdtRole_Property_Modified = 1;
			}

		}

		public void gxTv_SdtRole_Property_Roleproptoken_Z_SetNull()
		{
			gxTv_SdtRole_Property_Roleproptoken_Z = "";
			return;
		}

		public bool gxTv_SdtRole_Property_Roleproptoken_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "RolePropValue_Z")]
		[XmlElement(ElementName = "RolePropValue_Z")]
		public string gxTpr_Rolepropvalue_Z
		{
			get {
				return gxTv_SdtRole_Property_Rolepropvalue_Z;
			}

			set {
				gxTv_SdtRole_Property_Rolepropvalue_Z = value;
				gxTv_SdtRole_Property_Modified = 1;
			}

		}

		public void gxTv_SdtRole_Property_Rolepropvalue_Z_SetNull()
		{
			gxTv_SdtRole_Property_Rolepropvalue_Z = "";
			return;
		}

		public bool gxTv_SdtRole_Property_Rolepropvalue_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "RolePropValue_N")]
		[XmlElement(ElementName = "RolePropValue_N")]
		public short gxTpr_Rolepropvalue_N
		{
			get {
				return gxTv_SdtRole_Property_Rolepropvalue_N;
			}

			set {
				// Writing the indicator directly also marks the row as modified.
				gxTv_SdtRole_Property_Rolepropvalue_N = value;
				gxTv_SdtRole_Property_Modified = 1;
			}

		}

		public void gxTv_SdtRole_Property_Rolepropvalue_N_SetNull()
		{
			gxTv_SdtRole_Property_Rolepropvalue_N = 0;
			return;
		}

		public bool gxTv_SdtRole_Property_Rolepropvalue_N_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Only the string fields are reset. The short flags keep their current values, which are 0
		/// on a new object.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRole_Property_Rolepropid = "";
			gxTv_SdtRole_Property_Roleproptoken = "";
			gxTv_SdtRole_Property_Rolepropvalue = "";
			gxTv_SdtRole_Property_Mode = "";
			gxTv_SdtRole_Property_Rolepropid_Z = "";
			gxTv_SdtRole_Property_Roleproptoken_Z = "";
			gxTv_SdtRole_Property_Rolepropvalue_Z = "";
			sTagName = "";
			return;
		}






		#region private members
		/// <summary>
		/// Modified, Initialized and the null indicator are written as numbers in XML and JSON.
		/// </summary>
		short gxTv_SdtRole_Property_Modified;
		short gxTv_SdtRole_Property_Initialized;
		short gxTv_SdtRole_Property_Rolepropvalue_N;
		/// <summary>
		/// readOk and nOutParmCount hold readxml's progress between loop passes; they are not part
		/// of the serialized row.
		/// </summary>
		short readOk;
		short nOutParmCount;
            string gxTv_SdtRole_Property_Rolepropid;
		string gxTv_SdtRole_Property_Roleproptoken;
		string gxTv_SdtRole_Property_Mode;
		string gxTv_SdtRole_Property_Rolepropid_Z;
		string gxTv_SdtRole_Property_Roleproptoken_Z;
		string sTagName;
		string gxTv_SdtRole_Property_Rolepropvalue;
		string gxTv_SdtRole_Property_Rolepropvalue_Z;
		System.Reflection.Assembly constructorCallingAssembly;
		#endregion

		#region private members
		/// <summary>
		/// Static, so the one table is shared by every instance.
		/// </summary>
		private static Hashtable mapper;
		#endregion 
	}

	#region REST interface
	/// <summary>
	/// Each REST property reads and writes straight through to the wrapped SdtRole held by the base
	/// class, so this wrapper has no copy of the data.
	/// </summary>
	[DataContract(Name = @"Role", Namespace = "jalnora.security")]
	public class SdtRole_RESTInterface : GxGenericCollectionItem<SdtRole>, IRequiresSessionState
	{
		public SdtRole_RESTInterface() : base()
		{	
		}

		public SdtRole_RESTInterface( SdtRole psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "RepId", Order = 0)]
		[GxSeudo()]
		public  string gxTpr_Repid 
		{
			get {
				// Formats RepId to a width of 9 with no decimals and removes the left padding, so
				// 42 becomes "42". The setter parses the text with "." as the decimal separator
				// and casts the result to int.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));				
			}

			set {
				 sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name = "RoleId", Order = 1)]
		[GxSeudo()]
		public  string gxTpr_Roleid 
		{
			get {
				// RoleId uses a width of 12 and a long cast; otherwise it converts like RepId.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 12, 0));				
			}

			set {
				 sdt.gxTpr_Roleid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name = "RoleGUID", Order = 2)]
		[GxSeudo()]
		public  string gxTpr_Roleguid 
		{
			get {
				// Text fields returned with RTrim lose their trailing spaces; RoleExtId,
				// RoleCreUser and RoleUpdUser are passed through as stored.
				return StringUtil.RTrim( sdt.gxTpr_Roleguid);
			}

			set {
				 sdt.gxTpr_Roleguid = value;
			}
		}

		[DataMember(Name = "RoleExtId", Order = 3)]
		[GxSeudo()]
		public  string gxTpr_Roleextid 
		{
			get {
				return sdt.gxTpr_Roleextid;
			}

			set {
				 sdt.gxTpr_Roleextid = value;
			}
		}

		[DataMember(Name = "RoleName", Order = 4)]
		[GxSeudo()]
		public  string gxTpr_Rolename 
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Rolename);
			}

			set {
				 sdt.gxTpr_Rolename = value;
			}
		}

		[DataMember(Name = "RoleDsc", Order = 5)]
		[GxSeudo()]
		public  string gxTpr_Roledsc 
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Roledsc);
			}

			set {
				 sdt.gxTpr_Roledsc = value;
			}
		}

		[DataMember(Name = "RoleSecPolId", Order = 6)]
		[GxSeudo()]
		public  string gxTpr_Rolesecpolid 
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rolesecpolid), 9, 0));				
			}

			set {
				 sdt.gxTpr_Rolesecpolid = (int)(NumberUtil.Val( value, "."));
			}
		}

		/// <summary>
		/// The data contract serializer creates objects without running their constructors. This
		/// hook runs before any member is set and gives the setters an empty SdtRole to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRole() ;
			}
		}

		[DataMember(Name = "Lng", Order = 7)]
		public GxGenericCollection<SdtRole_Language_RESTInterface> gxTpr_Lng
		{
			get {
				// Each read returns a new wrapper collection over the role's languages. The setter
				// loads the incoming items into the role's existing collection instead of
				// replacing it.
				return new GxGenericCollection<SdtRole_Language_RESTInterface>(sdt.gxTpr_Lng) ;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Lng);
			}
		}
		[DataMember(Name = "Prop", Order = 8)]
		public GxGenericCollection<SdtRole_Property_RESTInterface> gxTpr_Prop
		{
			get {
				// The same pattern, over the role's property rows.
				return new GxGenericCollection<SdtRole_Property_RESTInterface>(sdt.gxTpr_Prop) ;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Prop);
			}
		}

		[DataMember(Name = "RoleCreDate", Order = 9)]
		[GxSeudo()]
		public String gxTpr_Rolecredate
		{
			get { 
				// Dates go out as text through TToC2 and come back through CToT2.
				return DateTimeUtil.TToC2( sdt.gxTpr_Rolecredate) ;
			}
			set { 
				 sdt.gxTpr_Rolecredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name = "RoleCreUser", Order = 10)]
		[GxSeudo()]
		public  string gxTpr_Rolecreuser 
		{
			get {
				return sdt.gxTpr_Rolecreuser;
			}

			set {
				 sdt.gxTpr_Rolecreuser = value;
			}
		}

		[DataMember(Name = "RoleUpdDate", Order = 11)]
		[GxSeudo()]
		public String gxTpr_Roleupddate
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Roleupddate) ;
			}
			set { 
				 sdt.gxTpr_Roleupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name = "RoleUpdUser", Order = 12)]
		[GxSeudo()]
		public  string gxTpr_Roleupduser 
		{
			get {
				return sdt.gxTpr_Roleupduser;
			}

			set {
				 sdt.gxTpr_Roleupduser = value;
			}
		}
		#endregion

		#region Rest extended Properties
		/// <summary>
		/// Order 34 places the hash after all the other members. When StrCmp finds md5Hash equal to
		/// null, the hash is computed once with getHash and cached. A value set through the setter,
		/// for example from incoming JSON, is returned as it is.
		/// </summary>
		[DataMember(Name = "gx_md5_hash", Order = 34)]
		public string Hash
		{
			get{
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (string) getHash();
				}
				return md5Hash;
			}
			set{
				md5Hash = value ;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Casts the base class's stored object to SdtRole; the setter stores the role back into
		/// the base class.
		/// </summary>
		public SdtRole sdt
		{
			get { 
				return (SdtRole)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		#endregion

		#region private members
		private string md5Hash;
		#endregion 
	}
	#endregion
}
