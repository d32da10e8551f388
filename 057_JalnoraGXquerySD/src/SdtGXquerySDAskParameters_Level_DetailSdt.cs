 /*
  * Holds a record with two strings, a query name and a query description, and converts it to and
  * from XML and JSON. ToXml and FromXml use the .NET XmlSerializer, guided by the attributes on
  * the gxTpr_ properties. readxml and writexml stream the same two elements through the GeneXus
  * reader and writer. ToJSON adds both fields as object properties. The REST wrapper at the end
  * exposes the same fields for DataContract serialization and forwards every access to a wrapped
  * instance.
  */
 using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.ServiceModel;
using System.Web.SessionState;
namespace Jalnora.GXquery.SD
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="GXquerySDAskParameters_Level_DetailSdt")]
   [XmlType(TypeName="GXquerySDAskParameters_Level_DetailSdt" , Namespace="http://tempuri.org/" )]
   [Serializable]
   public class SdtGXquerySDAskParameters_Level_DetailSdt : GxUserType
   {
      /// <summary>
      /// Static and shared by all instances; JsonMap creates it empty on first use, and a key with
      /// no entry yields null.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// readOk and nOutParmCount are scratch state for one readxml call: a per-pass success flag
      /// and a pass counter.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount ;
      protected String gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Queryname ;
      protected String gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Querydescription ;
      /// <summary>
      /// Holds the name of the element readxml started on, so the loop can recognise the matching
      /// closing node.
      /// </summary>
      protected String sTagName;
      protected Assembly constructorCallingAssembly ;
      public SdtGXquerySDAskParameters_Level_DetailSdt( )
      {
         // GetCallingAssembly gives the assembly whose code called this constructor.
         constructorCallingAssembly = Assembly.GetCallingAssembly() ;
         initialize();
      }

      public SdtGXquerySDAskParameters_Level_DetailSdt(IGxContext context )
      {
         this.context = context;	
         constructorCallingAssembly = Assembly.GetCallingAssembly() ;
         initialize();
      }

      public override string JsonMap(  string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLString;
         // The namespace argument becomes the root's namespace, and mapping it to the empty prefix
         // below writes it as a default xmlns rather than a prefixed one.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace) ;
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         // includeHeader decides whether the output begins with an XML declaration.
         settings.OmitXmlDeclaration=!includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace) ;
         serializer.Serialize(writer, this, ns) ;
         // Serialization leaves the stream positioned at its end, so it is rewound before the text
         // is read back.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader reader = new StreamReader(stream);
         sXMLString = reader.ReadToEnd();
         stream.Close();
         return sXMLString  ;
      }

      public override void FromXml(string s, string name)
      {
         // Input that is empty or only whitespace leaves the current values untouched.
         if ( s.Trim().Length == 0 )
            return;
         SdtGXquerySDAskParameters_Level_DetailSdt sdt;
         // Deserialization builds a separate instance, and only its two fields are copied across,
         // so this object keeps its own context.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "http://tempuri.org/");
         StringReader reader = new StringReader(s);
         sdt = (SdtGXquerySDAskParameters_Level_DetailSdt)serializer.Deserialize(reader);
         reader.Close();
         this.gxTpr_Queryname = sdt.gxTpr_Queryname;
         this.gxTpr_Querydescription = sdt.gxTpr_Querydescription;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                    string sName )
      {
         // Starts at 1 so that a simple element returns success without any read.
         short gxTv_num = 1;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            gxTv_num = oReader.Read();
            nOutParmCount = 0;
            // Keeps reading until a node with the starting tag name that is not of type 1 is
            // reached, or until Read returns zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( gxTv_num > 0 ) )
            {
               // Cleared on each pass, so a pass that matches neither known child counts as an
               // error.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Queryname") )
               {
                  gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Queryname = oReader.Value;
                  if ( gxTv_num > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_num = oReader.Read();
               }
               // This is a second if rather than an else, so one pass can consume Queryname and
               // then an immediately following Querydescription.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Querydescription") )
               {
                  gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Querydescription = oReader.Value;
                  if ( gxTv_num > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_num = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  // Ends the loop with a negative pass number: if an unknown child turns up on the
                  // third pass, nOutParmCount is 3 and the method returns -3.
                  gxTv_num = (short)(nOutParmCount*-1);
               }
            }
         }
         return gxTv_num ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace ,
                                    bool sIncludeState )
      {
         // A blank name or namespace falls back to the type name and tempuri.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "GXquerySDAskParameters_Level_DetailSdt";
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "http://tempuri.org/";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that begins with the 10-character marker "[*:nosend]" writes no xmlns and
         // has the marker removed: "[*:nosend]urn:x" becomes "urn:x", which is then compared
         // below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Values are right-trimmed on output, so trailing spaces do not survive a writexml round
         // trip.
         oWriter.WriteElement("Queryname", StringUtil.RTrim( gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Queryname));
         // When the effective namespace is not tempuri, an xmlns attribute for tempuri is written
         // after the child element.
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Querydescription", StringUtil.RTrim( gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Querydescription));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // JSON carries the untrimmed values, unlike writexml and the REST getters.
         AddObjectProperty("Queryname", gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Queryname, false);

         AddObjectProperty("Querydescription", gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Querydescription, false);
         return;
      }
      [SoapElement(ElementName="Queryname" )]
      [XmlElement(ElementName="Queryname"   )]
      public  String gxTpr_Queryname
      {
         get {
            return gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Queryname ;
         }

         set {
            gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Queryname = (String)(value);
         }

      }

      /// <summary>
      /// Null is represented as an empty string.
      /// </summary>
      public void gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Queryname_SetNull( )
      {
         gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Queryname = "";
         return  ;
      }

      /// <summary>
      /// Always false, since the null state is never tracked apart from the empty string.
      /// </summary>
      public bool gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Queryname_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Querydescription" )]
      [XmlElement(ElementName="Querydescription"   )]
      public  String gxTpr_Querydescription
      {
         get {
            return gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Querydescription ;
         }

         set {
            gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Querydescription = (String)(value);
         }

      }

      public void gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Querydescription_SetNull( )
      {
         gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Querydescription = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Querydescription_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Both constructors call this, so the getters return empty strings rather than null until a
      /// setter stores something else.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Queryname = "";
         gxTv_SdtGXquerySDAskParameters_Level_DetailSdt_Querydescription = "";
         sTagName = "";
         return  ;
      }

   }

   /// <summary>
   /// Wraps an instance for REST or DataContract use; the Order values fix the element order as
   /// Queryname, then Querydescription.
   /// </summary>
   [DataContract(Name="GXquerySDAskParameters_Level_DetailSdt", Namespace="http://tempuri.org/")]
   public class SdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface : GxGenericCollectionItem<SdtGXquerySDAskParameters_Level_DetailSdt>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface( ) : base()
      {
      }

      public SdtGXquerySDAskParameters_Level_DetailSdt_RESTInterface( SdtGXquerySDAskParameters_Level_DetailSdt psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="Queryname", Order=0 )]
      public  String gxTpr_Queryname
      {
         get {
            // Right-trims on read; the setter below stores the value unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Queryname) ;
         }

         set {
            sdt.gxTpr_Queryname = (String)(value);
         }

      }

      [DataMember(Name="Querydescription", Order=1 )]
      public  String gxTpr_Querydescription
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Querydescription) ;
         }

         set {
            sdt.gxTpr_Querydescription = (String)(value);
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt, cast to this record type.
      /// </summary>
      public SdtGXquerySDAskParameters_Level_DetailSdt sdt
      {
         get {
            return (SdtGXquerySDAskParameters_Level_DetailSdt)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before any DataMember setter during deserialization, so the setters, which write
      /// through sdt, have an instance to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXquerySDAskParameters_Level_DetailSdt() ;
         }
      }
   }
}
