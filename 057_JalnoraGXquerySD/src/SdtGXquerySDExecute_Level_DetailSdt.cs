/*
 * Holds one record of four strings (an output format id, a zoom value, a query name and a dynamic
 * property string) and converts it to and from XML and JSON. ToXml and FromXml use the .NET
 * XmlSerializer over the public gxTpr_ properties. readxml and writexml step through the GeneXus
 * XML reader and writer one element at a time. ToJSON passes the same four fields to the base
 * class. initialize, called by both constructors, keeps every string field non-null from the
 * start.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
namespace Jalnora.GXquery.SD
{
   [XmlRoot(ElementName="GXquerySDExecute_Level_DetailSdt" )]
   [XmlType(TypeName="GXquerySDExecute_Level_DetailSdt" , Namespace="http://tempuri.org/" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXquerySDExecute_Level_DetailSdt : GxUserType
   {
      /// <summary>
      /// The public parameterless constructor is what XmlSerializer uses to create instances.
      /// </summary>
      public SdtGXquerySDExecute_Level_DetailSdt( )
      {
         /* Constructor for serialization */
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// The context is kept so that readxml can append failures to context.sSOAPErrMsg.
      /// </summary>
      public SdtGXquerySDExecute_Level_DetailSdt( IGxContext context )
      {
         this.context = context;	
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// The static mapper is private and never filled in this class, so every lookup returns null.
      /// It is created lazily on the first call and shared across instances.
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
         // sNameSpace becomes the serializer's default namespace and is bound to the empty prefix
         // below. The XML declaration is emitted only when includeHeader is true.
         XmlSerializer oSerializer = new XmlSerializer( this.GetType(), sNameSpace) ;
         System.IO.MemoryStream stream = new System.IO.MemoryStream() ;
         System.Xml.XmlWriter omemWriter = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings(){OmitXmlDeclaration = !includeHeader});
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace) ;
         oSerializer.Serialize( omemWriter, this, ns);
         // Rewinding is required before reading back what was written; without it, the returned
         // string would be empty.
         stream.Seek( 0, System.IO.SeekOrigin.Begin );
         System.IO.StreamReader osr = new System.IO.StreamReader( stream )               ;
         oXml = osr.ReadToEnd();
         stream.Close();
         return oXml;
      }

      public override void FromXml( string s ,
                                    string name     )
      {
         // Whitespace-only or empty input changes nothing. Null input throws from Trim.
         if ( s.Trim().Length == 0 ) return;
         SdtGXquerySDExecute_Level_DetailSdt sdt;
         XmlSerializer oSerializer = new XmlSerializer( this.GetType(), "http://tempuri.org/") ;
         System.IO.StringReader osr = new System.IO.StringReader( s ) ;
         // Deserialize always yields a new object, so the four properties are copied from it onto
         // this instance one by one.
         sdt = (SdtGXquerySDExecute_Level_DetailSdt)oSerializer.Deserialize( osr);
         osr.Close();
         this.gxTpr_Outputformatid = sdt.gxTpr_Outputformatid;
         this.gxTpr_Zoom_ = sdt.gxTpr_Zoom_;
         this.gxTpr_Queryname = sdt.gxTpr_Queryname;
         this.gxTpr_Gxdynprop = sdt.gxTpr_Gxdynprop;
         return  ;
      }

      public override short readxml( GXXMLReader oReader ,
                                     string sName          )
      {
         // Success is 1. A simple element skips the loop and keeps this value.
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop ends on reaching a node named like the opening tag whose node type is not
            // 1, or once a Read returns zero or less.
            while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // The four checks run in sequence within one pass. A matched field advances the
               // reader, and the following checks test the new node, so consecutive fields in the
               // order Outputformatid, Zoom_, Queryname, Gxdynprop can all be read in a single
               // pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Outputformatid") )
               {
                  gxTv_SdtGXquerySDExecute_Level_DetailSdt_Outputformatid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Zoom_") )
               {
                  gxTv_SdtGXquerySDExecute_Level_DetailSdt_Zoom_ = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Queryname") )
               {
                  gxTv_SdtGXquerySDExecute_Level_DetailSdt_Queryname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Gxdynprop") )
               {
                  gxTv_SdtGXquerySDExecute_Level_DetailSdt_Gxdynprop = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The pass counter feeds the error code below.
               nOutParmCount = (short)(nOutParmCount+1);
               // No match in a pass means an unrecognised element. The tag name is added to the
               // SOAP error message, and the result becomes the negated pass count, which stops
               // the loop. For example, an unknown element on the second pass returns -2.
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
         // Delegates with sIncludeState set to true.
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
         // Blank name or namespace values, judged after right-trimming, fall back to the record's
         // element name and the fixed default namespace.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXquerySDExecute_Level_DetailSdt";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "http://tempuri.org/";
         }
         oWriter.WriteStartElement(sName);
         // If the namespace begins with the ten-character [*:nosend] marker, no xmlns is written
         // on the root, and the marker is stripped before the later comparisons. For example,
         // [*:nosend]urn:q becomes urn:q.
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Each value is written right-trimmed. Whenever the effective namespace differs from the
         // fixed default, an xmlns attribute with that default follows each child element.
         oWriter.WriteElement("Outputformatid", StringUtil.RTrim( gxTv_SdtGXquerySDExecute_Level_DetailSdt_Outputformatid));
         if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Zoom_", StringUtil.RTrim( gxTv_SdtGXquerySDExecute_Level_DetailSdt_Zoom_));
         if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Queryname", StringUtil.RTrim( gxTv_SdtGXquerySDExecute_Level_DetailSdt_Queryname));
         if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Gxdynprop", StringUtil.RTrim( gxTv_SdtGXquerySDExecute_Level_DetailSdt_Gxdynprop));
         if (StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0)
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteEndElement();
         return;
      }

      public override void ToJSON()
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// Adds the four fields under the same names used in XML.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Outputformatid", gxTv_SdtGXquerySDExecute_Level_DetailSdt_Outputformatid, false);
         AddObjectProperty("Zoom_", gxTv_SdtGXquerySDExecute_Level_DetailSdt_Zoom_, false);
         AddObjectProperty("Queryname", gxTv_SdtGXquerySDExecute_Level_DetailSdt_Queryname, false);
         AddObjectProperty("Gxdynprop", gxTv_SdtGXquerySDExecute_Level_DetailSdt_Gxdynprop, false);
         return;
      }

      [  SoapElement( ElementName = "Outputformatid" )]
      [  XmlElement( ElementName = "Outputformatid"   )]
      public string gxTpr_Outputformatid
      {
         get {
            return gxTv_SdtGXquerySDExecute_Level_DetailSdt_Outputformatid ;
         }

         set {
            gxTv_SdtGXquerySDExecute_Level_DetailSdt_Outputformatid = value;
         }

      }
      /// <summary>
      /// The empty string stands in for null. SetNull writes "" and IsNull returns false
      /// unconditionally, so empty is the only null-like state callers can detect.
      /// </summary>
      public void gxTv_SdtGXquerySDExecute_Level_DetailSdt_Outputformatid_SetNull()
      {
         gxTv_SdtGXquerySDExecute_Level_DetailSdt_Outputformatid = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDExecute_Level_DetailSdt_Outputformatid_IsNull()
      {
         return false ;
      }

      [  SoapElement( ElementName = "Zoom_" )]
      [  XmlElement( ElementName = "Zoom_"   )]
      public string gxTpr_Zoom_
      {
         get {
            return gxTv_SdtGXquerySDExecute_Level_DetailSdt_Zoom_ ;
         }

         set {
            gxTv_SdtGXquerySDExecute_Level_DetailSdt_Zoom_ = value;
         }

      }
      public void gxTv_SdtGXquerySDExecute_Level_DetailSdt_Zoom__SetNull()
      {
         gxTv_SdtGXquerySDExecute_Level_DetailSdt_Zoom_ = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDExecute_Level_DetailSdt_Zoom__IsNull()
      {
         return false ;
      }

      [  SoapElement( ElementName = "Queryname" )]
      [  XmlElement( ElementName = "Queryname"   )]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtGXquerySDExecute_Level_DetailSdt_Queryname ;
         }

         set {
            gxTv_SdtGXquerySDExecute_Level_DetailSdt_Queryname = value;
         }

      }
      public void gxTv_SdtGXquerySDExecute_Level_DetailSdt_Queryname_SetNull()
      {
         gxTv_SdtGXquerySDExecute_Level_DetailSdt_Queryname = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDExecute_Level_DetailSdt_Queryname_IsNull()
      {
         return false ;
      }

      [  SoapElement( ElementName = "Gxdynprop" )]
      [  XmlElement( ElementName = "Gxdynprop"   )]
      public string gxTpr_Gxdynprop
      {
         get {
            return gxTv_SdtGXquerySDExecute_Level_DetailSdt_Gxdynprop ;
         }

         set {
            gxTv_SdtGXquerySDExecute_Level_DetailSdt_Gxdynprop = value;
         }

      }
      public void gxTv_SdtGXquerySDExecute_Level_DetailSdt_Gxdynprop_SetNull()
      {
         gxTv_SdtGXquerySDExecute_Level_DetailSdt_Gxdynprop = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDExecute_Level_DetailSdt_Gxdynprop_IsNull()
      {
         return false ;
      }

      /// <summary>
      /// sTagName starts empty and is set afresh on every readxml call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXquerySDExecute_Level_DetailSdt_Outputformatid = "";
         gxTv_SdtGXquerySDExecute_Level_DetailSdt_Zoom_ = "";
         gxTv_SdtGXquerySDExecute_Level_DetailSdt_Queryname = "";
         gxTv_SdtGXquerySDExecute_Level_DetailSdt_Gxdynprop = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk is reset on each readxml pass and nOutParmCount at the start of each readxml call;
      /// neither holds meaning outside that method.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtGXquerySDExecute_Level_DetailSdt_Outputformatid ;
      protected string gxTv_SdtGXquerySDExecute_Level_DetailSdt_Queryname ;
      protected string gxTv_SdtGXquerySDExecute_Level_DetailSdt_Gxdynprop ;
      protected string sTagName ;
      protected string gxTv_SdtGXquerySDExecute_Level_DetailSdt_Zoom_ ;
      protected System.Reflection.Assembly constructorCallingAssembly;
      private static Hashtable mapper;
   }
}
