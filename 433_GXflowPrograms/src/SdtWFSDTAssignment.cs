/*
 * Holds a workflow assignment (type, user, role number, a list of user strings and an append flag)
 * and converts it to and from XML and JSON. Two XML paths exist: ToXml and FromXml go through the
 * .NET XmlSerializer with the attributes on the properties, while readxml and writexml walk a
 * GeneXus reader or writer element by element and report read errors through the context. ToJSON
 * adds each field as an object property. The Users list can be truly null, which makes writexml
 * and ToJSON omit it, yet the gxTpr_Users getters create an empty list on first read. The REST
 * wrapper at the end exposes the same fields as a data contract.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GXflow.Programs
{ 
	[XmlRoot(ElementName="WFSDTAssignment")]
	[XmlType(TypeName="WFSDTAssignment" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFSDTAssignment : GxUserType
	{
		 /// <summary>
		 /// Shared by every instance and created lazily by JsonMap.
		 /// </summary>
		 static System.Collections.Hashtable mapper;
		public SdtWFSDTAssignment( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTAssignment_Type = "";

			gxTv_SdtWFSDTAssignment_User = "";

		}

		public SdtWFSDTAssignment(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		 /// <summary>
		 /// Nothing in this class adds entries to the map, so the lookup yields null for every key.
		 /// </summary>
		 public override String JsonMap(String value)
		 {
			 if (mapper == null)
			 {
				 mapper = new System.Collections.Hashtable();
			 }
			 return (String)mapper[value]; ;
		}

		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sXMLSerialized;
			// The namespace argument passed here is also made the default namespace through the
			// empty-prefix entry added below.
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream mem = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings
			{
				OmitXmlDeclaration = !includeHeader
			};

			XmlWriter writer = XmlWriter.Create(mem, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			xmlSerializer.Serialize(writer, this, ns);

			// Writing leaves the stream at its end, so it is rewound before the text is read back.
			mem.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(mem);
			sXMLSerialized = streamReader.ReadToEnd();
			mem.Close();
			return sXMLSerialized;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input is ignored and leaves every field as it was.
			if ( s.Trim().Length == 0 )
				return;
			SdtWFSDTAssignment obj;
			// Deserializes into a separate object with the fixed GXflow namespace and then copies
			// its fields, so this instance keeps its identity and context.
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "GXflow");

			System.IO.StringReader stringReader = new System.IO.StringReader(s);
			obj = (SdtWFSDTAssignment)xmlSerializer.Deserialize(stringReader);
			stringReader.Close();
			this.gxTpr_Type = obj.gxTpr_Type;
			this.gxTpr_User = obj.gxTpr_User;
			this.gxTpr_Role = obj.gxTpr_Role;
			// Reading obj.gxTpr_Users creates an empty list when the XML had none, so after
			// FromXml Users is never null.
			this.gxTpr_Users = obj.gxTpr_Users;
			this.gxTpr_Append = obj.gxTpr_Append;
		}

		 /// <summary>
		 /// Returns 1 for an element without children, a positive reader status after a normal
		 /// walk, or the negated count of passes when an unknown child is met.
		 /// </summary>
		 public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		 {
			 short nRet = 1;
			 sTagName = oReader.Name;
			 if ( oReader.IsSimple == 0 )
			 {
				 nRet = oReader.Read();
				 nOutParmCount = 0;
				 // Loops until the reader reaches the closing tag matching the start name, or a
				 // read fails.
				 while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( nRet > 0 ) )
				 {
					 // The checks below are not exclusive: each matching branch advances the
					 // reader, so one pass can consume several consecutive known children.
					 readOk = 0;
					 if ( (StringUtil.StrCmp(oReader.LocalName, "Type")==0) )
					 {
						 gxTv_SdtWFSDTAssignment_Type = oReader.Value;
						 if (nRet > 0)
						 {
							 readOk = 1;
						 }
						 nRet = oReader.Read();
					 }
					 if ( (StringUtil.StrCmp(oReader.LocalName, "User")==0) )
					 {
						 gxTv_SdtWFSDTAssignment_User = oReader.Value;
						 if (nRet > 0)
						 {
							 readOk = 1;
						 }
						 nRet = oReader.Read();
					 }
					 if ( (StringUtil.StrCmp(oReader.LocalName, "Role")==0) )
					 {
						 // Parsed with "." as decimal separator and cast, so "3.7" stores 3.
						 gxTv_SdtWFSDTAssignment_Role = (int)(NumberUtil.Val( oReader.Value, "."));
						 if (nRet > 0)
						 {
							 readOk = 1;
						 }
						 nRet = oReader.Read();
					 }
					 if ( (StringUtil.StrCmp(oReader.LocalName, "Users")==0) )
					 {
						 if ( gxTv_SdtWFSDTAssignment_Users == null )
						 {
							 gxTv_SdtWFSDTAssignment_Users = new GxSimpleCollection();
						 }
						 if ( oReader.IsSimple == 0 )
						 {
							 // Reads nested Item elements into the string list; an empty Users
							 // element leaves the list empty.
							 nRet = gxTv_SdtWFSDTAssignment_Users.readxmlcollection(oReader, "Users", "Item");
						 }
						 if (nRet > 0)
						 {
							 readOk = 1;
						 }
						 nRet = oReader.Read();
					 }
					 if ( (StringUtil.StrCmp(oReader.LocalName, "Append")==0) )
					 {
						 gxTv_SdtWFSDTAssignment_Append = (short)(NumberUtil.Val( oReader.Value, "."));
						 if (nRet > 0)
						 {
							 readOk = 1;
						 }
						 nRet = oReader.Read();
					 }
					 // Counts passes so the error code below tells which pass failed.
					 nOutParmCount = (short)(nOutParmCount + 1);
					 if ( readOk == 0 )
					 {
						 context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						 context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						 // On the third pass an unrecognised element gives -3, which ends the loop
						 // because nRet is no longer positive.
						 nRet = (short)(nOutParmCount*-1) ;
					 }
				}
			}
			return nRet ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter , String sName , String sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter , String sName , String sNameSpace, bool sIncludeState )
		{
			// Blank name or namespace fall back to WFSDTAssignment and GXflow.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "WFSDTAssignment";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute and is reduced to the rest, so "[*:nosend]GXflow" becomes "GXflow".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
			oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
			sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTAssignment_Type));
			// Whenever the outer namespace is not GXflow, an xmlns="GXflow" attribute follows each
			// child element written here.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
			oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("User", StringUtil.RTrim( gxTv_SdtWFSDTAssignment_User));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
			oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Role", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTAssignment_Role), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
			oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if (gxTv_SdtWFSDTAssignment_Users != null)
			{
				String sNameSpace1;
				// When the outer namespace is already GXflow, the marker stops the collection from
				// declaring it again.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTAssignment_Users.writexmlcollection(oWriter, "Users", sNameSpace1, "Item", sNameSpace1);
			}
			// Formatted with one digit and no decimals, then trimmed; Role above uses a
			// 6-character field.
			oWriter.WriteElement("Append", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTAssignment_Append), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
			oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTv_SdtWFSDTAssignment_Type, false);

			AddObjectProperty("User", gxTv_SdtWFSDTAssignment_User, false);

			AddObjectProperty("Role", gxTv_SdtWFSDTAssignment_Role, false);

			// A null list is left out of the JSON, while Type, User, Role and Append are always
			// added.
			if (gxTv_SdtWFSDTAssignment_Users != null)
			{
				AddObjectProperty("Users", gxTv_SdtWFSDTAssignment_Users, false);
			}
			AddObjectProperty("Append", gxTv_SdtWFSDTAssignment_Append, false);

		}

		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type"   )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtWFSDTAssignment_Type;
			}
			set {
				gxTv_SdtWFSDTAssignment_Type = value;
			}
		}
		[SoapElement(ElementName="User" )]
		[XmlElement(ElementName="User"   )]
		public string gxTpr_User
		{
			get {
				return gxTv_SdtWFSDTAssignment_User;
			}
			set {
				gxTv_SdtWFSDTAssignment_User = value;
			}
		}
		[SoapElement(ElementName="Role" )]
		[XmlElement(ElementName="Role"   )]
		public int gxTpr_Role
		{
			get {
				return gxTv_SdtWFSDTAssignment_Role;
			}
			set {
				gxTv_SdtWFSDTAssignment_Role = value;
			}
		}

		[XmlArray(ElementName = "Users")]
		[XmlArrayItem(Type = typeof(string), ElementName = "Item", IsNullable = false)]
		[SoapElement(ElementName="Users" )]
		public GxSimpleCollection gxTpr_Users_GxSimpleCollection
		{
			// Property used by XmlSerializer; reading it creates an empty list, so serializing
			// through ToXml always emits Users.
			get {
				if ( gxTv_SdtWFSDTAssignment_Users == null )
				{
					gxTv_SdtWFSDTAssignment_Users = new GxSimpleCollection();
				}
				return (GxSimpleCollection)gxTv_SdtWFSDTAssignment_Users;
			}
			// Assigns the given value directly, which may be null.
			set {
				if ( gxTv_SdtWFSDTAssignment_Users == null )
				{
					gxTv_SdtWFSDTAssignment_Users = new GxSimpleCollection();
				}
				gxTv_SdtWFSDTAssignment_Users = value;
			}
		}


		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Users
		{
			// Creates an empty list on first read, so callers never get null here; use the IsNull
			// method to test without creating one.
			get {
				if ( gxTv_SdtWFSDTAssignment_Users == null )
				{
					gxTv_SdtWFSDTAssignment_Users = new GxSimpleCollection();
				}
				return gxTv_SdtWFSDTAssignment_Users ;
			}
			set {
				gxTv_SdtWFSDTAssignment_Users  = value;
			}
		}

		/// <summary>
		/// Restores the null state that makes writexml and ToJSON omit Users.
		/// </summary>
		public void gxTv_SdtWFSDTAssignment_Users_SetNull()
		{
			gxTv_SdtWFSDTAssignment_Users = null;
		}

		public bool gxTv_SdtWFSDTAssignment_Users_IsNull()
		{
			if (gxTv_SdtWFSDTAssignment_Users == null)
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="Append" )]
		[XmlElement(ElementName="Append"   )]
		public short gxTpr_Append
		{
			get {
				return gxTv_SdtWFSDTAssignment_Append;
			}
			set {
				gxTv_SdtWFSDTAssignment_Append = value;
			}
		}

		/// <summary>
		/// Called by the context constructor; the parameterless constructor sets only Type and User
		/// and leaves context unset.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTAssignment_Type = "";

			gxTv_SdtWFSDTAssignment_User = "";

			sTagName = "";
		}

		protected short gxTv_SdtWFSDTAssignment_Append;

		/// <summary>
		/// Scratch state for readxml, overwritten on each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtWFSDTAssignment_Role;

		protected string gxTv_SdtWFSDTAssignment_Type;

		protected string gxTv_SdtWFSDTAssignment_User;

		 /// <summary>
		 /// Name of the element readxml started on, used to detect its closing tag.
		 /// </summary>
		 protected string sTagName;

		  [ObjectCollectionAttribute( ItemType=typeof( string ))]
		  protected IGxCollection gxTv_SdtWFSDTAssignment_Users = null;
	}
	#region Rest interface
	/// <summary>
	/// Exposes an assignment to REST clients, writing each property straight through to the wrapped
	/// SdtWFSDTAssignment.
	/// </summary>
	[DataContract(Name = @"WFSDTAssignment", Namespace = "GXflow")]
	public class SdtWFSDTAssignment_RESTInterface : GxGenericCollectionItem<SdtWFSDTAssignment>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTAssignment_RESTInterface() : base()
		{	
		}

		public SdtWFSDTAssignment_RESTInterface( SdtWFSDTAssignment psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Type", Order=0)]
		public  string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Type);
			}

			set { 
				 sdt.gxTpr_Type = value;
			}

		}
		[DataMember(Name="User", Order=1)]
		public  string gxTpr_User
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_User);
			}

			set { 
				 sdt.gxTpr_User = value;
			}

		}
		[DataMember(Name="Role", Order=2)]
		public Nullable<int> gxTpr_Role
		{
			get { 
					return sdt.gxTpr_Role;
				}

			set { 
					// A null Role or Append from the client is stored as 0.
					sdt.gxTpr_Role = (int)(value.HasValue ? value.Value : 0);
				}
		}
		[DataMember(Name="Users", Order=3)]
		public GxSimpleCollection gxTpr_Users
		{
			get { 
				// Goes through the creating getter, so clients receive an empty list rather than
				// null.
				return (GxSimpleCollection) sdt.gxTpr_Users;
			}

			set { 
				sdt.gxTpr_Users = value;
			}

		}
		[DataMember(Name="Append", Order=4)]
		public Nullable<short> gxTpr_Append
		{
			get { 
					return sdt.gxTpr_Append;
				}

			set { 
					sdt.gxTpr_Append = (short)(value.HasValue ? value.Value : 0);
				}
		}
		#endregion

		public SdtWFSDTAssignment sdt
		{
			get { 
				return (SdtWFSDTAssignment)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty assignment before members are set, since the data contract serializer
		/// skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTAssignment() ;
			}
		}
	}
	#endregion
}
