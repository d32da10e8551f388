/*
 * Holds a record with three nested parts, Server, User and Role, and converts it to and from XML
 * and JSON. ToXml and FromXml move the whole object through XmlSerializer. readxml and writexml
 * stream it through the GeneXus reader and writer, and each hands its part to that part's own
 * readxml or writexml. The property getters create a part the first time it is read. The _IsNull
 * checks, writexml and ToJSON read the raw fields instead, so they never create a part. The REST
 * wrapper shows the same three parts as data members, each wrapped in the part's own REST class,
 * and writes through to the wrapped record.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.IO;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="AuthenticationLDAPSDT")]
	[XmlType(TypeName="AuthenticationLDAPSDT" , Namespace="jalnora.security" )]
	[XmlInclude(typeof(SdtAuthenticationLDAPSDT_Server))]
	[XmlInclude(typeof(SdtAuthenticationLDAPSDT_User))]
	[XmlInclude(typeof(SdtAuthenticationLDAPSDT_Role))]
	[Serializable]
    [XmlSerializerFormat]
	public class SdtAuthenticationLDAPSDT : GxUserType
    {
        /// <summary>
        /// Static, so all instances share it. JsonMap creates it empty on first use, and nothing
        /// shown adds entries.
        /// </summary>
        private static System.Collections.Hashtable mapper;

        /// <summary>
        /// Does not set context and does not call initialize, so sTagName stays null until readxml
        /// assigns it.
        /// </summary>
        public SdtAuthenticationLDAPSDT( )
		{
			/* Constructor for serialization */



		}

		/// <summary>
		/// The stored context is passed to every part that the getters or readxml create, and
		/// readxml appends its errors to it.
		/// </summary>
		public SdtAuthenticationLDAPSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json

		/// <summary>
		/// The Hashtable indexer returns null for a missing key, so an unmapped name yields null.
		/// </summary>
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
		/// The body uses only includeHeader and sNameSpace. A false includeHeader omits the XML
		/// declaration.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string serialized = "";
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			MemoryStream stream2 = stream;
			XmlWriterSettings writerSettings = new XmlWriterSettings();
			writerSettings.OmitXmlDeclaration = !includeHeader;


#pragma warning disable SYSLIB0027
			XmlWriter xmlWriter = XmlWriter.Create(stream2, writerSettings);
#pragma warning restore SYSLIB0027
			XmlSerializerNamespaces nameSpaces = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace writes the elements unprefixed in that
			// namespace.
			nameSpaces.Add(string.Empty, sNameSpace);
			xmlSerializer.Serialize(xmlWriter, this, nameSpaces);
			// Rewinds to the start so that ReadToEnd returns everything the serializer wrote.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			serialized = streamReader.ReadToEnd();
			stream.Close();
			return serialized;
		}

		/// <summary>
		/// s must be non-null. Blank or whitespace-only input returns and leaves this instance
		/// unchanged.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtAuthenticationLDAPSDT deserialized;
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader reader = new StringReader(s);
			deserialized = (SdtAuthenticationLDAPSDT)xmlSerializer.Deserialize(reader);
			reader.Close();
			SdtAuthenticationLDAPSDT sdt = this;
			// Reads through the temporary instance's getters, which create empty parts for
			// elements missing from the XML, so every part is non-null afterwards. The parts are
			// shared by reference, not copied.
			sdt.gxTpr_Server = deserialized.gxTpr_Server;
			sdt.gxTpr_User = deserialized.gxTpr_User;
			sdt.gxTpr_Role = deserialized.gxTpr_Role;
		}

		/// <summary>
		/// Starts on the record's own element and reads children until its closing tag. A child
		/// that matches none of the three names ends the read with a negative result. For example,
		/// an unknown element in the second iteration gives nOutParmCount 2, so the method returns
		/// -2 and the loop stops.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short result = 1;
			sTagName = oReader.Name;
			// An empty element skips the loop, returns 1 and leaves the parts as they were.
			if (oReader.IsSimple == 0)
			{
				result = oReader.Read();
				nOutParmCount = 0;
				// Stops at a node named sTagName whose NodeType is not 1, or as soon as a read
				// fails.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && result > 0)
				{
					readOk = 0;
					// These are separate ifs, not else-ifs. When Server, User and Role appear in
					// that order, one iteration consumes all three, and any single match sets
					// readOk.
					if (StringUtil.StrCmp2(oReader.LocalName, "Server"))
					{
						if (gxTv_SdtAuthenticationLDAPSDT_Server == null)
						{
							gxTv_SdtAuthenticationLDAPSDT_Server = new SdtAuthenticationLDAPSDT_Server(context);
						}
						// An empty element with no attributes is not passed down, so the part
						// keeps its freshly created default values.
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							result = gxTv_SdtAuthenticationLDAPSDT_Server.readxml(oReader, "Server");
						}
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "User"))
					{
						if (gxTv_SdtAuthenticationLDAPSDT_User == null)
						{
							gxTv_SdtAuthenticationLDAPSDT_User = new SdtAuthenticationLDAPSDT_User(context);
						}
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							result = gxTv_SdtAuthenticationLDAPSDT_User.readxml(oReader, "User");
						}
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Role"))
					{
						if (gxTv_SdtAuthenticationLDAPSDT_Role == null)
						{
							gxTv_SdtAuthenticationLDAPSDT_Role = new SdtAuthenticationLDAPSDT_Role(context);
						}
						if (oReader.IsSimple == 0 || oReader.AttributeCount > 0)
						{
							result = gxTv_SdtAuthenticationLDAPSDT_Role.readxml(oReader, "Role");
						}
						if (result > 0)
							readOk = 1;
						result = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// Writes the tag name and the raw XML of the unexpected node into
					// context.sSOAPErrMsg, then makes the result negative to end the loop.
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						result = (short)(nOutParmCount * -1);
					}
				}
			}
			return result;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// sIncludeState is not used. Parts that are null are skipped, so a part cleared with
		/// SetNull is left out of the output.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sXMLName;
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "AuthenticationLDAPSDT";
			}
			// Unlike the flat record, a blank namespace falls back to "jalnora.security".
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// Removes the 10-character marker. For example, "[*:nosend]jalnora.security"
				// becomes "jalnora.security", so the element gets no xmlns and the children are
				// marked nosend.
				sNameSpace = StringUtil.Right(sNameSpace, StringUtil.Len(sNameSpace) - 10);
			}
			if (gxTv_SdtAuthenticationLDAPSDT_Server != null)
			{
				// When the parent already uses "jalnora.security", the child gets the
				// "[*:nosend]" prefix so it does not repeat the xmlns attribute.
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sXMLName = "[*:nosend]jalnora.security";
				}
				else
				{
					sXMLName = "jalnora.security";
				}
				gxTv_SdtAuthenticationLDAPSDT_Server.writexml(oWriter, "Server", sXMLName);
			}
			if (gxTv_SdtAuthenticationLDAPSDT_User != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sXMLName = "[*:nosend]jalnora.security";
				}
				else
				{
					sXMLName = "jalnora.security";
				}
				gxTv_SdtAuthenticationLDAPSDT_User.writexml(oWriter, "User", sXMLName);
			}
			if (gxTv_SdtAuthenticationLDAPSDT_Role != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sXMLName = "[*:nosend]jalnora.security";
				}
				else
				{
					sXMLName = "jalnora.security";
				}
				gxTv_SdtAuthenticationLDAPSDT_Role.writexml(oWriter, "Role", sXMLName);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// includeState is not used. Reads the fields rather than the getters, so only parts that
		/// already exist are added and none are created.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtAuthenticationLDAPSDT_Server != null)
			{
				AddObjectProperty("Server", gxTv_SdtAuthenticationLDAPSDT_Server, false);
			}

			if (gxTv_SdtAuthenticationLDAPSDT_User != null)
			{
				AddObjectProperty("User", gxTv_SdtAuthenticationLDAPSDT_User, false);
			}

			if (gxTv_SdtAuthenticationLDAPSDT_Role != null)
			{
				AddObjectProperty("Role", gxTv_SdtAuthenticationLDAPSDT_Role, false);
			}
		}
		/// <summary>
		/// On first read the getter creates an empty part with this instance's context, so reading
		/// this property never returns null.
		/// </summary>
		[SoapElement(ElementName="Server")]
		[XmlElement(ElementName="Server")]
		public SdtAuthenticationLDAPSDT_Server gxTpr_Server
		{
			get {
				if (gxTv_SdtAuthenticationLDAPSDT_Server == null)
				{
					gxTv_SdtAuthenticationLDAPSDT_Server = new SdtAuthenticationLDAPSDT_Server(context);
				}
				return gxTv_SdtAuthenticationLDAPSDT_Server;
			}
			set {
				gxTv_SdtAuthenticationLDAPSDT_Server = value;
			}
		}
		/// <summary>
		/// Cleared parts are left out of writexml and ToJSON, but the next read of gxTpr_Server
		/// creates a new empty part.
		/// </summary>
		public void gxTv_SdtAuthenticationLDAPSDT_Server_SetNull()
		{
			gxTv_SdtAuthenticationLDAPSDT_Server = null;
		}
		/// <summary>
		/// Tests the field directly, so calling it never creates the part.
		/// </summary>
		public bool gxTv_SdtAuthenticationLDAPSDT_Server_IsNull()
		{
			if (gxTv_SdtAuthenticationLDAPSDT_Server == null)
			{
				return true;
			}
			return false;
		}
		[SoapElement(ElementName="User")]
		[XmlElement(ElementName="User")]
		public SdtAuthenticationLDAPSDT_User gxTpr_User
		{
			get {
				if (gxTv_SdtAuthenticationLDAPSDT_User == null)
				{
					gxTv_SdtAuthenticationLDAPSDT_User = new SdtAuthenticationLDAPSDT_User(context);
				}
				return gxTv_SdtAuthenticationLDAPSDT_User;
			}
			set {
				gxTv_SdtAuthenticationLDAPSDT_User = value;
			}
		}
		public void gxTv_SdtAuthenticationLDAPSDT_User_SetNull()
		{
			gxTv_SdtAuthenticationLDAPSDT_User = null;
		}
		public bool gxTv_SdtAuthenticationLDAPSDT_User_IsNull()
		{
			if (gxTv_SdtAuthenticationLDAPSDT_User == null)
			{
				return true;
			}
			return false;
		}
		[SoapElement(ElementName="Role")]
		[XmlElement(ElementName="Role")]
		public SdtAuthenticationLDAPSDT_Role gxTpr_Role
		{
			get {
				if (gxTv_SdtAuthenticationLDAPSDT_Role == null)
				{
					gxTv_SdtAuthenticationLDAPSDT_Role = new SdtAuthenticationLDAPSDT_Role(context);
				}
				return gxTv_SdtAuthenticationLDAPSDT_Role;
			}
			set {
				gxTv_SdtAuthenticationLDAPSDT_Role = value;
			}
		}
		public void gxTv_SdtAuthenticationLDAPSDT_Role_SetNull()
		{
			gxTv_SdtAuthenticationLDAPSDT_Role = null;
		}
		public bool gxTv_SdtAuthenticationLDAPSDT_Role_IsNull()
		{
			if (gxTv_SdtAuthenticationLDAPSDT_Role == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Resets only sTagName, because the three parts are created on demand.
		/// </summary>
		public void initialize()
		{
			sTagName = "";
		}

		/// <summary>
		/// Working state for readxml, overwritten on each call and shared by every call made on the
		/// same instance.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		protected SdtAuthenticationLDAPSDT_Server gxTv_SdtAuthenticationLDAPSDT_Server = null;
		protected SdtAuthenticationLDAPSDT_User gxTv_SdtAuthenticationLDAPSDT_User = null;
		protected SdtAuthenticationLDAPSDT_Role gxTv_SdtAuthenticationLDAPSDT_Role = null;
}
	#region Rest interface
	/// <summary>
	/// The base class holds the wrapped record in Sdt, and each data member reads or writes one
	/// part of it.
	/// </summary>
	[DataContract(Name=@"AuthenticationLDAPSDT", Namespace="jalnora.security")]
	public class SdtAuthenticationLDAPSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationLDAPSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAuthenticationLDAPSDT_RESTInterface() : base()
		{
		}

		public SdtAuthenticationLDAPSDT_RESTInterface(SdtAuthenticationLDAPSDT psdt) : base(psdt)
		{
		}




		/// <summary>
		/// Each read returns a new wrapper, and going through the getter creates the Server part if
		/// it is missing. The setter stores the wrapper's inner record and needs a non-null value.
		/// </summary>
		[DataMember(Name="Server", Order=0)]
		public SdtAuthenticationLDAPSDT_Server_RESTInterface gxTpr_Server
		{
			get {
				return new SdtAuthenticationLDAPSDT_Server_RESTInterface(sdt.gxTpr_Server);
			}
			set {
				sdt.gxTpr_Server = value.sdt;
			}
		}

		[DataMember(Name="User", Order=1)]
		public SdtAuthenticationLDAPSDT_User_RESTInterface gxTpr_User
		{
			get {
				return new SdtAuthenticationLDAPSDT_User_RESTInterface(sdt.gxTpr_User);
			}
			set {
				sdt.gxTpr_User = value.sdt;
			}
		}

		[DataMember(Name="Role", Order=2)]
		public SdtAuthenticationLDAPSDT_Role_RESTInterface gxTpr_Role
		{
			get {
				return new SdtAuthenticationLDAPSDT_Role_RESTInterface(sdt.gxTpr_Role);
			}
			set {
				sdt.gxTpr_Role = value.sdt;
			}
		}

		/// <summary>
		/// A typed view of the base class's Sdt.
		/// </summary>
		public SdtAuthenticationLDAPSDT sdt
		{
			get {
				return (SdtAuthenticationLDAPSDT)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this supplies an empty record
		/// before the setters write into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAuthenticationLDAPSDT() ;
			}
		}
	}
	#endregion
}
