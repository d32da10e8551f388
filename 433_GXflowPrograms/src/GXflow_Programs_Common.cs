/*
 * Holds a security-check record made of a user key, a program name, a message, two nested data
 * objects and two collections of roles and rights, and converts it to and from XML, JSON and a
 * REST data contract. ToXml and FromXml go through the .NET XmlSerializer, while readxml and
 * writexml walk child elements one by one with the GeneXus reader and writer. Nested objects and
 * collections stay null until a getter or readxml first touches them, and writexml and ToJSON skip
 * any that are still null. The REST wrapper holds one instance and forwards every property read
 * and write to it.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
namespace GXflow.Programs
{
	#pragma warning disable 219, 168
	/// <summary>
	/// String fields start as empty strings in both constructors. The two nested objects and the
	/// two collections start as null, so whether they appear in XML or JSON depends on whether
	/// anything has read or assigned them yet.
	/// </summary>
	[System.Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlType(TypeName = "GXPChkSecSDT" , Namespace = "GXflow" )]
	[System.Xml.Serialization.XmlRoot(ElementName = "GXPChkSecSDT" )]
	[System.Xml.Serialization.XmlInclude(typeof(SdtGXPDataSDT))]
	[System.Xml.Serialization.XmlInclude(typeof(SdtGXPUserDataSDT))]
	[System.Xml.Serialization.XmlInclude(typeof(SdtGXPUserRoleSDT))]
	[System.Xml.Serialization.XmlInclude(typeof(SdtGXPUserRightSDT))]
	public class SdtGXPChkSecSDT : GxUserType
	{
		/// <summary>
		/// The map is shared by every instance and is created on the first JsonMap call. Nothing
		/// here adds entries to it, so JsonMap returns null for every name it is given.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		/// <summary>
		/// XmlSerializer and the REST wrapper use this constructor. It leaves context null, so
		/// nested objects created lazily afterwards receive a null context, and since initialize is
		/// not called, sTagName stays null until readxml sets it.
		/// </summary>
		public SdtGXPChkSecSDT()
		{
			/* Constructor for serialization */
			gxTv_SdtGXPChkSecSDT_Gxpuserkey = "";
			gxTv_SdtGXPChkSecSDT_Gxpprogramname = "";
			gxTv_SdtGXPChkSecSDT_Gxpmessage = "";
		}

		public SdtGXPChkSecSDT(IGxContext context)
		{
			// The context is stored before anything else, because every nested object and
			// collection created later is built with this context.
			this.context = context;
			initialize();
		}

		#region Json
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		/// <summary>
		/// Serializes the whole object with XmlSerializer and returns the text. Mapping the empty
		/// prefix to sNameSpace makes it the default namespace of the output.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String s;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// Serialization leaves the stream positioned at its end, so without rewinding it
			// ReadToEnd would return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			StreamReader sr = new System.IO.StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s;
		}

		/// <summary>
		/// Blank or whitespace-only input returns at once and leaves every member as it was.
		/// Otherwise the text is parsed into a temporary instance under the fixed namespace GXflow,
		/// and each property is copied onto this object.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtGXPChkSecSDT ds;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			ds = (SdtGXPChkSecSDT)(ser.Deserialize(reader));
			reader.Close();
			SdtGXPChkSecSDT obj = this;
			obj.gxTpr_Gxpuserkey = ds.gxTpr_Gxpuserkey;
			obj.gxTpr_Gxpprogramname = ds.gxTpr_Gxpprogramname;
			// Reading these properties on the temporary instance creates any nested object or
			// collection the XML lacked. After FromXml they are therefore never null, even when
			// the input omitted them.
			obj.gxTpr_Gxpdata = ds.gxTpr_Gxpdata;
			obj.gxTpr_Gxpuserdata = ds.gxTpr_Gxpuserdata;
			obj.gxTpr_Gxpuserroles = ds.gxTpr_Gxpuserroles;
			obj.gxTpr_Gxpuserright = ds.gxTpr_Gxpuserright;
			obj.gxTpr_Gxpmessage = ds.gxTpr_Gxpmessage;
		}

		/// <summary>
		/// Returns a positive value on success, or the negated number of loop passes when an
		/// element cannot be matched. A simple (empty) opening element is not entered and returns
		/// 1.
		/// </summary>
		public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXReadItem = 1;
			// The opening tag's name is remembered so the loop can recognise the matching closing
			// tag.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXReadItem = oReader.Read();
				nOutParmCount = 0;

				// The loop runs until the reader reaches a node with the opening tag's name whose
				// node type is not 1, or until a read returns zero or less.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || (oReader.NodeType == 1)) && GXReadItem > 0)
				{
					// The checks below are separate ifs rather than else-ifs. After one branch
					// advances the reader, a later branch can consume the next element in the same
					// pass, and readOk records whether any branch matched.
					readOk = 0;
					if (StringUtil.StrCmp2(oReader.LocalName, "GXPUserKey"))
					{
						gxTv_SdtGXPChkSecSDT_Gxpuserkey = oReader.Value;
						if (GXReadItem > 0)
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "GXPProgramName"))
					{
						gxTv_SdtGXPChkSecSDT_Gxpprogramname = oReader.Value;
						if (GXReadItem > 0)
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "GXPData"))
					{
						if (gxTv_SdtGXPChkSecSDT_Gxpdata == null)
						{
							gxTv_SdtGXPChkSecSDT_Gxpdata = new SdtGXPDataSDT(context);
						}
						// The nested reader runs only when the element has content or attributes.
						// An empty element leaves the freshly created default object in place.
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							GXReadItem = gxTv_SdtGXPChkSecSDT_Gxpdata.readxml(oReader, "GXPData");
						}
						if (GXReadItem > 0)
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "GXPUserData"))
					{
						if (gxTv_SdtGXPChkSecSDT_Gxpuserdata == null)
						{
							gxTv_SdtGXPChkSecSDT_Gxpuserdata = new SdtGXPUserDataSDT(context);
						}
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							GXReadItem = gxTv_SdtGXPChkSecSDT_Gxpuserdata.readxml(oReader, "GXPUserData");
						}
						if (GXReadItem > 0)
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "GXPUserRoles"))
					{
						if (gxTv_SdtGXPChkSecSDT_Gxpuserroles == null)
						{
							gxTv_SdtGXPChkSecSDT_Gxpuserroles = new GxObjectCollection(context, "GXPUserRoleSDT", "GXflow", "SdtGXPUserRoleSDT", "GXflow.Programs");
						}
						// Unlike the nested objects, a collection is read only when the element is
						// not simple, so attributes alone do not trigger a read.
						if (oReader.IsSimple == 0)
						{
							GXReadItem = gxTv_SdtGXPChkSecSDT_Gxpuserroles.readxmlcollection(oReader, "GXPUserRoles", "Item");
						}
						if (GXReadItem > 0)
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "GXPUserRight"))
					{
						if (gxTv_SdtGXPChkSecSDT_Gxpuserright == null)
						{
							gxTv_SdtGXPChkSecSDT_Gxpuserright = new GxObjectCollection(context, "GXPUserRightSDT", "GXflow", "SdtGXPUserRightSDT", "GXflow.Programs");
						}
						if (oReader.IsSimple == 0)
						{
							GXReadItem = gxTv_SdtGXPChkSecSDT_Gxpuserright.readxmlcollection(oReader, "GXPUserRight", "Item");
						}
						if (GXReadItem > 0)
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "GXPMessage"))
					{
						gxTv_SdtGXPChkSecSDT_Gxpmessage = oReader.Value;
						if (GXReadItem > 0)
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}

					// nOutParmCount counts loop passes. If the third pass matches nothing,
					// GXReadItem becomes -3, which also ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						// The error text is appended to the context's SOAP error message together
						// with the raw XML of the unmatched element, so earlier errors are kept.
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXReadItem = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXReadItem;
		}

		/// <summary>
		/// Delegates to the four-argument overload with state included.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name or namespace falls back to GXPChkSecSDT and GXflow. Child elements are
		/// written in a fixed order: key, program name, data, user data, roles, rights, message.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "GXPChkSecSDT";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker [*:nosend] suppresses the xmlns
			// attribute on the start element, and the marker is then stripped. For example,
			// "[*:nosend]GXflow" (16 characters) keeps its right 6 characters and becomes
			// "GXflow".
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			oWriter.WriteElement("GXPUserKey", StringUtil.RTrim(gxTv_SdtGXPChkSecSDT_Gxpuserkey));
			// When the enclosing namespace is not GXflow, an xmlns attribute naming GXflow is
			// written right after each simple child element.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("GXPProgramName", StringUtil.RTrim(gxTv_SdtGXPChkSecSDT_Gxpprogramname));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if (gxTv_SdtGXPChkSecSDT_Gxpdata != null)
			{
				string sNameSpace1;
				// If the parent already declared GXflow, the child gets the [*:nosend] marker so
				// it does not repeat the declaration; otherwise the child declares GXflow itself.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtGXPChkSecSDT_Gxpdata.writexml(oWriter, "GXPData", sNameSpace1);
			}
			if (gxTv_SdtGXPChkSecSDT_Gxpuserdata != null)
			{
				string sNameSpace1;
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtGXPChkSecSDT_Gxpuserdata.writexml(oWriter, "GXPUserData", sNameSpace1);
			}
			if (gxTv_SdtGXPChkSecSDT_Gxpuserroles != null)
			{
				string sNameSpace1;
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				// Each item is written under the element name Item, in the same namespace choice
				// as the collection element.
				gxTv_SdtGXPChkSecSDT_Gxpuserroles.writexmlcollection(oWriter, "GXPUserRoles", sNameSpace1, "Item", sNameSpace1);
			}
			if (gxTv_SdtGXPChkSecSDT_Gxpuserright != null)
			{
				string sNameSpace1;
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtGXPChkSecSDT_Gxpuserright.writexmlcollection(oWriter, "GXPUserRight", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteElement("GXPMessage", StringUtil.RTrim(gxTv_SdtGXPChkSecSDT_Gxpmessage));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Strings are always added, even when empty. Nested members are read from the fields
		/// directly rather than through the getters, so a null member is omitted instead of being
		/// created.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GXPUserKey", gxTv_SdtGXPChkSecSDT_Gxpuserkey, false);
			AddObjectProperty("GXPProgramName", gxTv_SdtGXPChkSecSDT_Gxpprogramname, false);
			if (gxTv_SdtGXPChkSecSDT_Gxpdata != null)
			{
				AddObjectProperty("GXPData", gxTv_SdtGXPChkSecSDT_Gxpdata, false);
			}
			if (gxTv_SdtGXPChkSecSDT_Gxpuserdata != null)
			{
				AddObjectProperty("GXPUserData", gxTv_SdtGXPChkSecSDT_Gxpuserdata, false);
			}
			if (gxTv_SdtGXPChkSecSDT_Gxpuserroles != null)
			{
				AddObjectProperty("GXPUserRoles", gxTv_SdtGXPChkSecSDT_Gxpuserroles, false);
			}


			if (gxTv_SdtGXPChkSecSDT_Gxpuserright != null)
			{
				AddObjectProperty("GXPUserRight", gxTv_SdtGXPChkSecSDT_Gxpuserright, false);
			}
			AddObjectProperty("GXPMessage", gxTv_SdtGXPChkSecSDT_Gxpmessage, false);
		}

		#region Properties

		[System.Xml.Serialization.XmlElement(ElementName = "GXPUserKey")]
		[System.Xml.Serialization.SoapElement(ElementName = "GXPUserKey")]
		public string gxTpr_Gxpuserkey
		{
			get {
				return gxTv_SdtGXPChkSecSDT_Gxpuserkey; 
			}
			set {
				gxTv_SdtGXPChkSecSDT_Gxpuserkey = value;
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "GXPProgramName")]
		[System.Xml.Serialization.SoapElement(ElementName = "GXPProgramName")]
		public string gxTpr_Gxpprogramname
		{
			get {
				return gxTv_SdtGXPChkSecSDT_Gxpprogramname; 
			}
			set {
				gxTv_SdtGXPChkSecSDT_Gxpprogramname = value;
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "GXPData")]
		[System.Xml.Serialization.SoapElement(ElementName = "GXPData")]
		public SdtGXPDataSDT gxTpr_Gxpdata
		{
			// Reading this property creates an empty object when none exists, so after any read
			// the matching IsNull method returns false.
			get {
				if (gxTv_SdtGXPChkSecSDT_Gxpdata == null)
				{
					gxTv_SdtGXPChkSecSDT_Gxpdata = new SdtGXPDataSDT(context);
				}
				return gxTv_SdtGXPChkSecSDT_Gxpdata; 
			}
			set {
				gxTv_SdtGXPChkSecSDT_Gxpdata = value;
			}
		}

		/// <summary>
		/// After this call, writexml and ToJSON omit the GXPData element until the property is read
		/// or assigned again.
		/// </summary>
		public void gxTv_SdtGXPChkSecSDT_Gxpdata_SetNull()
		{
			gxTv_SdtGXPChkSecSDT_Gxpdata = null;
		}

		public bool gxTv_SdtGXPChkSecSDT_Gxpdata_IsNull()
		{
			if (gxTv_SdtGXPChkSecSDT_Gxpdata == null)
			{
				return true;
			}
			return false;
		}

		[System.Xml.Serialization.XmlElement(ElementName = "GXPUserData")]
		[System.Xml.Serialization.SoapElement(ElementName = "GXPUserData")]
		public SdtGXPUserDataSDT gxTpr_Gxpuserdata
		{
			get {
				if (gxTv_SdtGXPChkSecSDT_Gxpuserdata == null)
				{
					gxTv_SdtGXPChkSecSDT_Gxpuserdata = new SdtGXPUserDataSDT(context);
				}
				return gxTv_SdtGXPChkSecSDT_Gxpuserdata; 
			}
			set {
				gxTv_SdtGXPChkSecSDT_Gxpuserdata = value;
			}
		}

		public void gxTv_SdtGXPChkSecSDT_Gxpuserdata_SetNull()
		{
			gxTv_SdtGXPChkSecSDT_Gxpuserdata = null;
		}

		public bool gxTv_SdtGXPChkSecSDT_Gxpuserdata_IsNull()
		{
			if (gxTv_SdtGXPChkSecSDT_Gxpuserdata == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// XmlSerializer binds through this typed view, because the IGxCollection view is ignored
		/// by it. Items are accepted under either the name Item or GXPUserRoleSDT, in namespace
		/// GXportal. If an IGxCollection that is not a GxObjectCollection was assigned, the cast in
		/// the getter throws InvalidCastException.
		/// </summary>
		[System.Xml.Serialization.XmlArray(ElementName = "GXPUserRoles")]
		[System.Xml.Serialization.XmlArrayItem(Type=typeof(SdtGXPUserRoleSDT ), ElementName = "Item" , Namespace = "GXportal" , IsNullable=false )]
		[System.Xml.Serialization.SoapElement(ElementName = "GXPUserRoles")]
		[System.Xml.Serialization.XmlArrayItem(ElementName = "GXPUserRoleSDT" , Namespace = "GXportal" , IsNullable=false, Type = typeof(gxTv_SdtGXPChkSecSDT_Gxpuserroles_SdtGXPUserRoleSDT_80compatibility))]
		public GxObjectCollection gxTpr_Gxpuserroles_GxObjectCollection
		{
			get {
				if (gxTv_SdtGXPChkSecSDT_Gxpuserroles == null)
				{
					gxTv_SdtGXPChkSecSDT_Gxpuserroles = new GxObjectCollection(context, "GXPUserRoleSDT", "GXflow", "SdtGXPUserRoleSDT", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtGXPChkSecSDT_Gxpuserroles;
			}
			set {
				if (gxTv_SdtGXPChkSecSDT_Gxpuserroles == null)
				{
					gxTv_SdtGXPChkSecSDT_Gxpuserroles = new GxObjectCollection(context, "GXPUserRoleSDT", "GXflow", "SdtGXPUserRoleSDT", "GXflow.Programs");
				}
				gxTv_SdtGXPChkSecSDT_Gxpuserroles = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public IGxCollection gxTpr_Gxpuserroles
		{
			// Code and the REST wrapper use this view. Its getter creates an empty collection on
			// first read, the same way the typed view does.
			get {
				if (gxTv_SdtGXPChkSecSDT_Gxpuserroles == null)
				{
					gxTv_SdtGXPChkSecSDT_Gxpuserroles = new GxObjectCollection(context, "GXPUserRoleSDT", "GXflow", "SdtGXPUserRoleSDT", "GXflow.Programs");
				}
				return gxTv_SdtGXPChkSecSDT_Gxpuserroles; 
			}
			set {
				gxTv_SdtGXPChkSecSDT_Gxpuserroles = value;
			}
		}

		public void gxTv_SdtGXPChkSecSDT_Gxpuserroles_SetNull()
		{
			gxTv_SdtGXPChkSecSDT_Gxpuserroles = null;
		}

		public bool gxTv_SdtGXPChkSecSDT_Gxpuserroles_IsNull()
		{
			if (gxTv_SdtGXPChkSecSDT_Gxpuserroles == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirrors the roles view, but its items are bound in namespace GXflow under the names Item
		/// or GXPUserRightSDT.
		/// </summary>
		[System.Xml.Serialization.XmlArray(ElementName = "GXPUserRight")]
		[System.Xml.Serialization.XmlArrayItem(Type=typeof(SdtGXPUserRightSDT ), ElementName = "Item" , Namespace = "GXflow" , IsNullable=false )]
		[System.Xml.Serialization.SoapElement(ElementName = "GXPUserRight")]
		[System.Xml.Serialization.XmlArrayItem(ElementName = "GXPUserRightSDT" , Namespace = "GXflow" , IsNullable=false, Type = typeof(gxTv_SdtGXPChkSecSDT_Gxpuserright_SdtGXPUserRightSDT_80compatibility))]
		public GxObjectCollection gxTpr_Gxpuserright_GxObjectCollection
		{
			get {
				if (gxTv_SdtGXPChkSecSDT_Gxpuserright == null)
				{
					gxTv_SdtGXPChkSecSDT_Gxpuserright = new GxObjectCollection(context, "GXPUserRightSDT", "GXflow", "SdtGXPUserRightSDT", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtGXPChkSecSDT_Gxpuserright;
			}
			set {
				if (gxTv_SdtGXPChkSecSDT_Gxpuserright == null)
				{
					gxTv_SdtGXPChkSecSDT_Gxpuserright = new GxObjectCollection(context, "GXPUserRightSDT", "GXflow", "SdtGXPUserRightSDT", "GXflow.Programs");
				}
				gxTv_SdtGXPChkSecSDT_Gxpuserright = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public IGxCollection gxTpr_Gxpuserright
		{
			get {
				if (gxTv_SdtGXPChkSecSDT_Gxpuserright == null)
				{
					gxTv_SdtGXPChkSecSDT_Gxpuserright = new GxObjectCollection(context, "GXPUserRightSDT", "GXflow", "SdtGXPUserRightSDT", "GXflow.Programs");
				}
				return gxTv_SdtGXPChkSecSDT_Gxpuserright; 
			}
			set {
				gxTv_SdtGXPChkSecSDT_Gxpuserright = value;
			}
		}

		public void gxTv_SdtGXPChkSecSDT_Gxpuserright_SetNull()
		{
			gxTv_SdtGXPChkSecSDT_Gxpuserright = null;
		}

		public bool gxTv_SdtGXPChkSecSDT_Gxpuserright_IsNull()
		{
			if (gxTv_SdtGXPChkSecSDT_Gxpuserright == null)
			{
				return true;
			}
			return false;
		}

		[System.Xml.Serialization.SoapElement(ElementName = "GXPMessage")]
		[System.Xml.Serialization.XmlElement(ElementName = "GXPMessage")]
		public string gxTpr_Gxpmessage
		{
			get {
				return gxTv_SdtGXPChkSecSDT_Gxpmessage; 
			}
			set {
				gxTv_SdtGXPChkSecSDT_Gxpmessage = value;
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets the three strings and the tag name to empty. Nested objects and collections are
		/// left as they are.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGXPChkSecSDT_Gxpuserkey = "";
			gxTv_SdtGXPChkSecSDT_Gxpprogramname = "";
			gxTv_SdtGXPChkSecSDT_Gxpmessage = "";
			sTagName = "";
			return  ;
		}
		#endregion

		/// <summary>
		/// These fields hold working state for readxml between loop passes and carry no meaning
		/// outside a call to it.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;

		protected string gxTv_SdtGXPChkSecSDT_Gxpuserkey;
		protected string gxTv_SdtGXPChkSecSDT_Gxpprogramname;
		protected string gxTv_SdtGXPChkSecSDT_Gxpmessage;
		protected string sTagName;

		/// <summary>
		/// This empty subclass exists only to serve as the type of the second XmlArrayItem
		/// attribute, which lets items be named GXPUserRoleSDT as well as Item.
		/// </summary>
		public class gxTv_SdtGXPChkSecSDT_Gxpuserroles_SdtGXPUserRoleSDT_80compatibility:SdtGXPUserRoleSDT
		{}

		[ObjectCollection(ItemType = typeof(SdtGXPUserRoleSDT))]
		protected IGxCollection gxTv_SdtGXPChkSecSDT_Gxpuserroles=null ;

		public class gxTv_SdtGXPChkSecSDT_Gxpuserright_SdtGXPUserRightSDT_80compatibility:SdtGXPUserRightSDT
		{}

		[ObjectCollection(ItemType = typeof(SdtGXPUserRightSDT))]
		protected IGxCollection gxTv_SdtGXPChkSecSDT_Gxpuserright=null ;

		protected SdtGXPDataSDT gxTv_SdtGXPChkSecSDT_Gxpdata=null ;

		protected SdtGXPUserDataSDT gxTv_SdtGXPChkSecSDT_Gxpuserdata=null ;

	}

	#region Rest interface
	/// <summary>
	/// Each property is exposed as an ordered data member. String getters right-trim the value, and
	/// nested getters wrap the underlying object in a new REST wrapper on every read, creating that
	/// object first if it is absent.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "GXPChkSecSDT", Namespace = "GXflow")]
	public class SdtGXPChkSecSDT_RESTInterface : GxGenericCollectionItem<SdtGXPChkSecSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXPChkSecSDT_RESTInterface() : base()
		{	
		}

		public SdtGXPChkSecSDT_RESTInterface(SdtGXPChkSecSDT psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name = "GXPUserKey", Order = 0)]
		public  string gxTpr_Gxpuserkey
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Gxpuserkey);
			}

			set {
				sdt.gxTpr_Gxpuserkey = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "GXPProgramName", Order = 1)]
		public  string gxTpr_Gxpprogramname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Gxpprogramname);
			}

			set {
				sdt.gxTpr_Gxpprogramname = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "GXPData", Order = 2)]
		public  SdtGXPDataSDT_RESTInterface gxTpr_Gxpdata
		{
			get { 
				return new SdtGXPDataSDT_RESTInterface(sdt.gxTpr_Gxpdata);
			}

			set { 
				// A null value throws NullReferenceException here, because its sdt property is
				// read before assignment.
				sdt.gxTpr_Gxpdata = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "GXPUserData", Order = 3)]
		public  SdtGXPUserDataSDT_RESTInterface gxTpr_Gxpuserdata
		{
			get { 
				return new SdtGXPUserDataSDT_RESTInterface(sdt.gxTpr_Gxpuserdata);
			}

			set { 
				sdt.gxTpr_Gxpuserdata = value.sdt;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "GXPUserRoles", Order = 4)]
		public GxGenericCollection<SdtGXPUserRoleSDT_RESTInterface> gxTpr_Gxpuserroles
		{
			get {
				return new GxGenericCollection<SdtGXPUserRoleSDT_RESTInterface>(sdt.gxTpr_Gxpuserroles);
			}
			set { 
				// The incoming collection is loaded into the wrapped object's collection, which
				// the getter creates if it is missing, instead of replacing that collection.
				value.LoadCollection(sdt.gxTpr_Gxpuserroles);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "GXPUserRight", Order = 5)]
		public GxGenericCollection<SdtGXPUserRightSDT_RESTInterface> gxTpr_Gxpuserright
		{
			get {
				return new GxGenericCollection<SdtGXPUserRightSDT_RESTInterface>(sdt.gxTpr_Gxpuserright);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Gxpuserright);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "GXPMessage", Order = 6)]
		public  string gxTpr_Gxpmessage
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Gxpmessage);
			}

			set {
				sdt.gxTpr_Gxpmessage = (string)(value);
			}
		}
		#endregion

		/// <summary>
		/// This typed view casts the base class's stored Sdt to this type.
		/// </summary>
		public SdtGXPChkSecSDT sdt
		{
			get { 
				return (SdtGXPChkSecSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so sdt would be null when
		/// members are set. A blank instance is created first, with a null context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtGXPChkSecSDT() ;
			}
		}
	}
	#endregion
}
