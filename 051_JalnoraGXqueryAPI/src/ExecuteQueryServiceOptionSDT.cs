/*
 * Holds one name/value option as two strings and converts it to and from XML, a GeneXus XML
 * reader/writer stream, and JSON properties. ToXml and FromXml go through the .NET XmlSerializer
 * and the attributed gxTpr_ properties. readxml and writexml walk the GeneXus reader and writer
 * element by element. All of these paths read and write the same two backing fields. Both
 * constructors call initialize, so the fields start as empty strings rather than null. A second
 * class wraps an instance for data-contract serialization, forwarding values to it and trimming
 * trailing spaces on read.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.GXquery.API {
	  [XmlRoot(ElementName = "ExecuteQueryServiceOptionSDT")]
	  [XmlType(TypeName = "ExecuteQueryServiceOptionSDT" , Namespace = "Knowledgebase" )]
	  [Serializable]
	  [System.ServiceModel.XmlSerializerFormat]
	  public class SdtExecuteQueryServiceOptionSDT : GxUserType
	  {
	     /// <summary>
	     /// Parameterless form for serializers; it leaves context unset, while readxml appends its
	     /// error text to that context.
	     /// </summary>
	     public SdtExecuteQueryServiceOptionSDT( )
	     {
	        /* Constructor for serialization */
	        constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
	        initialize();
	     }
	     public SdtExecuteQueryServiceOptionSDT(IGxContext context)
	     {
	        this.context = context;	
	        constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
	        initialize();
	     }

			/// <summary>
			/// The static table is created empty and nothing in this class adds entries, so every
			/// lookup returns null.
			/// </summary>
			public override string JsonMap(string value)
			{
				if (mapper == null)
				{
					mapper = new Hashtable();
				}

				return (string) mapper[value]; ;
			}


	     /// <summary>
	     /// Serializes through the attributed properties into memory, mapping sNameSpace to the
	     /// empty prefix so elements carry no prefix; includeHeader decides whether the XML
	     /// declaration is written.
	     /// </summary>
	     public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
	     {
	        string s;
	        XmlSerializer ser = new XmlSerializer(GetType(), sNameSpace);
	        MemoryStream stream = new MemoryStream();
	        XmlWriterSettings settings = new XmlWriterSettings();
	        settings.OmitXmlDeclaration = !includeHeader;
	        XmlWriter writer = XmlWriter.Create(stream, settings);
	        XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces();
	        xmlns.Add(string.Empty, sNameSpace);
	        ser.Serialize(writer, this, xmlns);
	        // Rewinds the stream, which stands at its end after writing, so the reader sees the
	        // whole document.
	        stream.Seek(0, SeekOrigin.Begin);
	        StreamReader streamReader = new StreamReader(stream);
	        s = streamReader.ReadToEnd();
	        stream.Close();
	        return s;
	     }
	     /// <summary>
	     /// Whitespace-only input returns at once and leaves both values as they were. Otherwise a
	     /// fresh instance is deserialized with the fixed "Knowledgebase" namespace and its two
	     /// values are copied onto this object, so callers keep the same instance.
	     /// </summary>
	     public override void FromXml(string s, string name)
	     {
	        if (s.Trim().Length == 0) return;
	        SdtExecuteQueryServiceOptionSDT deserialized;
	        XmlSerializer ser = new XmlSerializer(GetType(), "Knowledgebase");
	        StringReader reader = new StringReader(s);
	        deserialized = (SdtExecuteQueryServiceOptionSDT)ser.Deserialize(reader);
	        reader.Close();
	        SdtExecuteQueryServiceOptionSDT obj;
	        obj = this;
	        obj.gxTpr_Name = deserialized.gxTpr_Name;
	        obj.gxTpr_Value = deserialized.gxTpr_Value;
	     }

	     /// <summary>
	     /// Returns a positive value on success and the negative count of processed passes on
	     /// failure. The loop stops at the closing tag with the opening tag's name, or when a read
	     /// returns zero or less. For example, an unknown first child leaves readOk at 0, so
	     /// nOutParmCount becomes 1 and the method returns -1. An empty element (IsSimple nonzero)
	     /// returns 1 with the fields unchanged.
	     /// </summary>
	     public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
	     {
	        short GXSoapError = 1;
	        sTagName = oReader.Name;
	        if (oReader.IsSimple == 0)
	        {
	           GXSoapError = oReader.Read();
	           nOutParmCount = 0;
	           while (( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1 ) && ( GXSoapError > 0 ))
	           {
	              readOk = 0;
	              if ( StringUtil.StrCmp2(oReader.LocalName, "Name"))
	              {
	                 gxTv_SdtExecuteQueryServiceOptionSDT_Name = oReader.Value;
	                 if (GXSoapError > 0)
	                 {
	                    readOk = 1;
	                 }
	                 GXSoapError = oReader.Read();
	              }
	              // Checked in the same pass as Name, so a Name element followed by a Value
	              // element is consumed in one iteration.
	              if ( StringUtil.StrCmp2(oReader.LocalName, "Value"))
	              {
	                 gxTv_SdtExecuteQueryServiceOptionSDT_Value = oReader.Value;
	                 if (GXSoapError > 0)
	                 {
	                    readOk = 1;
	                 }
	                 GXSoapError = oReader.Read();
	              }
	              // The pass counter becomes the size of the negative error code when neither
	              // child matched.
	              nOutParmCount = (short)(nOutParmCount + 1);
	              if (readOk == 0)
	              {
	                 context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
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
	     /// A blank name or namespace falls back to the type's defaults.
	     /// </summary>
	     public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
	     {
	        if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
	        {
	           sName = "ExecuteQueryServiceOptionSDT";
	        }
	        if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
	        {
	           sNameSpace = "Knowledgebase";
	        }
	        oWriter.WriteStartElement(sName);
	        // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
	        // attribute and is stripped. For example, "[*:nosend]Knowledgebase" becomes
	        // "Knowledgebase", and the two checks below then write no child namespace.
	        if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
	        {
	           oWriter.WriteAttribute("xmlns", sNameSpace);
	        }
	        else
	        {
	           sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
	        }
	        // Values are right-trimmed before writing, so trailing spaces are not sent.
	        oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtExecuteQueryServiceOptionSDT_Name));
	        if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0)
	        {
	           oWriter.WriteAttribute("xmlns", "Knowledgebase");
	        }
	        oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtExecuteQueryServiceOptionSDT_Value));
	        if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0)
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
	     /// <summary>
	     /// Both properties are added whatever includeState is.
	     /// </summary>
	     public override void ToJSON(bool includeState)
	     {
	        AddObjectProperty("Name", gxTv_SdtExecuteQueryServiceOptionSDT_Name, false);

	        AddObjectProperty("Value", gxTv_SdtExecuteQueryServiceOptionSDT_Value, false);
	        return;
	     }

	     [  SoapElement(ElementName="Name")]
	     [  XmlElement(ElementName="Name")]
	     public string gxTpr_Name
	     {
	        get {
	           return gxTv_SdtExecuteQueryServiceOptionSDT_Name;
	        }

	        set {
	           gxTv_SdtExecuteQueryServiceOptionSDT_Name = value;
	        }

	     }

	     /// <summary>
	     /// "Null" here means empty string; the field itself never becomes null through this call.
	     /// </summary>
	     public void gxTv_SdtExecuteQueryServiceOptionSDT_Name_SetNull()
	     {
	        gxTv_SdtExecuteQueryServiceOptionSDT_Name = "";
	        return  ;
	     }

	     /// <summary>
	     /// Always false, because the string fields are kept non-null by initialize and SetNull.
	     /// </summary>
	     public bool gxTv_SdtExecuteQueryServiceOptionSDT_Name_IsNull()
	     {
	        return false ;
	     }

	     [  SoapElement(ElementName="Value")]
	     [  XmlElement(ElementName="Value")]
	     public string gxTpr_Value
	     {
	        get {
	           return gxTv_SdtExecuteQueryServiceOptionSDT_Value;
	        }

	        set {
	           gxTv_SdtExecuteQueryServiceOptionSDT_Value = value;
	        }

	     }

	     public void gxTv_SdtExecuteQueryServiceOptionSDT_Value_SetNull()
	     {
	        gxTv_SdtExecuteQueryServiceOptionSDT_Value = "";
	        return  ;
	     }

	     public bool gxTv_SdtExecuteQueryServiceOptionSDT_Value_IsNull()
	     {
	        return false ;
	     }

	     public void initialize( )
	     {
	        gxTv_SdtExecuteQueryServiceOptionSDT_Name = "";
	        gxTv_SdtExecuteQueryServiceOptionSDT_Value = "";
	        sTagName = "";
	        return  ;
	     }

	     private static Hashtable mapper;
	     protected short readOk;
	     protected short nOutParmCount;
	     protected string gxTv_SdtExecuteQueryServiceOptionSDT_Name;
	     protected string gxTv_SdtExecuteQueryServiceOptionSDT_Value;

	     protected string sTagName;
	     protected System.Reflection.Assembly constructorCallingAssembly;
	  }

	  /// <summary>
	  /// Data-contract view of the option; members are ordered Name then Value and forwarded to the
	  /// wrapped instance.
	  /// </summary>
	  [DataContract(Name = @"ExecuteQueryServiceOptionSDT", Namespace = "Knowledgebase")]
	  public class SdtExecuteQueryServiceOptionSDT_RESTInterface : GxGenericCollectionItem<SdtExecuteQueryServiceOptionSDT>, System.Web.SessionState.IRequiresSessionState
	  {
	     public SdtExecuteQueryServiceOptionSDT_RESTInterface( ) : base()
	     {
	     }


	     public SdtExecuteQueryServiceOptionSDT_RESTInterface( SdtExecuteQueryServiceOptionSDT psdt) : base(psdt)
	     {
	     }


	     [DataMember(Name="Name", Order=0)]
	     public  string gxTpr_Name
	     {
	        // Trailing spaces are trimmed on read only; values are stored as given.
	        get{
	           return StringUtil.RTrim(sdt.gxTpr_Name);
	        }
	        set{
	           sdt.gxTpr_Name = (string)(value);
	        }
	     }

	     [DataMember(Name="Value", Order=1)]
	     public  string gxTpr_Value
	     {
	        get{
	           return StringUtil.RTrim(sdt.gxTpr_Value);
	        }
	        set{
	           sdt.gxTpr_Value = (string)(value);
	        }
	     }

	     public SdtExecuteQueryServiceOptionSDT sdt
	     { get { 
	                return (SdtExecuteQueryServiceOptionSDT)Sdt;} 
	           set { Sdt = value;}
	     }

	     /// <summary>
	     /// Data-contract deserialization does not run constructors, so the wrapped instance is
	     /// created here before any member setter uses sdt.
	     /// </summary>
	     [OnDeserializing]
	     void checkSdt( StreamingContext ctx )
	     {
	          if ( sdt == null )
	          {
	               sdt = new SdtExecuteQueryServiceOptionSDT() ;
	          }
	     }

	  }
}
