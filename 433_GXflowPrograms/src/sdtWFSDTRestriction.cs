/*
 * Holds a record that pairs a Code string with a Values list of strings, and a wrapper that
 * exposes that record to data-contract serialization. The record converts itself in three ways:
 * whole-object XmlSerializer text through ToXml and FromXml, element-by-element GeneXus XML
 * through readxml and writexml, and JSON through ToJSON. readxml needs an instance built with a
 * context, because it appends read errors to that context. Values stays null until a getter or a
 * reader fills it, and that null state decides whether Values is written out at all.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Web.SessionState;
namespace GXflow.Programs
{
   [XmlType(TypeName = "WFSDTRestriction" , Namespace = "GXflow" )]
   [XmlRoot(ElementName = "WFSDTRestriction")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtWFSDTRestriction : GxUserType
   {
      /// <summary>
      /// Does not assign context and leaves Values null, so readxml on such an instance has no
      /// context to report errors to.
      /// </summary>
      public SdtWFSDTRestriction( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTRestriction_Code = "";

      }

      /// <summary>
      /// Stores the context that readxml writes its error text to, then empties Code and sTagName
      /// through initialize.
      /// </summary>
      public SdtWFSDTRestriction(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created empty on first lookup and never filled by this class, so JsonMap returns null for
      /// every name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      #region Marshaling

      /// <summary>
      /// Serializes the whole object in memory with XmlSerializer and returns the text. When
      /// includeHeader is false the XML declaration is left out, and sNameSpace is bound to the
      /// empty prefix so it becomes the default namespace.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string outString = "";

         XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         MemoryStream sw = stream;
         XmlWriter writer;
         XmlSerializerNamespaces xserNs;
         XmlWriterSettings xmlWriterSettings = new XmlWriterSettings { OmitXmlDeclaration = !includeHeader };
         writer = XmlWriter.Create(sw, xmlWriterSettings);
         xserNs = new XmlSerializerNamespaces();
         xserNs.Add(string.Empty, sNameSpace);
         xs.Serialize(writer, this, xserNs);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         outString = sr.ReadToEnd();
         stream.Close();
         return outString;
      }

      /// <summary>
      /// Empty or whitespace-only text leaves the current values as they are. Otherwise a separate
      /// instance is deserialized with GXflow as default namespace and its fields are copied over;
      /// the copy reads gxTpr_Values, so Values is non-null afterwards even when the XML had no
      /// Values element.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;

         XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
         StringReader sr = new StringReader(s);
         SdtWFSDTRestriction deserialized = (SdtWFSDTRestriction)xs.Deserialize(sr);
         sr.Close();
         gxTpr_Code = deserialized.gxTpr_Code;
         gxTpr_Values = deserialized.gxTpr_Values;
      }

      /// <summary>
      /// Reads the child elements of the current element in passes, until a node with the opening
      /// tag's name and a node type other than 1 appears, or a pass fails. It returns a positive
      /// code on success, or minus the number of passes made when a pass recognises no element.
      /// Example: children Code then Foo take two passes; the first reads Code, the second matches
      /// nothing, so the method returns -2.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // When IsSimple is not 0 nothing is read, and 1 is returned with the record unchanged.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = (short)(oReader.Read());
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // Both checks run one after the other within a pass, so a Values element right
               // after Code is consumed in the same pass.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Code") )
               {
                  gxTv_SdtWFSDTRestriction_Code = oReader.Value;
                  if ( ((GXSoapError>0) || (readOk==1) ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Values") )
               {
                  // Creates the list if needed; a Values element whose IsSimple is not 0 leaves it
                  // empty but still counts as read.
                  if ( gxTv_SdtWFSDTRestriction_Values == null )
                  {
                     gxTv_SdtWFSDTRestriction_Values = new GxSimpleCollection();
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFSDTRestriction_Values.readxmlcollection(oReader, "Values", "Item");
                  }
                  if ( ((GXSoapError>0) || (readOk==1) ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // No name matched in this pass, so the tag name and the raw XML go to the context,
               // and the negative pass count ends the loop.
               if ( (readOk==0) )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML() ;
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

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         // Blank names fall back to WFSDTRestriction, and blank namespaces fall back to GXflow.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTRestriction";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker [*:nosend] suppresses the xmlns
         // attribute and is cut off; for example, [*:nosend]GXflow (16 characters) keeps its
         // rightmost 6 characters, GXflow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Code", StringUtil.RTrim( gxTv_SdtWFSDTRestriction_Code));
         // When the effective namespace is not GXflow, an xmlns attribute for GXflow follows the
         // Code element.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Values is written only when the field is non-null, so an empty list created by a getter
         // is still written. When the outer namespace is already GXflow, the marker is passed so
         // that the collection does not declare it again.
         if ( gxTv_SdtWFSDTRestriction_Values != null )
         {
            string sNameSpace1;
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFSDTRestriction_Values.writexmlcollection(oWriter, "Values", sNameSpace1, "Item", sNameSpace1);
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
         // Code is always emitted; Values is emitted only when the field is non-null.
         AddObjectProperty("Code", gxTv_SdtWFSDTRestriction_Code, false);

         if ( gxTv_SdtWFSDTRestriction_Values != null )
         {
            AddObjectProperty("Values", gxTv_SdtWFSDTRestriction_Values, false);
         }
         return;
      }

   #endregion

   #region Properties

      [SoapElement(ElementName = "Code")]
      [XmlElement(ElementName = "Code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtWFSDTRestriction_Code ;
         }

         set {
            gxTv_SdtWFSDTRestriction_Code = value;
         }

      }

      [SoapElement(ElementName = "Values")]
      [XmlArray(ElementName = "Values")]
      [XmlArrayItemAttribute(ElementName="Item" , Type= typeof(string) , IsNullable=false )]
      public GxSimpleCollection gxTpr_Values_GxSimpleCollection
      {
         // The getter never returns null, because it creates an empty list first, so XmlSerializer
         // always has a list to write or to fill.
         get {
            if ( gxTv_SdtWFSDTRestriction_Values == null )
            {
               gxTv_SdtWFSDTRestriction_Values = new GxSimpleCollection();
            }
            return (GxSimpleCollection)gxTv_SdtWFSDTRestriction_Values ;
         }

         set {
            if ( gxTv_SdtWFSDTRestriction_Values == null )
            {
               gxTv_SdtWFSDTRestriction_Values = new GxSimpleCollection();
            }
            gxTv_SdtWFSDTRestriction_Values = value;
         }

      }

      /// <summary>
      /// Hidden from the XML serializers, which use the GxSimpleCollection property instead.
      /// Reading it creates an empty list, after which Values_IsNull is false and writexml and
      /// ToJSON emit an empty Values.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Values
      {
         get {
            if ( gxTv_SdtWFSDTRestriction_Values == null )
            {
               gxTv_SdtWFSDTRestriction_Values = new GxSimpleCollection();
            }
            return gxTv_SdtWFSDTRestriction_Values ;
         }

         set {
            gxTv_SdtWFSDTRestriction_Values = value;
         }

      }

      /// <summary>
      /// Setting the field to null keeps Values out of writexml and ToJSON output until a getter or
      /// readxml creates it again.
      /// </summary>
      public void gxTv_SdtWFSDTRestriction_Values_SetNull()
      {
         gxTv_SdtWFSDTRestriction_Values = null;
      }

      public bool gxTv_SdtWFSDTRestriction_Values_IsNull()
      {
         if ( gxTv_SdtWFSDTRestriction_Values == null )
         {
            return true ;
         }
         return false ;
      }

      #endregion

      #region Initialization

      public void initialize()
      {
         gxTv_SdtWFSDTRestriction_Code = "";
         sTagName = "";

      }
      #endregion

      #region Declaration

      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state for readxml and are kept per
      /// instance, so two reads running at once on one instance would share them.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTRestriction_Code;

      protected string sTagName;
      [ObjectCollection(ItemType=typeof( string ))]
      protected IGxCollection gxTv_SdtWFSDTRestriction_Values=null ;

      #endregion
   }
   #region Rest interface
   /// <summary>
   /// Wraps a record for data-contract serialization; each member forwards to the record held by
   /// the base class.
   /// </summary>
   [DataContract(Name = @"WFSDTRestriction", Namespace = "GXflow")]
   public class SdtWFSDTRestriction_RESTInterface : GxGenericCollectionItem<SdtWFSDTRestriction>, IRequiresSessionState
   {
      public SdtWFSDTRestriction_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTRestriction_RESTInterface( SdtWFSDTRestriction psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Code", Order=0)]
      public  string gxTpr_Code
      {
         get {
            // Trailing spaces are trimmed only on output; the setter stores the value unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Code) ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember(Name="Values", Order=1)]
      public GxSimpleCollection gxTpr_Values
      {
         get {
            // The getter goes through gxTpr_Values, so reading it creates an empty list on the
            // wrapped record when the list is null.
            return (GxSimpleCollection)sdt.gxTpr_Values ;
         }

         set {
            sdt.gxTpr_Values = value;
         }

      }

      public SdtWFSDTRestriction sdt
      {
         get {
            return ( SdtWFSDTRestriction )Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this method creates the
      /// wrapped record before the member setters forward to it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTRestriction() ;
         }
      }

   }
   #endregion
}
