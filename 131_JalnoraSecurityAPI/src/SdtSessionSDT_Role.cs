/*
 * Holds a role reference made of a 64-bit Id and an ExternalId string, and converts it to and from
 * XML, SOAP-style XML and JSON. The conversions follow the same pattern as the login parameter
 * type: XmlSerializer for ToXml and FromXml, element-by-element GXXMLReader and GXXMLWriter
 * handling, and AddObjectProperty for JSON. A DataContract REST wrapper carries the Id as a
 * string.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Reflection;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using System.Web.SessionState;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The XML element and type name contains a dot, and that name is used wherever no other name
	/// is supplied.
	/// </summary>
	[XmlRoot(ElementName="SessionSDT.Role")]
	[XmlType(TypeName="SessionSDT.Role", Namespace="jalnora.security")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSessionSDT_Role : GxUserType
	{
		public SdtSessionSDT_Role( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtSessionSDT_Role(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string serData ;
            XmlSerializer ser = new XmlSerializer(GetType(), sNameSpace);
            MemoryStream stm = new MemoryStream();
            XmlWriter writer = XmlWriter.Create(stm, new XmlWriterSettings{ OmitXmlDeclaration = !includeHeader});
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", sNameSpace);
            ser.Serialize(writer, this, ns);
            stm.Seek(0, SeekOrigin.Begin);

            StreamReader sr = new StreamReader(stm);
            serData = sr.ReadToEnd();
            stm.Close();

			return serData ;

		}

		public override void FromXml( string s, String name )
		{
			// Blank input leaves both fields unchanged.
			if (s.Trim().Length == 0)
				return;
			SdtSessionSDT_Role deserialized;
            XmlSerializer ser = new XmlSerializer(GetType(), "jalnora.security");
            StringReader stm = new StringReader(s);
            deserialized = (SdtSessionSDT_Role)ser.Deserialize(stm);
            stm.Close();

            SdtSessionSDT_Role obj ;
            // Only Id and ExternalId are copied from the parsed instance, so this object keeps its
            // own context.
            obj = this;
            obj.gxTpr_Id = deserialized.gxTpr_Id;
            obj.gxTpr_Externalid = deserialized.gxTpr_Externalid;
            return;
		}

		public override short readxml( GXXMLReader oReader, String sName )
		{
			short GXSoapError = 1;

			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop reads children until the end tag matching the opening element's name,
				// or until the error code drops to zero or below.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The two checks are sequential ifs, so Id followed by ExternalId can both be
					// consumed in one pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						gxTv_SdtSessionSDT_Role_Id = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ExternalId") )
					{
						gxTv_SdtSessionSDT_Role_Externalid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// An unrecognised child sets the error code to minus the pass count. For
					// example, a stray element on the second pass returns -2 and appends an error
					// line to the context message.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GXXMLWriter oWriter, String sName, string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter, String sName, string sNameSpace, bool sIncludeState)
		{

			if ((String.IsNullOrEmpty(StringUtil.RTrim(sName))))
			{
				// Blank arguments default to the name SessionSDT.Role and the namespace
				// jalnora.security.
				sName = "SessionSDT.Role";
			}
			if ((String.IsNullOrEmpty(StringUtil.RTrim(sNameSpace))))
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// The [*:nosend] prefix suppresses the outer xmlns attribute, and the remaining
			// ten-character-shorter text is then compared with jalnora.security for the child
			// elements.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			}
			// Id is formatted with width 12 and 0 decimals, then trimmed, so 7 is written as "7".
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtSessionSDT_Role_Id), 12, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ExternalId", StringUtil.RTrim( gxTv_SdtSessionSDT_Role_Externalid));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true);
		}

		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("Id", gxTv_SdtSessionSDT_Role_Id);
			AddObjectProperty("ExternalId", gxTv_SdtSessionSDT_Role_Externalid);
		}

		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id" )]
		public long gxTpr_Id
		{
			get { 
				return gxTv_SdtSessionSDT_Role_Id; 
			}
			set { 
				gxTv_SdtSessionSDT_Role_Id = value;
			}
		}

		public void gxTv_SdtSessionSDT_Role_Id_SetNull()
		{
			gxTv_SdtSessionSDT_Role_Id = 0;
			return  ;
		}

		public bool gxTv_SdtSessionSDT_Role_Id_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="ExternalId" )]
		[XmlElement(ElementName="ExternalId" )]
		public string gxTpr_Externalid
		{
			get { 
				return gxTv_SdtSessionSDT_Role_Externalid; 
			}
			set { 
				gxTv_SdtSessionSDT_Role_Externalid = value;
			}
		}

		public void gxTv_SdtSessionSDT_Role_Externalid_SetNull()
		{
			gxTv_SdtSessionSDT_Role_Externalid = "";
			return  ;
		}

		public bool gxTv_SdtSessionSDT_Role_Externalid_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Only the string field needs setting here; the long Id already defaults to 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSessionSDT_Role_Externalid = "";
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtSessionSDT_Role_Id;
		protected string sTagName;
		protected string gxTv_SdtSessionSDT_Role_Externalid;
		protected Assembly constructorCallingAssembly;
	}

	/// <summary>
	/// The REST wrapper forwards Id and ExternalId to the wrapped SdtSessionSDT_Role held by the
	/// base class.
	/// </summary>
	[DataContract(Name="SessionSDT.Role", Namespace="jalnora.security")]
	public class SdtSessionSDT_Role_RESTInterface : GxGenericCollectionItem<SdtSessionSDT_Role>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSessionSDT_Role_RESTInterface( ) : base()
		{	
		}

		public SdtSessionSDT_Role_RESTInterface( SdtSessionSDT_Role psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="Id", Order=0 )]
		public string gxTpr_Id
		{
			get { 
				// Id travels as a left-trimmed string. Setting it parses with "." as the decimal
				// separator and casts to long.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 12, 0));
			}
			set { 
				sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name="ExternalId", Order=1 )]
		public string gxTpr_Externalid
		{
			get { 
				return sdt.gxTpr_Externalid;
			}
			set { 
				sdt.gxTpr_Externalid = (string)(value);
			}
		}

		#endregion

		public SdtSessionSDT_Role sdt
		{
			get { 
				return (SdtSessionSDT_Role)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// This runs before DataContract deserialization fills the members and creates an empty
		/// role when none is wrapped, so the setters have an object to write to.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSessionSDT_Role() ;
			}
		}
	}
}
