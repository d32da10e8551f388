/*
 * Holds a layout string and an optional nested property object, and converts them to and from XML
 * and JSON in the namespace "DynForm". ToXml and FromXml use the .NET XmlSerializer. readxml and
 * writexml walk a GeneXus XML reader or writer, and ToJSON emits properties through
 * AddObjectProperty. The nested object is created lazily by its getter and by readxml, and is
 * skipped by writexml and ToJSON while it is null. A REST wrapper forwards both members to a
 * wrapped instance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using System.Xml.Serialization;
using System.IO;
using GeneXus.Utils;
using System.Xml;
using GeneXus.XML;
using System.ServiceModel;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="DynForm" )]
   [XmlType(TypeName="DynForm" , Namespace="DynForm" )]
   [Serializable]
   [XmlInclude( typeof(  SdtDynProperty ))]
   [XmlSerializerFormat]
   public class SdtDynForm : GxUserType
   {
      /// <summary>
      /// Private and static, shared by all instances. This class adds no entries, so JsonMap
      /// returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      protected short readOk;
      protected short nOutParmCount;
      protected String gxTv_SdtDynForm_Layout;
      protected String sTagName;
      protected  SdtDynProperty gxTv_SdtDynForm_Dynproperty=null ;
      /// <summary>
      /// Sets Layout to "" so instances built here, including those from XmlSerializer and
      /// checkSdt, never hold a null layout. context stays unset.
      /// </summary>
      public SdtDynForm( )
      {
         gxTv_SdtDynForm_Layout = "" ;
      }

      public SdtDynForm( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override String ToXml( bool includeHeader ,  bool includeState ,  String name ,  String sNameSpace )
      {
         String outStr;
         XmlSerializer serialiser = new XmlSerializer( this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         MemoryStream sw = stream;
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(sw, settings );
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         serialiser.Serialize( writer, this, ns);
         stream.Seek( 0 , SeekOrigin.Begin);
         StreamReader tr = new StreamReader( stream );
         outStr = tr.ReadToEnd();
         stream.Close();
         return outStr;
      }

      /// <summary>
      /// Blank input changes nothing. Otherwise the text is deserialized into a temporary instance
      /// whose values are copied across. Reading obj.gxTpr_Dynproperty creates the nested object,
      /// so it is non-null afterwards.
      /// </summary>
      public override void FromXml( string s ,  String name )
      {
         if ( s.Trim().Length == 0 )
         {
            return;
         }
         SdtDynForm obj ;
         XmlSerializer serialiser = new XmlSerializer( this.GetType(), "DynForm");
         StringReader sr = new StringReader( s );
         obj = ( SdtDynForm)( serialiser.Deserialize( sr ));
         sr.Close();
         SdtDynForm cmpOrig = this;
         this.gxTpr_Dynproperty = obj.gxTpr_Dynproperty;
         this.gxTpr_Layout = obj.gxTpr_Layout;
      }

      /// <summary>
      /// Reads child elements until the start element's closing tag. Known names fill fields. An
      /// unknown tag appends the raw XML to sSOAPErrMsg and returns minus the pass count, so a
      /// failure on the second pass returns -2.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName )
      {
         short Volatile = 1 ;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            Volatile = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( Volatile > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "DynProperty") )
               {
                  if ( gxTv_SdtDynForm_Dynproperty == null )
                  {
                     gxTv_SdtDynForm_Dynproperty = new SdtDynProperty(context);
                  }
                  // An empty element with no attributes leaves the new nested object at its
                  // defaults.
                  if ( ! ( ( oReader.IsSimple != 0 ) && ( oReader.AttributeCount <= 0 ) ) )
                  {
                     Volatile = gxTv_SdtDynForm_Dynproperty.readxml(oReader, "DynProperty") ;
                  }
                  if ( Volatile > 0 )
                  {
                     readOk = 1;
                  }
                  Volatile = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Layout") )
               {
                  // Stores the text exactly as read. Trailing spaces are removed only on output.
                  gxTv_SdtDynForm_Layout = oReader.Value;
                  if ( Volatile > 0 )
                  {
                     readOk = 1;
                  }
                  Volatile = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() + "Message: " + oReader.ReadRawXML();
                  Volatile = (short)(nOutParmCount*-1);
               }
            }
         }
         return Volatile ;
      }

      public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Empty arguments default to "DynForm". A namespace that starts with "[*:nosend]" suppresses
      /// the xmlns attribute and loses those 10 characters.
      /// </summary>
      public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "DynForm";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "DynForm";
         }
         oWriter.WriteStartElement(sName);
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         if ( gxTv_SdtDynForm_Dynproperty != null )
         {
            String sNameSpace1;
            // When the namespace is unchanged, the marker is passed down so the child omits a
            // redundant xmlns.
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
            {
               sNameSpace1 = "[*:nosend]DynForm";
            }
            else
            {
               sNameSpace1 = "DynForm";
            }
            gxTv_SdtDynForm_Dynproperty.writexml(oWriter, "DynProperty", sNameSpace1);
         }
         // Writes Layout right-trimmed, and always writes it, including as an empty element when
         // the layout is "".
         oWriter.WriteElement("Layout", StringUtil.RTrim( gxTv_SdtDynForm_Layout));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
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
         // DynProperty is omitted while it is null. Layout is always emitted, untrimmed.
         if ( gxTv_SdtDynForm_Dynproperty != null )
         {
            AddObjectProperty("DynProperty", gxTv_SdtDynForm_Dynproperty, false);
         }
         AddObjectProperty("Layout", gxTv_SdtDynForm_Layout, false);
      }

      [SoapElement( ElementName = "DynProperty" )]
      [XmlElement( ElementName = "DynProperty" )]
      public  SdtDynProperty gxTpr_Dynproperty
      {
         // The first read creates the nested object, so later serialization includes it.
         get {
            if ( gxTv_SdtDynForm_Dynproperty == null )
            {
               gxTv_SdtDynForm_Dynproperty = new SdtDynProperty(context);
            }
            return gxTv_SdtDynForm_Dynproperty ;
         }

         set {
            gxTv_SdtDynForm_Dynproperty = value;
         }

      }

      /// <summary>
      /// Clearing the object makes writexml and ToJSON skip DynProperty until something reads the
      /// getter again.
      /// </summary>
      public void gxTv_SdtDynForm_Dynproperty_SetNull( )
      {
         gxTv_SdtDynForm_Dynproperty = null;
         return  ;
      }

      public bool gxTv_SdtDynForm_Dynproperty_IsNull( )
      {
         if ( gxTv_SdtDynForm_Dynproperty == null )
         {
            return true ;
         }
         return false ;
      }

      [SoapElement( ElementName = "Layout" )]
      [XmlElement( ElementName = "Layout" )]
      public  String gxTpr_Layout
      {
         get {
            return gxTv_SdtDynForm_Layout ;
         }

         set {
            gxTv_SdtDynForm_Layout = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtDynForm_Layout = "" ;
         sTagName = "";
         return  ;
      }

   }

   /// <summary>
   /// A data-contract view for REST. Reads and writes go straight through to the wrapped sdt.
   /// </summary>
   [DataContract(Name = @"DynForm", Namespace = "DynForm")]
   public class SdtDynForm_RESTInterface : GxGenericCollectionItem<SdtDynForm>, IRequiresSessionState
   {
      public SdtDynForm_RESTInterface( ) : base()
      {
      }

      public SdtDynForm_RESTInterface( SdtDynForm psdt ) : base(psdt)
      {
      }

      #region Non-Generated Members
      [DataMember(Name="DynProperty" , Order=0)]
      public SdtDynProperty_RESTInterface gxTpr_Dynproperty
      {
         get {
            // Wraps the nested object anew on each read. Because the getter creates the object
            // when it is missing, REST output always contains DynProperty.
            return new SdtDynProperty_RESTInterface(sdt.gxTpr_Dynproperty) ;
         }

         set {
            sdt.gxTpr_Dynproperty = value.sdt;
         }

      }

      [DataMember(Name="Layout" , Order=1)]
      public  String gxTpr_Layout
      {
         get {
            // Right-trims on output only. Values set through the wrapper are stored as given.
            return StringUtil.RTrim( sdt.gxTpr_Layout) ;
         }

         set {
            sdt.gxTpr_Layout = value;
         }

      }

      #endregion Non-Generated Members
      #region Baseclass overrides

      public SdtDynForm sdt
      {
         get {
            return ( SdtDynForm)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so this hook makes sure a wrapped
      /// instance exists before the setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDynForm() ;
         }
      }

      #endregion Baseclass overrides
   }

}
