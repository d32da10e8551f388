/*
 * Holds a session: a token string plus a nested SdtContextSDT and a nested SdtConnectionSDT, and
 * converts it to and from XML and JSON. readxml and writexml handle the token themselves and hand
 * each nested element to the child's own readxml or writexml, passing this instance's context when
 * a child must be created. The child getters create their object on first read, while the IsNull
 * checks, ToJSON and writexml look at the fields directly, so reading a getter changes what those
 * report. A data-contract wrapper exposes the three values for REST and wraps each child in its
 * own REST interface.
 */
using System;
using System.Collections;
using System.IO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// XmlInclude registers both nested types with XmlSerializer, which ToXml and FromXml use;
	/// readxml and writexml do not rely on it.
	/// </summary>
	[XmlInclude(typeof(SdtConnectionSDT))][XmlInclude(typeof(SdtContextSDT))][XmlRoot(ElementName="SessionSDT")]
	[XmlType(TypeName="SessionSDT" , Namespace="Knowledgebase" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSessionSDT : GxUserType
	{
		/// <summary>
		/// Serializer constructor that assigns no context. Children created later by the getters
		/// receive this instance's context field as it stands.
		/// </summary>
		public SdtSessionSDT( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtSessionSDT(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// Created on first use and never filled here, so JsonMap returns null for every key.
		/// </summary>
		static Hashtable mapper;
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
			string sXml;
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriter xmlWriter;
			
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			
			xmlWriter = XmlWriter.Create(memoryStream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			// XmlSerializer reads the child properties through their getters, which create missing
			// children. The output therefore always holds SessionContext and Connection elements,
			// and afterwards this instance has both set.
			xmlSerializer.Serialize(xmlWriter, this, ns);

			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			sXml = streamReader.ReadToEnd();
			
			memoryStream.Close();
			
			return sXml;
		}

		public override void FromXml(string s, string name)
		{
			// Blank input leaves the token and both children untouched.
			if (s.Trim().Length == 0)
				return;
			
			SdtSessionSDT deserialized;
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "Knowledgebase");
			System.IO.StringReader streamReader = new System.IO.StringReader(s);

			deserialized = (SdtSessionSDT)xmlSerializer.Deserialize(streamReader);

			streamReader.Close();
			
			// Copies onto this instance. The child values come from the deserialized object's
			// getters, which create any child missing from the XML, so after a successful call
			// both children are non-null and are the objects the serializer built.
			SdtSessionSDT sdt = this;
			sdt.gxTpr_Sessiontoken = deserialized.gxTpr_Sessiontoken;
			sdt.gxTpr_Sessioncontext = deserialized.gxTpr_Sessioncontext;
			sdt.gxTpr_Connection = deserialized.gxTpr_Connection;
		}

		/// <summary>
		/// Uses the same reading scheme as SdtConnectionSDT. Each pass consumes SessionToken,
		/// SessionContext and Connection in that order where present, and a pass that matches none
		/// reports an error and returns the negated pass count.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 )) && (GXSoapError > 0))
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "SessionToken") )
					{
						gxTv_SdtSessionSDT_Sessiontoken = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// A missing child is created with this instance's context before reading, so
					// an existing child is filled in place rather than replaced.
					if ( StringUtil.StrCmp2(oReader.LocalName, "SessionContext") )
					{
						/* Object Type */
						if ( gxTv_SdtSessionSDT_Sessioncontext == null )
						{
							gxTv_SdtSessionSDT_Sessioncontext = new SdtContextSDT(context);
						}
						// The child's readxml runs only when the element is not simple or has
						// attributes, and its return value then decides readOk.
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							GXSoapError = gxTv_SdtSessionSDT_Sessioncontext.readxml(oReader, "SessionContext");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						// The child's loop stops on its closing node; this Read steps past it to
						// the next element.
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Connection") )
					{
						/* Object Type */
						if ( gxTv_SdtSessionSDT_Connection == null )
						{
							gxTv_SdtSessionSDT_Connection = new SdtConnectionSDT(context);
						}
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							GXSoapError = gxTv_SdtSessionSDT_Connection.readxml(oReader, "Connection");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes the token and then each child that is not null; a null child produces no element
		/// at all.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sDateCnv = "";
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "SessionSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// The [*:nosend] marker works as in SdtConnectionSDT: no xmlns is written on the start
			// element, and the marker is stripped before the comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("SessionToken", StringUtil.RTrim( gxTv_SdtSessionSDT_Sessiontoken));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			if ( gxTv_SdtSessionSDT_Sessioncontext != null )
			{
				// If this element's namespace is Knowledgebase, the child gets Knowledgebase and
				// writes it on its own start element. Otherwise it gets [*:nosend]Knowledgebase,
				// skips that attribute, and after stripping sees Knowledgebase, so it adds no
				// attribute after its own children.
				if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				{
					sDateCnv = "[*:nosend]" + "Knowledgebase";
				}
				else
				{
					sDateCnv = "Knowledgebase";
				}
				gxTv_SdtSessionSDT_Sessioncontext.writexml(oWriter, "SessionContext", sDateCnv);
			}
			if ( gxTv_SdtSessionSDT_Connection != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				{
					sDateCnv = "[*:nosend]" + "Knowledgebase";
				}
				else
				{
					sDateCnv = "Knowledgebase";
				}
				gxTv_SdtSessionSDT_Connection.writexml(oWriter, "Connection", sDateCnv);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Uses the fields directly, so a child that is still null, never read through its getter,
		/// is left out of the JSON.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("SessionToken", gxTv_SdtSessionSDT_Sessiontoken, false);


			if (gxTv_SdtSessionSDT_Sessioncontext != null)
			{
				AddObjectProperty("SessionContext", gxTv_SdtSessionSDT_Sessioncontext, false);
			}
			if (gxTv_SdtSessionSDT_Connection != null)
			{
				AddObjectProperty("Connection", gxTv_SdtSessionSDT_Connection, false);
			}
			return;
		}

		[XmlElement(ElementName="SessionToken")]
		[SoapElement(ElementName="SessionToken" )]
		public string gxTpr_Sessiontoken
		{
			get {
				return gxTv_SdtSessionSDT_Sessiontoken; 
			}

			set {
				gxTv_SdtSessionSDT_Sessiontoken = value;
			}
		
		}

		public void gxTv_SdtSessionSDT_Sessiontoken_SetNull()
		{
			gxTv_SdtSessionSDT_Sessiontoken = "";
			return  ;
		}

		public bool gxTv_SdtSessionSDT_Sessiontoken_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="SessionContext" )]
		[XmlElement(ElementName="SessionContext")]
		public SdtContextSDT gxTpr_Sessioncontext
		{
			// Never returns null: a missing child is created with this instance's context and
			// stored, which also makes the IsNull check below return false from then on.
			get {
				if ( gxTv_SdtSessionSDT_Sessioncontext == null )
				{
					gxTv_SdtSessionSDT_Sessioncontext = new SdtContextSDT(context);
				}
				return gxTv_SdtSessionSDT_Sessioncontext; 
			}

			set {
				gxTv_SdtSessionSDT_Sessioncontext = value;
			}
		
		}

		/// <summary>
		/// Setting the child to null makes writexml and ToJSON omit it, until a getter or readxml
		/// creates it again.
		/// </summary>
		public void gxTv_SdtSessionSDT_Sessioncontext_SetNull()
		{
			gxTv_SdtSessionSDT_Sessioncontext = null;
			return  ;
		}

		public bool gxTv_SdtSessionSDT_Sessioncontext_IsNull()
		{
			if ( gxTv_SdtSessionSDT_Sessioncontext == null )
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="Connection" )]
		[XmlElement(ElementName="Connection")]
		public SdtConnectionSDT gxTpr_Connection
		{
			get {
				if ( gxTv_SdtSessionSDT_Connection == null )
				{
					gxTv_SdtSessionSDT_Connection = new SdtConnectionSDT(context);
				}
				return gxTv_SdtSessionSDT_Connection; 
			}

			set {
				gxTv_SdtSessionSDT_Connection = value;
			}
		
		}

		public void gxTv_SdtSessionSDT_Connection_SetNull()
		{
			gxTv_SdtSessionSDT_Connection = null;
			return  ;
		}

		public bool gxTv_SdtSessionSDT_Connection_IsNull()
		{
			if ( gxTv_SdtSessionSDT_Connection == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Children are not created here; they stay null until read through a getter or filled by
		/// readxml or FromXml.
		/// </summary>
		public  void initialize()
		{
			gxTv_SdtSessionSDT_Sessiontoken = "";
			sTagName = "";
		}

		#region Properties



		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtSessionSDT_Sessiontoken;
		protected string sTagName;
		protected Assembly constructorCallingAssembly;
		protected SdtContextSDT gxTv_SdtSessionSDT_Sessioncontext = null;
		protected SdtConnectionSDT gxTv_SdtSessionSDT_Connection = null;
		#endregion
	}
	#region Rest interface

	/// <summary>
	/// Data-contract view of a SessionSDT for REST; the token is returned with trailing spaces
	/// trimmed.
	/// </summary>
	[DataContract(Name = @"SessionSDT", Namespace = "Knowledgebase")]
	public class SdtSessionSDT_RESTInterface : GxGenericCollectionItem<SdtSessionSDT>, IRequiresSessionState
	{
		public SdtSessionSDT_RESTInterface() : base()
		{	
			/* Constructor for serialization */
		}

		public SdtSessionSDT_RESTInterface(SdtSessionSDT psdt) : base(psdt)
		{	
		}
		#region Rest Properties
		[DataMember(Name = @"SessionToken", Order = 0)]
		public  string gxTpr_Sessiontoken
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Sessiontoken); 
			}
			set { 
				 sdt.gxTpr_Sessiontoken = value;
			}
		}

		[DataMember(Name = @"SessionContext", Order = 1)]
		public  SdtContextSDT_RESTInterface gxTpr_Sessioncontext
		{
			get { 
				// Each read builds a new wrapper around the child, which the getter creates if it
				// was null. Serializing to REST therefore always emits SessionContext, and
				// likewise Connection below.
				return new SdtContextSDT_RESTInterface(sdt.gxTpr_Sessioncontext);
			}
			set { 
				// Stores the SDT held by the given wrapper as the child.
				sdt.gxTpr_Sessioncontext = value.sdt;
			}
		}

		[DataMember(Name = @"Connection", Order = 2)]
		public  SdtConnectionSDT_RESTInterface gxTpr_Connection
		{
			get { 
				return new SdtConnectionSDT_RESTInterface(sdt.gxTpr_Connection);
			}
			set { 
				sdt.gxTpr_Connection = value.sdt;
			}
		}

		#endregion

		public SdtSessionSDT sdt
		{
			get { 
				return (SdtSessionSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract deserializer, which bypasses constructors, fills the
		/// properties. It creates the SessionSDT that the setters write into.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtSessionSDT() ;
			}
		}
	}
	#endregion
}
