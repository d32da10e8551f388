/*
 * Maps a query payload holding one nested connection object to and from XML and JSON, and exposes
 * it to REST callers through a data-contract wrapper. SdtGXquerySDT keeps the connection in a
 * lazily created field. The framework serializers (ToXml/FromXml through XmlSerializer) and the
 * hand-written reader and writer (readxml/writexml) both reach the connection through that field.
 * SdtGXquerySDT_RESTInterface forwards its Connection member to the wrapped instance and replaces
 * the nested object with a REST wrapper around it.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus;
using GeneXus.Data.NTier;
using System.Reflection;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.GXquery.API{
	[XmlRoot(ElementName="GXquerySDT")]
	[XmlType(TypeName =  "GXquerySDT" , Namespace = "Knowledgebase" )]
	[Serializable]
	[XmlInclude(typeof(SdtConnectionSDT))]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtGXquerySDT : GxUserType
	{
		/// <summary>
		/// Shared by every instance and created on first use. Nothing in this class adds entries to
		/// it.
		/// </summary>
		private static Hashtable mapper;
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;

		public SdtGXquerySDT( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquerySDT(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// Because the table stays empty, every lookup returns null, so no JSON name is remapped.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// The name and includeState arguments do not affect the output. Element names come from
		/// the Xml* attributes, and sNameSpace becomes the default namespace with an empty prefix.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outputString = "";
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings wSettings = new XmlWriterSettings();
			wSettings.OmitXmlDeclaration = (!includeHeader);
			XmlWriter writer = XmlWriter.Create(stream, wSettings);
			XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
			xmlSerializerNamespaces.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this, xmlSerializerNamespaces);
			// The writer has just filled the stream, so its position must go back to the start
			// before the reader can see the text.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader Reader = new StreamReader(stream);
			outputString = Reader.ReadToEnd();
			stream.Close();
			return outputString;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged. Otherwise a fresh copy is
		/// deserialized in the fixed namespace and its Connection is copied onto this instance.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
			   return;
			SdtGXquerySDT updatedCopy;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "Knowledgebase");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			updatedCopy = (SdtGXquerySDT)deserializer.Deserialize(reader);
			reader.Close();
			SdtGXquerySDT obj = (SdtGXquerySDT)(this);
			// The getter on the copy creates an empty connection when the XML had none, so after
			// this line the field is never null.
			obj.gxTpr_Connection = updatedCopy.gxTpr_Connection;
		}

		/// <summary>
		/// Returns a positive value on success. After an unrecognised child it returns the negative
		/// count of children read so far. If the start element is simple, nothing is read and 1 is
		/// returned.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Runs until the reader reaches a node with the start tag's name that is not node
				// type 1, or until a read or nested parse returns a non-positive code.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Connection") )
					{
						if (gxTv_SdtGXquerySDT_Connection == null)
						{
							gxTv_SdtGXquerySDT_Connection = new SdtConnectionSDT(context);
						}
						// An empty Connection element without attributes keeps the freshly created
						// empty object.
						if ( (oReader.IsSimple == 0) || (oReader.AttributeCount>0) )
						{
							GXSoapError = gxTv_SdtGXquerySDT_Connection.readxml(oReader, "Connection");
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
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
						// For example, an unknown element as the first child gives nOutParmCount 1
						// and a return of -1, and the loop ends.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// A leading "[*:nosend]" marker, ten characters long, suppresses the xmlns attribute. For
		/// example, "[*:nosend]Knowledgebase" writes no xmlns and leaves sNameSpace as
		/// "Knowledgebase".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string ns;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GXquerySDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "Knowledgebase";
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
			if (gxTv_SdtGXquerySDT_Connection != null)
			{
				// When this element already sits in Knowledgebase, the child receives the marker
				// so that it does not repeat the declaration. Otherwise the child declares
				// Knowledgebase itself.
				if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
				{
					ns = "[*:nosend]Knowledgebase";
				}
				else
				{
					ns = "Knowledgebase";
				}
				gxTv_SdtGXquerySDT_Connection.writexml(oWriter, "Connection", ns);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// A null connection is omitted rather than written as an empty property.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtGXquerySDT_Connection != null)
			{
				AddObjectProperty("Connection", gxTv_SdtGXquerySDT_Connection, false);
			}
		}
		[SoapElement(ElementName="Connection")]
		[XmlElement(ElementName="Connection")]
		public SdtConnectionSDT gxTpr_Connection
		{
			get {
				if (gxTv_SdtGXquerySDT_Connection == null)
				{
					gxTv_SdtGXquerySDT_Connection = new SdtConnectionSDT(context);
				}
				return gxTv_SdtGXquerySDT_Connection;
			}
			set {
				gxTv_SdtGXquerySDT_Connection = value;
			}
		}

		public void gxTv_SdtGXquerySDT_Connection_SetNull()
		{
			gxTv_SdtGXquerySDT_Connection = null;
		}

		public bool gxTv_SdtGXquerySDT_Connection_IsNull()
		{
			if (gxTv_SdtGXquerySDT_Connection == null)
			{
				return true;
			}
			return false;
		}

		public void initialize()
		{
			sTagName = "";
		}

		protected SdtConnectionSDT gxTv_SdtGXquerySDT_Connection=null ;

		protected Assembly constructorCallingAssembly;
	}
	/// <summary>
	/// A DataContract view for REST serialization that keeps no data of its own and reads and
	/// writes through the wrapped instance.
	/// </summary>
	[DataContract(Name=@"GXquerySDT", Namespace="Knowledgebase")]
	public class SdtGXquerySDT_RESTInterface : GxGenericCollectionItem<SdtGXquerySDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquerySDT_RESTInterface() : base()
		{	
		}

		public SdtGXquerySDT_RESTInterface(SdtGXquerySDT psdt) : base(psdt)
		{	
		}

		#region Rest Properties

		[DataMember(Name="Connection", Order=0)]
		public SdtConnectionSDT_RESTInterface gxTpr_Connection
		{
			get {
				// Each read returns a new wrapper around the current connection, creating the
				// connection if it is missing.
				return new SdtConnectionSDT_RESTInterface(sdt.gxTpr_Connection) ;
			}
			set {
				sdt.gxTpr_Connection = value.sdt;
			}
		}




		#endregion

		public SdtGXquerySDT sdt
		{
			get { 
				return (SdtGXquerySDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer runs no constructor, so this hook supplies an instance
		/// before the member setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquerySDT() ;
			}
		}
	}
}
