/*
 * Defines the error record in a connection-file operation's status, a short Code plus a Message,
 * along with REST wrappers for the status and for this error. The error type converts to and from
 * XML through XmlSerializer (ToXml, FromXml) and through the hand-written readxml and writexml,
 * and to JSON through ToJSON, all in the jalnora.security namespace. Each REST wrapper keeps the
 * underlying object in Sdt and exposes its fields as DataContract members. JSON or XML bound to a
 * wrapper therefore reads and writes the wrapped object directly.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.ServiceModel;
using System.IO;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
/// <summary>
/// Element and type names contain dots, DP_WWConnectionFileOutputSDT.Status.Error, so XML from
/// ToXml has that root.
/// </summary>
[XmlRoot(ElementName="DP_WWConnectionFileOutputSDT.Status.Error")]
[XmlType(TypeName="DP_WWConnectionFileOutputSDT.Status.Error" , Namespace="jalnora.security" )]
[XmlSerializerFormat]
[Serializable]
 public class SdtDP_WWConnectionFileOutputSDT_Status_Error : GxUserType
{
   /// <summary>
   /// Created empty and never filled in this class, so JsonMap returns null for any name.
   /// </summary>
   private static Hashtable mapper;
   public SdtDP_WWConnectionFileOutputSDT_Status_Error( )
   {
      /* Constructor for serialization */
      gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Message = "";
   }

   public SdtDP_WWConnectionFileOutputSDT_Status_Error( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   public override String JsonMap( String value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (String)mapper[value];
   }

   /// <summary>
   /// Writes into a memory stream with XmlSerializer, using sNameSpace as the default namespace
   /// with no prefix. The stream is then rewound and read back as a string.
   /// </summary>
   public override String ToXml( bool includeHeader ,
                                 bool includeState ,
                                 String name ,
                                 String sNameSpace )
   {
      String xml;
      XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);


      MemoryStream memoryStream = new MemoryStream();
      XmlWriter writer ;
      XmlWriterSettings settings = new XmlWriterSettings ();

      settings.OmitXmlDeclaration = ! includeHeader ;
      writer = XmlWriter.Create(memoryStream, settings);

      XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
      ns.Add("",sNameSpace);

      ser.Serialize(writer, this, ns);
      memoryStream.Seek(0, SeekOrigin.Begin);
      StreamReader reader = new StreamReader(memoryStream) ;
      xml = reader.ReadToEnd() ;
      memoryStream.Close() ;
      return xml ;
   }

   /// <summary>
   /// Blank input returns with no change. Otherwise a new instance is deserialized, and Code and
   /// Message are copied into this one.
   /// </summary>
   public override void FromXml( string s ,
                                 string name )
   {
      if ( s.Trim().Length == 0 ) return ;

      SdtDP_WWConnectionFileOutputSDT_Status_Error sdt;
      XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
      StringReader reader = new StringReader(s);
      sdt = (SdtDP_WWConnectionFileOutputSDT_Status_Error)ser.Deserialize(reader);
      reader.Close();
      this.gxTpr_Code = sdt.gxTpr_Code;
      this.gxTpr_Message = sdt.gxTpr_Message;
   }

   /// <summary>
   /// Reads Code and Message by local name until the closing tag saved in sTagName. An unknown
   /// child appends its raw XML to context.sSOAPErrMsg and returns minus the pass count, e.g. -1
   /// when the first child is unknown. A self-closing element returns 1 and changes nothing.
   /// </summary>
   public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                  string sName )
   {
      short incount = 1;
      sTagName = oReader.Name;
      if ( oReader.IsSimple == 0 )
      {
         incount = (short)(oReader.Read()) ;
         nOutParmCount = (short)(0) ;
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( incount > 0 ) )
         {
            readOk = (short)(0) ;
            if ( StringUtil.StrCmp2( oReader.LocalName, "Code") )
            {
               // Parsed with '.' as the decimal separator and cast to short.
               gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Code = (short)(NumberUtil.Val( oReader.Value, "."));
               if ( incount > 0 )
               {
                  readOk = (short)(1) ;
               }
               incount = (short)(oReader.Read()) ;
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Message") )
            {
               gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Message = oReader.Value;
               if ( incount > 0 )
               {
                  readOk = (short)(1) ;
               }
               incount = (short)(oReader.Read()) ;
            }
            nOutParmCount = (short)(nOutParmCount+1);
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg += "Error reading "+sTagName+StringUtil.NewLine() ;
               context.sSOAPErrMsg += "Message: "+oReader.ReadRawXML() ;
               incount = (short)(nOutParmCount*-1) ;
            }
         }
      }
      return incount ;
   }

   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                  string sName ,
                                  string sNameSpace )
   {
      writexml(oWriter, sName, sNameSpace, true);
   }

   /// <summary>
   /// A blank sName falls back to the type name, but sNameSpace is used exactly as given.
   /// </summary>
   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                  string sName ,
                                  string sNameSpace ,
                                  bool sIncludeState )
   {
      if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
      {
         sName = "DP_WWConnectionFileOutputSDT.Status.Error";
      }
      oWriter.WriteStartElement(sName);
      // A namespace starting with the 10-character marker "[*:nosend]" means the parent already
      // declared it. No xmlns is written, and the marker is removed, e.g.
      // "[*:nosend]jalnora.security" becomes "jalnora.security".
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
         oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      // Code is formatted as a whole number of up to 4 characters and trimmed, e.g. -5 becomes
      // "-5". Message is right-trimmed.
      oWriter.WriteElement("Code", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Code), 4, 0)));
      // The child elements belong to "jalnora.security". They get an explicit xmlns only when the
      // enclosing namespace is different.
      if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteElement("Message", StringUtil.RTrim( gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Message));
      if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteEndElement();
   }

   public override void ToJSON( )
   {
      ToJSON( true) ;
      return  ;
   }

   /// <summary>
   /// Both fields are always emitted, as Code and Message.
   /// </summary>
   public override void ToJSON( bool includeState )
   {
      AddObjectProperty("Code", gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Code, false);

      AddObjectProperty("Message", gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Message, false);
      return  ;
   }

	#region Properties

   [SoapElement(ElementName="Code" )]
   [XmlElement(ElementName="Code"   )]
   public short gxTpr_Code
   {
      get {
         return gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Code ;
      }

      set {
         gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Code = (short)(value);
      }

   }

   [SoapElement(ElementName="Message" )]
   [XmlElement(ElementName="Message"   )]
   public string gxTpr_Message
   {
      get {
         return gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Message ;
      }

      set {
         gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Message = (string)(value);
      }

   }

	#endregion

   public void initialize( )
   {
      gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Message = "";
      sTagName = "";
      return  ;
   }

   #region Declaration

   protected short gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Code ;
   protected short readOk;
   protected short nOutParmCount;
   protected string gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Error_Message ;
   protected string sTagName;
   #endregion
}

/// <summary>
/// Wraps a status object for DataContract serialization, exposing Code and then Errors.
/// </summary>
[DataContract(Name = @"DP_WWConnectionFileOutputSDT.Status", Namespace = "jalnora.security")]
public class SdtDP_WWConnectionFileOutputSDT_Status_RESTInterface : GxGenericCollectionItem<SdtDP_WWConnectionFileOutputSDT_Status>, System.Web.SessionState.IRequiresSessionState
{
   public SdtDP_WWConnectionFileOutputSDT_Status_RESTInterface() : base()
   {
   }

   public SdtDP_WWConnectionFileOutputSDT_Status_RESTInterface( SdtDP_WWConnectionFileOutputSDT_Status psdt ) : base(psdt)
   {
   }

   #region Rest Properties
   [DataMember(Name="Code", Order=0)]
   public Nullable<short> gxTpr_Code
   {
      get {
         return sdt.gxTpr_Code ;
      }
      set {
         // A null Code from the client is stored as 0.
         sdt.gxTpr_Code = (short)(value.HasValue ? value.Value : 0);
      }
   }

   [DataMember(Name="Errors", Order=1)]
   public GxGenericCollection<SdtDP_WWConnectionFileOutputSDT_Status_Error_RESTInterface> gxTpr_Errors
   {
      get {
         // Each read wraps sdt.gxTpr_Errors in a new collection of error wrappers. A write loads
         // the incoming items into sdt.gxTpr_Errors rather than assigning a new collection.
         return new GxGenericCollection<SdtDP_WWConnectionFileOutputSDT_Status_Error_RESTInterface>(sdt.gxTpr_Errors);
      }
      set {
         value.LoadCollection(sdt.gxTpr_Errors);
      }
   }
   #endregion
   #region Sdt Object

   public SdtDP_WWConnectionFileOutputSDT_Status sdt
   {
      get {
         return (SdtDP_WWConnectionFileOutputSDT_Status)Sdt;
      }
      set {
         Sdt = value ;
      }
   }
	/// <summary>
	/// DataContract deserialization does not run constructors, so Sdt would be null when members
	/// are set. This creates an empty status first, so the property setters have an object to write
	/// into.
	/// </summary>
	[System.Runtime.Serialization.OnDeserializing]
   private void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtDP_WWConnectionFileOutputSDT_Status() ;
      }
   }

   #endregion
}

/// <summary>
/// Same wrapper pattern for a single error, exposing Code then Message.
/// </summary>
[DataContract(Name = @"DP_WWConnectionFileOutputSDT.Status.Error", Namespace = "jalnora.security")]
public class SdtDP_WWConnectionFileOutputSDT_Status_Error_RESTInterface : GxGenericCollectionItem<SdtDP_WWConnectionFileOutputSDT_Status_Error>, System.Web.SessionState.IRequiresSessionState
{
   public SdtDP_WWConnectionFileOutputSDT_Status_Error_RESTInterface() : base()
   {
   }

   public SdtDP_WWConnectionFileOutputSDT_Status_Error_RESTInterface( SdtDP_WWConnectionFileOutputSDT_Status_Error psdt ) : base(psdt)
   {
   }

   #region Rest Properties
   [DataMember(Name="Code", Order=0)]
   public Nullable<short> gxTpr_Code
   {
      get {
         return sdt.gxTpr_Code ;
      }
      set {
         sdt.gxTpr_Code = (short)(value.HasValue ? value.Value : 0);
      }
   }

   [DataMember(Name="Message", Order=1)]
   public String gxTpr_Message
   {
      get {
         // Trailing spaces are dropped on output, e.g. "Disk full  " becomes "Disk full". The
         // setter stores the value unchanged.
         return StringUtil.RTrim( sdt.gxTpr_Message) ;
      }
      set {
         sdt.gxTpr_Message = value;
      }
   }
   #endregion
   #region Sdt Object

   public SdtDP_WWConnectionFileOutputSDT_Status_Error sdt
   {
      get {
         return (SdtDP_WWConnectionFileOutputSDT_Status_Error)Sdt;
      }
      set {
         Sdt = value ;
      }
   }
	/// <summary>
	/// Same guard as in the status wrapper: an empty error is created before deserialized members
	/// are assigned.
	/// </summary>
	[System.Runtime.Serialization.OnDeserializing]
   private void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtDP_WWConnectionFileOutputSDT_Status_Error() ;
      }
   }

   #endregion
}
}
