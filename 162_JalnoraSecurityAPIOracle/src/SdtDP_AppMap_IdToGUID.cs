/*
 * Holds one pairing of a numeric AppId with a string AppGUID and converts it to and from XML, JSON
 * and a REST data contract. There are two XML paths. ToXml and FromXml go through
 * System.Xml.Serialization and are driven by the property attributes. readxml and writexml walk
 * the elements by hand through the GeneXus reader and writer, and readxml appends failures to the
 * context's SOAP error message. The RESTInterface class wraps an instance, shows AppId as text,
 * and uses its OnDeserializing hook to make sure an instance exists before its members are set.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Collections;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.ServiceModel;
using System.IO;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="DP_AppMap_IdToGUID")]
   [XmlType(TypeName="DP_AppMap_IdToGUID" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDP_AppMap_IdToGUID : GxUserType
   {
      /// <summary>
      /// Static, so one table serves every instance. JsonMap creates it on its first call and casts
      /// the stored value to string, which gives null for any key without an entry.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Sets AppGUID to empty so serialization never meets a null string. AppId stays 0 and
      /// context stays unassigned, unlike with the context constructor.
      /// </summary>
      public SdtDP_AppMap_IdToGUID( )
      {
         /* Constructor for serialization */
         gxTv_SdtDP_AppMap_IdToGUID_Appguid = "";

      }

      /// <summary>
      /// Keeps the context that readxml later uses for its SOAP error text, then resets the fields
      /// through initialize.
      /// </summary>
      public SdtDP_AppMap_IdToGUID( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// includeState and name are ignored. includeHeader only decides whether the XML declaration
      /// is written. Registering sNameSpace under the empty prefix makes it the default namespace,
      /// so the elements carry no prefix.
      /// </summary>
      public override string ToXml(bool includeHeader ,
                                bool includeState ,
                                string name ,
                                string sNameSpace )
      {
         String s;
         // The serializer is built with the caller's namespace as default, so output from ToXml
         // may use a namespace that FromXml, fixed to "jalnora.security", will not accept.
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream memoryStream1 = stream;
         System.Xml.XmlWriterSettings settings1 = new System.Xml.XmlWriterSettings();
         settings1.OmitXmlDeclaration = (!includeHeader);
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create((System.IO.Stream)memoryStream1, settings1);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         ser.Serialize(writer, this, ns);
         System.IO.MemoryStream memoryStream2 = stream;
         // Rewinds the shared stream so the reader returns the bytes the serializer has just
         // written.
         memoryStream2.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader((System.IO.Stream)memoryStream2);
         s = streamReader.ReadToEnd();
         stream.Close();
         return s;
      }

      /// <summary>
      /// Input that is empty or only whitespace leaves both fields unchanged. s must not be null,
      /// because it is trimmed first. The XML is deserialized into a temporary instance and then
      /// only its two values are copied here, so this object keeps its own context.
      /// </summary>
      public override  void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
         {
            return;
         }
         SdtDP_AppMap_IdToGUID cfg;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
         using (System.IO.StringReader reader = new System.IO.StringReader(s))
         cfg = ((SdtDP_AppMap_IdToGUID)(ser.Deserialize(reader)));
         gxTpr_Appid = cfg.gxTpr_Appid ;
         gxTpr_Appguid = cfg.gxTpr_Appguid ;
         return  ;
      }

      /// <summary>
      /// Expects the reader to sit on this object's opening tag and records that tag's name, so the
      /// loop can stop at the matching close. When IsSimple is nonzero, nothing is read and 1 is
      /// returned. Each pass bumps nOutParmCount. A pass that matches neither child leaves readOk
      /// at 0, logs the raw XML, and sets the status to minus the pass count, which ends the loop.
      /// For example, if AppId is read on pass 1 and an unknown element appears on pass 2, the
      /// method returns -2.
      /// </summary>
      public override  short readxml( GeneXus.XML.GXXMLReader oReader ,
                   string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( ( oReader.IsSimple == 0 ) )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppId") )
               {
                  // NumberUtil.Val parses the text with "." as the decimal separator, and the cast
                  // to long drops any fraction.
                  gxTv_SdtDP_AppMap_IdToGUID_Appid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // Moving past the value here lets the next check or the next pass see the
                  // following node.
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppGUID") )
               {
                  gxTv_SdtDP_AppMap_IdToGUID_Appguid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  GXSoapError = (short)((-1*nOutParmCount));
               }
            }
         }
         return GXSoapError ;
      }
      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// sIncludeState has no effect. An empty or blank name or namespace falls back to the type's
      /// own element name and "jalnora.security".
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                      string sName ,
                      string sNameSpace ,
                      bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "DP_AppMap_IdToGUID";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character "[*:nosend]" marker suppresses the xmlns
         // attribute, and the marker is then cut off so the later comparisons see the bare name.
         // For example, "[*:nosend]jalnora.security" becomes "jalnora.security" and no xmlns is
         // written at all.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The long is formatted in a 12-character field with no decimals and then trimmed, so 42
         // is written as "42".
         oWriter.WriteElement("AppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDP_AppMap_IdToGUID_Appid), 12, 0)));
         // The attribute goes onto the element just written, so children stay in
         // "jalnora.security" when the parent uses another namespace.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Trailing blanks in the GUID are not written.
         oWriter.WriteElement("AppGUID", StringUtil.RTrim( gxTv_SdtDP_AppMap_IdToGUID_Appguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // AppId goes into the JSON as a number, while the REST wrapper shows it as text.
         AddObjectProperty("AppId", gxTv_SdtDP_AppMap_IdToGUID_Appid, false);
         AddObjectProperty("AppGUID", gxTv_SdtDP_AppMap_IdToGUID_Appguid, false);
         return  ;
      }

      [  SoapElement( ElementName = "AppId" )]
      [  XmlElement( ElementName = "AppId"   )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtDP_AppMap_IdToGUID_Appid ;
         }

         set {
            gxTv_SdtDP_AppMap_IdToGUID_Appid = (long)(value);
         }

      }

      [  SoapElement( ElementName = "AppGUID" )]
      [  XmlElement( ElementName = "AppGUID"   )]
      public string gxTpr_Appguid
      {
         get {
            return gxTv_SdtDP_AppMap_IdToGUID_Appguid ;
         }

         set {
            gxTv_SdtDP_AppMap_IdToGUID_Appguid = (string)(value);
         }

      }

      /// <summary>
      /// Only the strings are reset; AppId keeps its default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDP_AppMap_IdToGUID_Appguid = "";
         sTagName = "";
         return  ;
      }

      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtDP_AppMap_IdToGUID_Appid;
      protected string gxTv_SdtDP_AppMap_IdToGUID_Appguid;
      protected string sTagName;
   }

   [DataContract(Name = @"DP_AppMap_IdToGUID", Namespace = "jalnora.security")]
   public class SdtDP_AppMap_IdToGUID_RESTInterface : GxGenericCollectionItem<SdtDP_AppMap_IdToGUID>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDP_AppMap_IdToGUID_RESTInterface( ) : base()
      {
      }

      public SdtDP_AppMap_IdToGUID_RESTInterface( SdtDP_AppMap_IdToGUID psdt ) : base(psdt)
      {
      }
      #pragma warning disable 169
      /// <summary>
      /// The REST contract carries AppId as a string. The getter formats it like writexml but trims
      /// only the left side. The setter parses with "." as separator and truncates to long, so "42"
      /// and "42.9" both store 42.
      /// </summary>
      [DataMember( Name = "AppId", Order = 0)]
      public  string gxTpr_Appid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0));
         }

         set {
            sdt.gxTpr_Appid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "AppGUID", Order = 1)]
      public  string gxTpr_Appguid
      {
         // Trailing blanks are dropped on the way out but kept on the way in.
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appguid);
         }

         set {
            sdt.gxTpr_Appguid = (string)(value);
         }

      }
      #pragma warning restore 169

      /// <summary>
      /// Casts the base item back to this type. Code that assigns an Sdt of another type makes this
      /// getter throw.
      /// </summary>
      public  SdtDP_AppMap_IdToGUID sdt
      {
         get {
            return (SdtDP_AppMap_IdToGUID)base.Sdt;
         }

         set {
            base.Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer builds the object without running a constructor, so the wrapped
      /// instance would be null when the member setters run. This hook supplies an empty one before
      /// any member is assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDP_AppMap_IdToGUID() ;
         }
      }

   }

}
