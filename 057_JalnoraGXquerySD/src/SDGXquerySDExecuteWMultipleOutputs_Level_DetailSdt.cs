/*
 * Holds one record of three strings (an output format id, a zoom value and a dynamic property
 * string) and moves it between memory, XML and JSON. XML is handled two ways. ToXml and FromXml
 * run the .NET XmlSerializer over the public gxTpr_ properties, while readxml and writexml walk
 * the GeneXus XML reader and writer one element at a time. ToJSON hands the same three fields to
 * the base class under the same names. The second class wraps an instance for DataContract-based
 * REST transport and forwards every member to it, so both views share one set of values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
namespace Jalnora.GXquery.SD
{
   [XmlRoot(ElementName="GXquerySDExecuteWMultipleOutputs_Level_DetailSdt" )]
   [XmlType(TypeName="GXquerySDExecuteWMultipleOutputs_Level_DetailSdt" , Namespace="http://tempuri.org/" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. initialize then sets every string
      /// field to empty, so a fresh object returns empty strings rather than null.
      /// </summary>
      public SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt( )
      {
         /* Constructor for serialization */
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Keeps the context because readxml appends its error text to context.sSOAPErrMsg.
      /// </summary>
      public SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt( IGxContext context )
      {
         this.context = context;	
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// mapper is private and static, and nothing in this class adds to it. The lookup therefore
      /// finds no entry and returns null for any key. The table is created on the first call and
      /// shared by all instances; a null key would make the Hashtable indexer throw.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name             ,
                                    string sNameSpace       )
      {
         string oXml ;
         // The serializer takes sNameSpace as its default namespace. The empty-prefix mapping
         // added below lets elements be written in that namespace without a prefix. includeHeader
         // only decides whether the XML declaration is written.
         XmlSerializer oSerializer = new XmlSerializer( this.GetType(), sNameSpace) ;
         System.IO.MemoryStream stream = new System.IO.MemoryStream() ;
         System.Xml.XmlWriter omemWriter = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings(){OmitXmlDeclaration = !includeHeader});
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace) ;
         oSerializer.Serialize( omemWriter, this, ns);
         // The stream must be rewound after writing; otherwise ReadToEnd starts at the end and
         // returns an empty string.
         stream.Seek( 0, System.IO.SeekOrigin.Begin );
         System.IO.StreamReader osr = new System.IO.StreamReader( stream )               ;
         oXml = osr.ReadToEnd();
         stream.Close();
         return oXml;
      }

      public override void FromXml( string s ,
                                    string name     )
      {
         // Blank or whitespace-only input returns at once and leaves every field as it was. A null
         // string would throw from Trim.
         if ( s.Trim().Length == 0 ) return;
         SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt sdt;
         XmlSerializer oSerializer = new XmlSerializer( this.GetType(), "http://tempuri.org/") ;
         System.IO.StringReader osr = new System.IO.StringReader( s ) ;
         // XmlSerializer builds a new object instead of filling this one. The result goes into a
         // temporary instance, and its three properties are then copied onto this object.
         sdt = (SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt)oSerializer.Deserialize( osr);
         osr.Close();
         this.gxTpr_Outputformatid = sdt.gxTpr_Outputformatid;
         this.gxTpr_Zoom_ = sdt.gxTpr_Zoom_;
         this.gxTpr_Gxdynprop = sdt.gxTpr_Gxdynprop;
         return  ;
      }

      /// <summary>
      /// Reads the children of the element the reader is on. It returns a positive code on success,
      /// or zero or less when a read fails or an unknown element is met.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,
                                     string sName          )
      {
         // Starts at 1, so an element the reader reports as simple returns success without
         // touching any field.
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps going until the reader reaches a node with the opening tag's name whose node
            // type is not 1, or until a Read returns zero or less.
            while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // The three name checks are separate ifs, not else-ifs. After one field is read and
               // the reader advances, the next check looks at the new node, so one pass can take
               // several fields, but only in the order Outputformatid, Zoom_, Gxdynprop. The value
               // is stored in any case, but readOk is set only when the code was still positive.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Outputformatid") )
               {
                  gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Outputformatid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Zoom_") )
               {
                  gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Zoom_ = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Gxdynprop") )
               {
                  gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Gxdynprop = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // nOutParmCount counts loop passes, not fields read.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass where no name matched means an unknown element. Its enclosing tag name is
               // appended to the SOAP error text, and the code becomes minus the pass count, which
               // also ends the loop. For example, an unknown element met on the third pass makes
               // readxml return -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     string sName          ,
                                     string sNameSpace     )
      {
         // The three-argument form always writes with state included.
         writexml( oWriter ,
                   sName ,
                   sNameSpace ,
                   true );
      }
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName          ,
                                     string sNameSpace     ,
                                     bool sIncludeState    )
      {
         // A name or namespace that is blank after trailing spaces are trimmed falls back to the
         // type's own element name and the fixed default namespace.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquerySDExecuteWMultipleOutputs_Level_DetailSdt";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "http://tempuri.org/";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character marker [*:nosend] puts no xmlns on the root
         // element. The marker is cut off, and the remainder is used in the comparisons below. For
         // example, [*:nosend]urn:a writes no root xmlns and then compares urn:a against the
         // default.
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Values are right-trimmed before writing, so trailing spaces never reach the XML. After
         // each child element, an xmlns attribute with the fixed default namespace is written
         // whenever the effective namespace differs from it.
         oWriter.WriteElement("Outputformatid", StringUtil.RTrim( gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Outputformatid));
         if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Zoom_", StringUtil.RTrim( gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Zoom_));
         if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Gxdynprop", StringUtil.RTrim( gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Gxdynprop));
         if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteEndElement();
         return;
      }

      public override void ToJSON()
      {
         // The parameterless form passes includeState as true.
         ToJSON( true) ;
         return;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Outputformatid", gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Outputformatid, false);
         AddObjectProperty("Zoom_", gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Zoom_, false);
         AddObjectProperty("Gxdynprop", gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Gxdynprop, false);
         return;
      }

      [  SoapElement( ElementName = "Outputformatid" )]
      [  XmlElement( ElementName = "Outputformatid"   )]
      public string gxTpr_Outputformatid
      {
         get {
            return gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Outputformatid ;
         }

         set {
            gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Outputformatid = value;
         }

      }
      /// <summary>
      /// Null is represented by the empty string. SetNull stores "" and IsNull returns false
      /// whatever the value, so callers test for an empty string instead.
      /// </summary>
      public void gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Outputformatid_SetNull()
      {
         gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Outputformatid = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Outputformatid_IsNull()
      {
         return false ;
      }

      [  SoapElement( ElementName = "Zoom_" )]
      [  XmlElement( ElementName = "Zoom_"   )]
      public string gxTpr_Zoom_
      {
         get {
            return gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Zoom_ ;
         }

         set {
            gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Zoom_ = value;
         }

      }
      public void gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Zoom__SetNull()
      {
         gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Zoom_ = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Zoom__IsNull()
      {
         return false ;
      }

      [  SoapElement( ElementName = "Gxdynprop" )]
      [  XmlElement( ElementName = "Gxdynprop"   )]
      public string gxTpr_Gxdynprop
      {
         get {
            return gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Gxdynprop ;
         }

         set {
            gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Gxdynprop = value;
         }

      }
      public void gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Gxdynprop_SetNull()
      {
         gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Gxdynprop = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Gxdynprop_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// Called by both constructors. Every string field starts empty, including sTagName, which
      /// readxml overwrites on each call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Outputformatid = "";
         gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Zoom_ = "";
         gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Gxdynprop = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount are scratch values for readxml. readOk is reset on each pass and
      /// nOutParmCount on each call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Outputformatid ;
      protected string gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Gxdynprop ;
      protected string sTagName ;
      protected string gxTv_SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_Zoom_ ;
      protected System.Reflection.Assembly constructorCallingAssembly;
      private static Hashtable mapper;
   }
   /// <summary>
   /// A DataContract view of the record that holds no fields of its own. The wrapped instance lives
   /// in the base class's Sdt, so every read and write goes straight to it. Order fixes the member
   /// order on the wire.
   /// </summary>
   [DataContract(Name="GXquerySDExecuteWMultipleOutputs_Level_DetailSdt", Namespace = "http://tempuri.org/")]
   public class SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_RESTInterface : GxGenericCollectionItem<SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_RESTInterface( ) : base()
      {	
      }

      public SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt_RESTInterface( SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "Outputformatid" , Order = 0 )]
      public  string gxTpr_Outputformatid
      {
         get {
            // Outputformatid and Gxdynprop are right-trimmed on the way out, while Zoom_ is
            // returned as stored. All three setters store values untrimmed.
            return StringUtil.RTrim( sdt.gxTpr_Outputformatid) ;
         }

         set {
            sdt.gxTpr_Outputformatid = value;
         }
      }

      [DataMember( Name = "Zoom_" , Order = 1 )]
      public  string gxTpr_Zoom_
      {
         get {
            return sdt.gxTpr_Zoom_ ;
         }

         set {
            sdt.gxTpr_Zoom_ = value;
         }
      }

      [DataMember( Name = "Gxdynprop" , Order = 2 )]
      public  string gxTpr_Gxdynprop
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Gxdynprop) ;
         }

         set {
            sdt.gxTpr_Gxdynprop = value;
         }
      }

      public SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt sdt
      {
         get {
            // Casts the base class's Sdt to this record type; assigning stores the instance back
            // into Sdt.
            return (SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt)Sdt;
         }

         set {
            Sdt = value;
         }
      }
      
      /// <summary>
      /// DataContractSerializer does not run constructors. Without this hook, sdt would be null
      /// when the first member setter runs. Creating an empty record first gives the setters a
      /// target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquerySDExecuteWMultipleOutputs_Level_DetailSdt() ;
         }
      }
   }
}
