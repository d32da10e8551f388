/*
 * Holds four sign-in settings strings and moves them between the object, XML, JSON and a REST data
 * contract. XML goes out either through XmlSerializer in ToXml or element by element through
 * writexml. It comes back either through FromXml or through the pull-style readxml loop. JSON goes
 * out through AddObjectProperty calls in ToJSON. The companion _RESTInterface class wraps one
 * instance and forwards each DataMember property to it, trimming trailing spaces on the key and
 * secret only. readxml keeps its progress in instance fields and reports failures through the
 * context set by the IGxContext constructor.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Provider sign-in settings (key, secret, callback address, extra scope) in namespace
   /// "jalnora.security", convertible to XML, JSON and REST.
   /// </summary>
   [XmlRoot(ElementName="AuthenticationTwitterSDT" )]
   [XmlType(TypeName="AuthenticationTwitterSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public partial class SdtAuthenticationTwitterSDT : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created lazily by JsonMap; no code in this class adds entries
      /// to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Sets all four values to empty strings but leaves the context unset; XmlSerializer and the
      /// REST wrapper's deserialization hook build records through this form.
      /// </summary>
      public SdtAuthenticationTwitterSDT( )
      {
         gxTv_SdtAuthenticationTwitterSDT_Consumerkey = "" ;
         gxTv_SdtAuthenticationTwitterSDT_Consumersecret = "" ;
         gxTv_SdtAuthenticationTwitterSDT_Callbackurl = "" ;
         gxTv_SdtAuthenticationTwitterSDT_Additionalscope = "" ;
      }

      /// <summary>
      /// Stores the context before initialize runs; the error path of readxml appends to this
      /// context's sSOAPErrMsg.
      /// </summary>
      public SdtAuthenticationTwitterSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Looks the name up in the shared table; Hashtable returns null for a missing key, so with
      /// no entries added the result is null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string outStr;
         // The caller's namespace becomes the serializer's default namespace, and registering it
         // under the empty prefix below keeps elements free of prefixes.
         XmlSerializer ser = new XmlSerializer( this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         // The XML declaration is written only when includeHeader is true.
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("",sNameSpace);
         ser.Serialize(writer, this, ns);
         // The serializer leaves the stream position at the end, so reading without this rewind
         // would return an empty string.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         outStr = sr.ReadToEnd();
         stream.Close();
         return outStr ;
      }

      public override void FromXml( string s ,  string name )
      {
         // Input of only whitespace leaves the current values unchanged.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtAuthenticationTwitterSDT deserialized = new SdtAuthenticationTwitterSDT();
         // The namespace is fixed here, while ToXml uses the caller's, so a round trip works only
         // with "jalnora.security".
         XmlSerializer ser = new XmlSerializer( this.GetType(), "jalnora.security");
         StringReader sr = new StringReader( s );
         deserialized  = (SdtAuthenticationTwitterSDT)ser.Deserialize(sr);
         sr.Close();
         // XmlSerializer builds its result through the parameterless constructor, so an element
         // missing from the input sets that value to an empty string rather than keeping the old
         // one.
         this.gxTpr_Consumerkey = deserialized.gxTpr_Consumerkey;
         this.gxTpr_Consumersecret = deserialized.gxTpr_Consumersecret;
         this.gxTpr_Callbackurl = deserialized.gxTpr_Callbackurl;
         this.gxTpr_Additionalscope = deserialized.gxTpr_Additionalscope;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         // Starts at 1, so when IsSimple is nonzero nothing is read and 1 is returned. Otherwise
         // the result is the last read status, or minus the pass count when a pass recognises no
         // element.
         short GXSoapError = 1;
         // The start tag's name marks where the loop stops: it runs until the reader reaches a
         // node with that name that is not of node type 1, or until a read status is not positive.
         sTagName = oReader.Name ;
         if ( ( oReader.IsSimple == 0 ) )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0 ;
               // The four checks run in sequence within one pass, and each match advances the
               // reader. Elements arriving in the order ConsumerKey, ConsumerSecret, CallbackURL,
               // AdditionalScope can therefore all be consumed in a single pass, while other
               // orders take further passes.
               if ( StringUtil.StrCmp2( oReader.LocalName , "ConsumerKey" ) )
               {
                  gxTv_SdtAuthenticationTwitterSDT_Consumerkey = oReader.Value ;
                  if ( (GXSoapError > 0) )
                  {
                     readOk = 1 ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName , "ConsumerSecret" ) )
               {
                  gxTv_SdtAuthenticationTwitterSDT_Consumersecret = oReader.Value ;
                  if ( (GXSoapError > 0) )
                  {
                     readOk = 1 ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName , "CallbackURL" ) )
               {
                  gxTv_SdtAuthenticationTwitterSDT_Callbackurl = oReader.Value ;
                  if ( (GXSoapError > 0) )
                  {
                     readOk = 1 ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName , "AdditionalScope" ) )
               {
                  gxTv_SdtAuthenticationTwitterSDT_Additionalscope = oReader.Value ;
                  if ( (GXSoapError > 0) )
                  {
                     readOk = 1 ;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes. For example, with an unrecognised element on the second pass the
               // status becomes -2, and the loop ends because the status is no longer positive.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( ( readOk == 0 ) )
               {
                  // The message names the outer tag, followed by the raw XML of the node that
                  // matched nothing.
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         // Delegates with sIncludeState set to true.
         writexml(oWriter, sName, sNameSpace, true);
      }


      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            // An empty or all-space name falls back to the record's XML root name.
            sName = "AuthenticationTwitterSDT";
         }
         // An empty namespace falls back to "jalnora.security", a default the status record's
         // writexml lacks.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // For example, with "urn:x" the start element gets xmlns="urn:x" and each child gets
         // xmlns="jalnora.security". With "[*:nosend]jalnora.security" no xmlns is written
         // anywhere, because the stripped value equals the default.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Each value is written with trailing spaces trimmed. When the namespace differs from
         // "jalnora.security", an xmlns attribute follows each element.
         oWriter.WriteElement("ConsumerKey", StringUtil.RTrim( gxTv_SdtAuthenticationTwitterSDT_Consumerkey));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ConsumerSecret", StringUtil.RTrim( gxTv_SdtAuthenticationTwitterSDT_Consumersecret));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("CallbackURL", StringUtil.RTrim( gxTv_SdtAuthenticationTwitterSDT_Callbackurl));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AdditionalScope", StringUtil.RTrim( gxTv_SdtAuthenticationTwitterSDT_Additionalscope));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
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

      public override void ToJSON( bool includeState )
      {
         // Values go out untrimmed, unlike writexml and the REST getters for the key and secret.
         AddObjectProperty("ConsumerKey", gxTv_SdtAuthenticationTwitterSDT_Consumerkey, false);
         AddObjectProperty("ConsumerSecret", gxTv_SdtAuthenticationTwitterSDT_Consumersecret, false);
         AddObjectProperty("CallbackURL", gxTv_SdtAuthenticationTwitterSDT_Callbackurl, false);
         AddObjectProperty("AdditionalScope", gxTv_SdtAuthenticationTwitterSDT_Additionalscope, false);
      }

      [  SoapElement( ElementName = "ConsumerKey" )]
      [  XmlElement( ElementName = "ConsumerKey"   )]
      public string gxTpr_Consumerkey
      {
         get {
            return gxTv_SdtAuthenticationTwitterSDT_Consumerkey ;
         }

         set {
            gxTv_SdtAuthenticationTwitterSDT_Consumerkey = (string)(value);
         }

      }

      [  SoapElement( ElementName = "ConsumerSecret" )]
      [  XmlElement( ElementName = "ConsumerSecret"   )]
      public string gxTpr_Consumersecret
      {
         get {
            return gxTv_SdtAuthenticationTwitterSDT_Consumersecret ;
         }

         set {
            gxTv_SdtAuthenticationTwitterSDT_Consumersecret = (string)(value);
         }

      }

      [  SoapElement( ElementName = "CallbackURL" )]
      [  XmlElement( ElementName = "CallbackURL"   )]
      public string gxTpr_Callbackurl
      {
         get {
            return gxTv_SdtAuthenticationTwitterSDT_Callbackurl ;
         }

         set {
            gxTv_SdtAuthenticationTwitterSDT_Callbackurl = (string)(value);
         }

      }

      [  SoapElement( ElementName = "AdditionalScope" )]
      [  XmlElement( ElementName = "AdditionalScope"   )]
      public string gxTpr_Additionalscope
      {
         get {
            return gxTv_SdtAuthenticationTwitterSDT_Additionalscope ;
         }

         set {
            gxTv_SdtAuthenticationTwitterSDT_Additionalscope = (string)(value);
         }

      }

      /// <summary>
      /// Resets the four values and the readxml tag name; called from the context constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAuthenticationTwitterSDT_Consumerkey = "";
         gxTv_SdtAuthenticationTwitterSDT_Consumersecret = "";
         gxTv_SdtAuthenticationTwitterSDT_Callbackurl = "";
         gxTv_SdtAuthenticationTwitterSDT_Additionalscope = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state for readxml. They are kept on the
      /// instance and overwritten by each call, so two reads sharing one instance at the same time
      /// would interfere.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtAuthenticationTwitterSDT_Consumerkey ;
      protected string gxTv_SdtAuthenticationTwitterSDT_Consumersecret ;
      protected string sTagName;
      protected string gxTv_SdtAuthenticationTwitterSDT_Callbackurl ;
      protected string gxTv_SdtAuthenticationTwitterSDT_Additionalscope ;
   }

   /// <summary>
   /// Data contract view for REST payloads; it holds no values itself and forwards each member to
   /// the record kept by the base class.
   /// </summary>
   [DataContract(Name = @"AuthenticationTwitterSDT", Namespace = "jalnora.security")]
   public class SdtAuthenticationTwitterSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationTwitterSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAuthenticationTwitterSDT_RESTInterface( ) : base()
      {
      }

      public SdtAuthenticationTwitterSDT_RESTInterface( SdtAuthenticationTwitterSDT psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "ConsumerKey" , Order = 0 )]
      public  string gxTpr_Consumerkey
      {
         get {
            // Returns the value with trailing spaces removed, so "abc  " becomes "abc"; the setter
            // stores its input unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Consumerkey) ;
         }

         set {
            sdt.gxTpr_Consumerkey = (string)(value);
         }

      }

      [DataMember( Name = "ConsumerSecret" , Order = 1 )]
      public  string gxTpr_Consumersecret
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Consumersecret) ;
         }

         set {
            sdt.gxTpr_Consumersecret = (string)(value);
         }

      }

      [DataMember( Name = "CallbackURL" , Order = 2 )]
      public  string gxTpr_Callbackurl
      {
         get {
            // Unlike the key and secret, the callback address and extra scope are returned without
            // trimming.
            return sdt.gxTpr_Callbackurl ;
         }

         set {
            sdt.gxTpr_Callbackurl = (string)(value);
         }

      }

      [DataMember( Name = "AdditionalScope" , Order = 3 )]
      public  string gxTpr_Additionalscope
      {
         get {
            return sdt.gxTpr_Additionalscope ;
         }

         set {
            sdt.gxTpr_Additionalscope = (string)(value);
         }

      }

      public SdtAuthenticationTwitterSDT sdt
      {
         get {
            // Casts the base class's Sdt to this record type; the setter stores into the same base
            // member.
            return (SdtAuthenticationTwitterSDT)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data contract deserialization skips constructors, so without this hook sdt would be null
      /// when the member setters run; it puts an empty record in place first.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAuthenticationTwitterSDT() ;
         }
      }

   }

}
