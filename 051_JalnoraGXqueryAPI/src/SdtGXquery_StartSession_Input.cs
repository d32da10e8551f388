/*
 * Holds the three text inputs for starting a session (a repository name, a user name and a
 * password) and converts them to and from XML and JSON. ToXml and FromXml go through XmlSerializer
 * using the attributes on the gxTpr_ properties. readxml and writexml walk a GXXMLReader or
 * GXXMLWriter element by element and use the same element names. A second class exposes the three
 * values as a data contract by delegating to a wrapped SdtGXquery_StartSession_Input,
 * right-trimming each value on read.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
namespace Jalnora.GXquery.API
{
	[XmlRoot(ElementName="GXquery_StartSession_Input")]
	[XmlType(TypeName="GXquery_StartSession_Input", Namespace="Knowledgebase")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGXquery_StartSession_Input : GxUserType
	{
		/// <summary>
		/// Static and shared by all instances; JsonMap creates it empty on first use and nothing
		/// here adds entries, so every lookup returns null.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXquery_StartSession_Input_Repositoryname ;

		protected string gxTv_SdtGXquery_StartSession_Input_Username ;

		protected string gxTv_SdtGXquery_StartSession_Input_Password ;

		protected string sTagName;

		protected System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Both constructors record the calling assembly and call initialize, which sets all three
		/// strings to empty so none starts as null.
		/// </summary>
		public SdtGXquery_StartSession_Input()
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquery_StartSession_Input(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sRetVal;
			// The namespace given becomes the serializer's default and is mapped to the empty
			// prefix, so elements are written unprefixed.
			XmlSerializer xmlserializer = new XmlSerializer(GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter xmlWriter;
			System.Xml.Serialization.XmlSerializerNamespaces ns;
			System.IO.StreamReader sr;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

			// includeHeader decides whether the XML declaration is written; includeState and name
			// are not used by this method.
			settings.OmitXmlDeclaration = !includeHeader;

			xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
			ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			xmlserializer.Serialize(xmlWriter, this, ns);
			// The stream is rewound after serializing so ReadToEnd returns the whole document.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			sr = new System.IO.StreamReader(stream);
			sRetVal = sr.ReadToEnd();
			stream.Close();
			return sRetVal;
		}

		public override void FromXml(string s, string name)
		{
			// Whitespace-only or empty input returns early and keeps the current values.
			if ( s.Trim().Length == 0 ) return;
			SdtGXquery_StartSession_Input obj;
			// FromXml always deserializes with the "Knowledgebase" namespace, then copies the
			// three values from a temporary object into this one.
			XmlSerializer xmlserializer = new XmlSerializer(GetType(), "Knowledgebase");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			obj =(SdtGXquery_StartSession_Input) xmlserializer.Deserialize(sr);
			sr.Close();
			this.gxTpr_Repositoryname = obj.gxTpr_Repositoryname;
			this.gxTpr_Username = obj.gxTpr_Username;
			this.gxTpr_Password = obj.gxTpr_Password;
		}

		/// <summary>
		/// Returns a positive value when every child is recognized. If an iteration matches none of
		/// the three names, the message is appended to context.sSOAPErrMsg and the result becomes
		/// minus the iteration count; for example, an unrecognized first child gives -1 and ends
		/// the loop.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			this.sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop ends at the closing tag named like the start element or on an error. A
				// start element (NodeType 1) with that name keeps it going.
				while ( ( ( StringUtil.StrCmp(oReader.Name, this.sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// All three checks run in order within one iteration, so children in the order
					// RepositoryName, UserName, Password are read in a single pass. A different
					// order takes more iterations but still succeeds.
					if ( StringUtil.StrCmp2(oReader.LocalName, "RepositoryName") )
					{
						// Values are stored as read from the reader; only writexml and the REST
						// getters trim them.
						gxTv_SdtGXquery_StartSession_Input_Repositoryname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserName") )
					{
						gxTv_SdtGXquery_StartSession_Input_Username = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Password") )
					{
						gxTv_SdtGXquery_StartSession_Input_Password = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + this.sTagName + StringUtil.NewLine( ) ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to "GXquery_StartSession_Input" and
			// "Knowledgebase".
			if ( (string.IsNullOrEmpty(StringUtil.RTrim( sName))) )
			{
				sName = "GXquery_StartSession_Input";
			}
			if ( (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// A namespace with the 10-character "[*:nosend]" prefix writes no xmlns on the element
			// and drops the prefix. The remainder is then compared below; "[*:nosend]Other" leaves
			// "Other", which adds xmlns="Knowledgebase" after each child.
			if ( (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0) )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Each value is right-trimmed before writing, so trailing spaces never reach the XML.
			oWriter.WriteElement("RepositoryName", StringUtil.RTrim( gxTv_SdtGXquery_StartSession_Input_Repositoryname));
			// The child xmlns attribute is only written when the effective namespace is something
			// other than "Knowledgebase".
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtGXquery_StartSession_Input_Username));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("Password", StringUtil.RTrim( gxTv_SdtGXquery_StartSession_Input_Password));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The JSON property names match the XML element names, including their capitalization.
			AddObjectProperty("RepositoryName", gxTv_SdtGXquery_StartSession_Input_Repositoryname, false);

			AddObjectProperty("UserName", gxTv_SdtGXquery_StartSession_Input_Username, false);

			AddObjectProperty("Password", gxTv_SdtGXquery_StartSession_Input_Password, false);
			return;
		}

		[SoapElement(ElementName="RepositoryName" )]
		[XmlElement(ElementName="RepositoryName"   )]
		public string gxTpr_Repositoryname
		{
			get { 
				return gxTv_SdtGXquery_StartSession_Input_Repositoryname ;
			}
			set { 
				gxTv_SdtGXquery_StartSession_Input_Repositoryname = value;

			}
		}

		public void gxTv_SdtGXquery_StartSession_Input_Repositoryname_SetNull()
		{
			gxTv_SdtGXquery_StartSession_Input_Repositoryname = "" ;
			return  ;
		}

		/// <summary>
		/// Always false; the SetNull methods just store an empty string, so no value is ever
		/// reported as null.
		/// </summary>
		public bool gxTv_SdtGXquery_StartSession_Input_Repositoryname_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserName" )]
		[XmlElement(ElementName="UserName"   )]
		public string gxTpr_Username
		{
			get { 
				return gxTv_SdtGXquery_StartSession_Input_Username ;
			}
			set { 
				gxTv_SdtGXquery_StartSession_Input_Username = value;

			}
		}

		public void gxTv_SdtGXquery_StartSession_Input_Username_SetNull()
		{
			gxTv_SdtGXquery_StartSession_Input_Username = "" ;
			return  ;
		}

		public bool gxTv_SdtGXquery_StartSession_Input_Username_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Password" )]
		[XmlElement(ElementName="Password"   )]
		public string gxTpr_Password
		{
			get { 
				return gxTv_SdtGXquery_StartSession_Input_Password ;
			}
			set { 
				gxTv_SdtGXquery_StartSession_Input_Password = value;

			}
		}

		public void gxTv_SdtGXquery_StartSession_Input_Password_SetNull()
		{
			gxTv_SdtGXquery_StartSession_Input_Password = "" ;
			return  ;
		}

		public bool gxTv_SdtGXquery_StartSession_Input_Password_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Resets the three values and the tag name to empty strings; readxml overwrites sTagName
		/// on each call.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGXquery_StartSession_Input_Repositoryname = "";
			gxTv_SdtGXquery_StartSession_Input_Username = "";
			gxTv_SdtGXquery_StartSession_Input_Password = "";
			sTagName = "";
			return  ;
		}

	}
	#region Rest interface
	[DataContract(Name=@"GXquery_StartSession_Input", Namespace="Knowledgebase")]
	public class SdtGXquery_StartSession_Input_RESTInterface : GxGenericCollectionItem<SdtGXquery_StartSession_Input> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_StartSession_Input_RESTInterface() : base()
		{	
		}

		public SdtGXquery_StartSession_Input_RESTInterface( SdtGXquery_StartSession_Input psdt ) : base(psdt)
		{	
		}

		[DataMember(Name=@"RepositoryName", Order=0)]
		public  String gxTpr_Repositoryname
		{
			get { 
				// Getters right-trim the wrapped value, and setters pass values through unchanged,
				// null included.
				return StringUtil.RTrim( sdt.gxTpr_Repositoryname) ;
			}

			set { 
				 sdt.gxTpr_Repositoryname = (string)(value);
			}
		}

		[DataMember(Name=@"UserName", Order=1)]
		public  String gxTpr_Username
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Username) ;
			}

			set { 
				 sdt.gxTpr_Username = (string)(value);
			}
		}

		[DataMember(Name=@"Password", Order=2)]
		public  String gxTpr_Password
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Password) ;
			}

			set { 
				 sdt.gxTpr_Password = (string)(value);
			}
		}

		/// <summary>
		/// Casts the base class's Sdt object to this type; setting it replaces the wrapped
		/// instance.
		/// </summary>
		public SdtGXquery_StartSession_Input sdt
		{
			get { 
				return (SdtGXquery_StartSession_Input)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquery_StartSession_Input() ;
			}
		}
	}
	#endregion
}
