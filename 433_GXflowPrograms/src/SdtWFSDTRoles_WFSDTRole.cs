/*
 * Holds one role record (numeric id, name, email, numeric parent id, parent name, description and
 * GUID) and converts it to and from several wire formats. ToXml and FromXml use the .NET
 * XmlSerializer, guided by the element attributes on the gxTpr properties. readxml and writexml
 * walk the GeneXus XML reader and writer element by element, and ToJSON adds each field as an
 * object property. Every path reads or writes the same protected gxTv fields. The REST class at
 * the end wraps an instance as a data contract, right-trimming strings and turning null integers
 * into 0.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
	[System.Serializable]
	[System.Xml.Serialization.XmlRoot(ElementName="WFSDTRoles.WFSDTRole" )]
	[System.Xml.Serialization.XmlType(TypeName="WFSDTRoles.WFSDTRole" , Namespace="GXflow" )]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWFSDTRoles_WFSDTRole : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Used by serializers; it blanks the string fields so that RTrim and the writers get empty
		/// strings rather than null, while both integer fields keep their default of 0.
		/// </summary>
		public SdtWFSDTRoles_WFSDTRole( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTRoles_WFSDTRole_Name = "";

			gxTv_SdtWFSDTRoles_WFSDTRole_Email = "";

			gxTv_SdtWFSDTRoles_WFSDTRole_Parentname = "";

			gxTv_SdtWFSDTRoles_WFSDTRole_Description = "";

			gxTv_SdtWFSDTRoles_WFSDTRole_Guid = "";
		}

		/// <summary>
		/// The stored context is where readxml appends its SOAP error text, so instances that parse
		/// through readxml need this constructor.
		/// </summary>
		public SdtWFSDTRoles_WFSDTRole(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created empty on first use; nothing in this class adds
		/// entries, so JsonMap returns null for every value passed in.
		/// </summary>
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}
		#endregion
		#region Xml
		/// <summary>
		/// Serializes this object into a memory stream, binds the empty prefix to sNameSpace so the
		/// elements carry no prefix, and omits the XML declaration unless includeHeader is true.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create( stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });			
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			
			ser.Serialize(writer, this, ns);
			
			// The stream has to be rewound to its start before ReadToEnd, because reading from the
			// write position returns nothing.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			String xml = sr.ReadToEnd();
			stream.Close();
			return xml;
		}
		
		/// <summary>
		/// The string must not be null, since Trim is called on it, but an empty or all-whitespace
		/// string returns without changing any field. The XML is parsed into a temporary object in
		/// namespace "GXflow", and its seven properties are then copied onto this instance, so the
		/// existing context is kept.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader stream = new System.IO.StringReader(s);
			SdtWFSDTRoles_WFSDTRole deserialized = (SdtWFSDTRoles_WFSDTRole)ser.Deserialize(stream);
			stream.Close();
			SdtWFSDTRoles_WFSDTRole sdt = this;
			sdt.gxTpr_Id = deserialized.gxTpr_Id;
			sdt.gxTpr_Name = deserialized.gxTpr_Name;
			sdt.gxTpr_Email = deserialized.gxTpr_Email;
			sdt.gxTpr_Parent = deserialized.gxTpr_Parent;
			sdt.gxTpr_Parentname = deserialized.gxTpr_Parentname;
			sdt.gxTpr_Description = deserialized.gxTpr_Description;
			sdt.gxTpr_Guid = deserialized.gxTpr_Guid;
		}
		/// <summary>
		/// The properties in this region pass straight through to the gxTv fields; their element
		/// names set the XML names, for example Parentname becomes "ParentName" and Guid becomes
		/// "GUID".
		/// </summary>
		[System.Xml.Serialization.SoapElement(ElementName="Id" )]
		[System.Xml.Serialization.XmlElement(ElementName="Id" )]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtWFSDTRoles_WFSDTRole_Id ;
			}

			set {
				gxTv_SdtWFSDTRoles_WFSDTRole_Id = value;
				;
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName="Name" )]
		[System.Xml.Serialization.XmlElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFSDTRoles_WFSDTRole_Name ;
			}

			set {
				gxTv_SdtWFSDTRoles_WFSDTRole_Name = value;
				;
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName="Email" )]
		[System.Xml.Serialization.XmlElement(ElementName="Email" )]
		public string gxTpr_Email
		{
			get {
				return gxTv_SdtWFSDTRoles_WFSDTRole_Email ;
			}

			set {
				gxTv_SdtWFSDTRoles_WFSDTRole_Email = value;
				;
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName="Parent" )]
		[System.Xml.Serialization.XmlElement(ElementName="Parent" )]
		public int gxTpr_Parent
		{
			get {
				return gxTv_SdtWFSDTRoles_WFSDTRole_Parent ;
			}

			set {
				gxTv_SdtWFSDTRoles_WFSDTRole_Parent = value;
				;
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName="ParentName" )]
		[System.Xml.Serialization.XmlElement(ElementName="ParentName" )]
		public string gxTpr_Parentname
		{
			get {
				return gxTv_SdtWFSDTRoles_WFSDTRole_Parentname ;
			}

			set {
				gxTv_SdtWFSDTRoles_WFSDTRole_Parentname = value;
				;
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName="Description" )]
		[System.Xml.Serialization.XmlElement(ElementName="Description" )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtWFSDTRoles_WFSDTRole_Description ;
			}

			set {
				gxTv_SdtWFSDTRoles_WFSDTRole_Description = value;
				;
			}
		}

		[System.Xml.Serialization.SoapElement(ElementName="GUID" )]
		[System.Xml.Serialization.XmlElement(ElementName="GUID" )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtWFSDTRoles_WFSDTRole_Guid ;
			}

			set {
				gxTv_SdtWFSDTRoles_WFSDTRole_Guid = value;
				;
			}
		}

		/// <summary>
		/// Returns 1 when the element is simple, meaning it has no children. Otherwise it reads the
		/// children until the reader is back on the closing tag named like the opening one, or
		/// until GXSoapError drops to 0 or below.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = (short)(0);
				// The loop continues while the current node's name differs from the opening tag,
				// or while its node type is 1, and only as long as no read has failed.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = (short)(0);
					// These checks are separate ifs rather than else-ifs. Each match advances the
					// reader, so the next check sees the following element, and one pass can
					// consume several fields when they arrive in this order.
					if (StringUtil.StrCmp2(oReader.LocalName, "Id"))
					{
						// NumberUtil.Val parses the text with "." as the decimal separator, and
						// the cast to int drops any fractional part.
						gxTv_SdtWFSDTRoles_WFSDTRole_Id = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Name"))
					{
						gxTv_SdtWFSDTRoles_WFSDTRole_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Email"))
					{
						gxTv_SdtWFSDTRoles_WFSDTRole_Email = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Parent"))
					{
						gxTv_SdtWFSDTRoles_WFSDTRole_Parent = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "ParentName"))
					{
						gxTv_SdtWFSDTRoles_WFSDTRole_Parentname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Description"))
					{
						gxTv_SdtWFSDTRoles_WFSDTRole_Description = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "GUID"))
					{
						gxTv_SdtWFSDTRoles_WFSDTRole_Guid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					// A pass that matched no known element appends the tag and the raw XML to
					// context.sSOAPErrMsg. It then sets GXSoapError to minus the pass count, which
					// ends the loop; for example, if the third pass fails, the method returns -3.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( ( readOk == 0 ) )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Delegates with includeState set to true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank sName falls back to "WFSDTRoles.WFSDTRole". If sNameSpace begins with the
		/// 10-character marker "[*:nosend]", no xmlns attribute is written on the outer element and
		/// the marker is stripped, so "[*:nosend]GXflow" becomes "GXflow". After each child, an
		/// xmlns="GXflow" attribute is written only when the namespace in effect differs from
		/// "GXflow".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTRoles.WFSDTRole";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str formats the number at length 6 with 0 decimals and Trim removes the padding, so
			// an id of 42 is written as "42".
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTRoles_WFSDTRole_Id), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// String fields are right-trimmed before writing, so trailing spaces never reach the
			// XML.
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTRoles_WFSDTRole_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Email", StringUtil.RTrim( gxTv_SdtWFSDTRoles_WFSDTRole_Email));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Parent", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTRoles_WFSDTRole_Parent), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("ParentName", StringUtil.RTrim( gxTv_SdtWFSDTRoles_WFSDTRole_Parentname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTRoles_WFSDTRole_Description));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtWFSDTRoles_WFSDTRole_Guid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		#endregion

		#region Json

		/// <summary>
		/// Delegates with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The property names match the XML element names, including "ParentName" and "GUID".
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtWFSDTRoles_WFSDTRole_Id, false);


			AddObjectProperty("Name", gxTv_SdtWFSDTRoles_WFSDTRole_Name, false);


			AddObjectProperty("Email", gxTv_SdtWFSDTRoles_WFSDTRole_Email, false);


			AddObjectProperty("Parent", gxTv_SdtWFSDTRoles_WFSDTRole_Parent, false);


			AddObjectProperty("ParentName", gxTv_SdtWFSDTRoles_WFSDTRole_Parentname, false);


			AddObjectProperty("Description", gxTv_SdtWFSDTRoles_WFSDTRole_Description, false);


			AddObjectProperty("GUID", gxTv_SdtWFSDTRoles_WFSDTRole_Guid, false);
		}
		#endregion

		/// <summary>
		/// Resets only the string fields and sTagName; Id and Parent keep their current values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTRoles_WFSDTRole_Name = "";
			gxTv_SdtWFSDTRoles_WFSDTRole_Email = "";
			gxTv_SdtWFSDTRoles_WFSDTRole_Parentname = "";
			gxTv_SdtWFSDTRoles_WFSDTRole_Description = "";
			gxTv_SdtWFSDTRoles_WFSDTRole_Guid = "";
			sTagName = "";
			return  ;
		}



		#region Attributes
		/// <summary>
		/// readOk marks whether the current readxml pass matched an element, and nOutParmCount
		/// numbers the passes so a failure can be reported as a negative count.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount ;

		protected int gxTv_SdtWFSDTRoles_WFSDTRole_Id ;
		protected int gxTv_SdtWFSDTRoles_WFSDTRole_Parent ;
		protected string gxTv_SdtWFSDTRoles_WFSDTRole_Name ;
		protected string gxTv_SdtWFSDTRoles_WFSDTRole_Email ;
		protected string gxTv_SdtWFSDTRoles_WFSDTRole_Parentname ;
		protected string gxTv_SdtWFSDTRoles_WFSDTRole_Description ;
		protected string gxTv_SdtWFSDTRoles_WFSDTRole_Guid ;

		/// <summary>
		/// Holds the opening tag name recorded by readxml; the loop compares against it to detect
		/// the closing tag.
		/// </summary>
		protected string sTagName;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data-contract view of a role that stores the wrapped record in the base item and exposes the
	/// seven fields in the order 0 to 6. String getters right-trim their values.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="WFSDTRoles.WFSDTRole" , Namespace = "GXflow")]
	public class SdtWFSDTRoles_WFSDTRole_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtWFSDTRoles_WFSDTRole>, System.Web.SessionState.IRequiresSessionState 
	{
		public SdtWFSDTRoles_WFSDTRole_RESTInterface()  : base()
		{	
		}

		public SdtWFSDTRoles_WFSDTRole_RESTInterface( SdtWFSDTRoles_WFSDTRole psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="Id", Order=0)]
		public Nullable<int> gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;

			}
			set { 
				// A null sent by a client is stored as 0, and the getter then returns 0, not null.
				sdt.gxTpr_Id = (int)(value.HasValue? value.Value : 0);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Name", Order=1)]
		public string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);

			}
			set { 
				 sdt.gxTpr_Name = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Email", Order=2)]
		public string gxTpr_Email
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Email);

			}
			set { 
				 sdt.gxTpr_Email = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Parent", Order=3)]
		public Nullable<int> gxTpr_Parent
		{
			get { 
				return sdt.gxTpr_Parent;

			}
			set { 
				sdt.gxTpr_Parent = (int)(value.HasValue? value.Value : 0);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="ParentName", Order=4)]
		public string gxTpr_Parentname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parentname);

			}
			set { 
				 sdt.gxTpr_Parentname = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="Description", Order=5)]
		public string gxTpr_Description
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description);

			}
			set { 
				 sdt.gxTpr_Description = (string)(value);
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="GUID", Order=6)]
		public string gxTpr_Guid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Guid);

			}
			set { 
				 sdt.gxTpr_Guid = (string)(value);
			}
		}


		#endregion

		/// <summary>
		/// Typed view over the base class's Sdt, cast to the role type.
		/// </summary>
		public SdtWFSDTRoles_WFSDTRole sdt
		{
			get { 
				return (SdtWFSDTRoles_WFSDTRole)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization can create this object without running its constructor, so
		/// a blank role is created here before the property setters write into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTRoles_WFSDTRole() ;
			}
		}
	}
	#endregion
}
