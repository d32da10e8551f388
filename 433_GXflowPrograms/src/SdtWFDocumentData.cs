/*
 * Holds a document list result, a long Total plus an optional collection of items, and moves it
 * between objects, XML and JSON. XML runs through two separate paths: the .NET XmlSerializer in
 * ToXml/FromXml, and the GeneXus reader and writer in readxml/writexml. The item collection starts
 * as null and is created on first read through either Items property, or when readxml meets an
 * Items element. While it is null, writexml and ToJSON leave Items out. readxml keeps its progress
 * in the instance fields sTagName, readOk and nOutParmCount, so each call overwrites them.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Application;
using System.ServiceModel;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="WFDocumentData")]
   [XmlInclude(typeof(SdtWFDocumentData_Item))]
   [XmlType(TypeName="WFDocumentData", Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFDocumentData : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer; context stays null and initialize is not run, so sTagName starts
      /// null rather than empty.
      /// </summary>
      public SdtWFDocumentData( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is stored first because the lazily created item collection is built with it.
      /// </summary>
      public SdtWFDocumentData(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// The static table is shared by all instances and created empty; nothing here adds entries,
      /// so every key looks up null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
               mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String sXMLStream;
         // name and includeState are not used; the given namespace becomes the default,
         // prefix-free namespace of the output.
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings
         {
            OmitXmlDeclaration = !includeHeader
         };
          XmlWriter writer = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         ser.Serialize(writer, this, ns);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         sXMLStream = sr.ReadToEnd();
         stream.Close();
         return sXMLStream;
      }

      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 )
            return;

         // Deserializes into a fresh instance and copies its two values onto this one, so this
         // object keeps its own context; Items takes the new instance's collection reference.
         // Blank or whitespace-only input returns early and changes nothing.
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         StringReader sr = new StringReader(s);
         SdtWFDocumentData oXmlSdt = (SdtWFDocumentData)ser.Deserialize(sr);
         sr.Close();
         SdtWFDocumentData sdtToBe = this;
         sdtToBe.gxTpr_Total = oXmlSdt.gxTpr_Total;
         sdtToBe.gxTpr_Items = oXmlSdt.gxTpr_Items;
      }

      /// <summary>
      /// Returns 1 when the element is simple or all children are read; on the first pass that
      /// matches no known child, it returns minus the number of passes made so far, e.g. -3 if the
      /// third pass fails.
      /// </summary>
      public override short readxml(GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps reading until the reader comes back to a node named like the starting tag that
            // is not of type 1, or until a read returns zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Total") )
               {
                  gxTv_SdtWFDocumentData_Total = (long)(NumberUtil.Val( oReader.Value, "."));

                  if ( GXSoapError > 0 )
                     readOk = 1;
                  GXSoapError = oReader.Read();
               }
               // Checked in the same pass as Total, so a Total directly followed by Items is
               // consumed in one pass and counted once.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Items") )
               {
                  if ( gxTv_SdtWFDocumentData_Items == null )
                  {
                     // The item type name and assembly namespace given here are what the
                     // collection uses to build each item.
                     gxTv_SdtWFDocumentData_Items = new GxObjectCollection( context, "WFDocumentData.Item", "GXflow", "SdtWFDocumentData_Item", "GXflow.Programs");
                  }

                  // A simple Items element leaves the newly created collection empty.
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFDocumentData_Items.readxmlcollection(oReader, "Items", "Item");
                  }

                  if ( GXSoapError > 0 )
                     readOk = 1;
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  // A negative value also ends the loop, because the loop condition requires a
                  // positive value.
                  GXSoapError = (short)(nOutParmCount*-1);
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
      /// A sNameSpace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
      /// attribute and is stripped, e.g. "[*:nosend]GXflow" writes no xmlns and continues with
      /// "GXflow".
      /// </summary>
      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sNameSpace1;
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "WFDocumentData";
         }
         if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
         }
         // Total is formatted with width 10 and no decimals, then trimmed, so 42 is written as
         // "42".
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDocumentData_Total), 10, 0)));
         // Adds the GXflow namespace to the element just written only when the surrounding
         // namespace is something else.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( gxTv_SdtWFDocumentData_Items != null)
         {
            // When the parent is already in GXflow, the marker stops the collection repeating the
            // xmlns declaration.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]" + "GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFDocumentData_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is ignored; Total is always added, Items only when not null.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Total", gxTv_SdtWFDocumentData_Total, false);
         if (gxTv_SdtWFDocumentData_Items != null)
         {
            AddObjectProperty("Items", gxTv_SdtWFDocumentData_Items, false);
         }
         return;
      }

      #region Properties

      [XmlElement(ElementName="Total")]
      [SoapElement(ElementName="Total")]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFDocumentData_Total;
         }
         set {
            gxTv_SdtWFDocumentData_Total = value;
         }
      }

      /// <summary>
      /// Serves XmlSerializer; the two array-item mappings accept items named either "Item" or
      /// "WFDocumentData.Item". The getter creates the collection so the serializer never gets
      /// null, and the setter's creation is replaced by value right away.
      /// </summary>
      [XmlArrayItem(Type=typeof( SdtWFDocumentData_Item ), ElementName="Item", IsNullable=false)]
      [SoapElement(ElementName="Items")]
      [XmlArray(ElementName="Items")]
      [XmlArrayItem(Type=typeof( gxTv_SdtWFDocumentData_Items_SdtWFDocumentData_Item_80compatibility ), ElementName="WFDocumentData.Item", IsNullable=false)]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFDocumentData_Items == null )
            {
               gxTv_SdtWFDocumentData_Items = new GxObjectCollection( context, "WFDocumentData.Item", "GXflow", "SdtWFDocumentData_Item", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFDocumentData_Items ;
         }
         set {
            if ( gxTv_SdtWFDocumentData_Items == null )
            {
               gxTv_SdtWFDocumentData_Items = new GxObjectCollection( context, "WFDocumentData.Item", "GXflow", "SdtWFDocumentData_Item", "GXflow.Programs");
            }
            gxTv_SdtWFDocumentData_Items =  value;
         }
      }

      /// <summary>
      /// Hidden from XmlSerializer; setting null makes writexml and ToJSON omit Items again.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFDocumentData_Items == null )
            {
               gxTv_SdtWFDocumentData_Items = new GxObjectCollection( context, "WFDocumentData.Item", "GXflow", "SdtWFDocumentData_Item", "GXflow.Programs");
            }
            return gxTv_SdtWFDocumentData_Items ;
         }
         set {
            gxTv_SdtWFDocumentData_Items =  value;
         }
      }

      public void gxTv_SdtWFDocumentData_Items_SetNull()
      {
         gxTv_SdtWFDocumentData_Items = null;
      }

      /// <summary>
      /// Reports true only until one of the two getters, readxml on an Items element, or a setter
      /// gives the field a collection.
      /// </summary>
      public bool gxTv_SdtWFDocumentData_Items_IsNull()
      {
         if (gxTv_SdtWFDocumentData_Items == null)
         {
            return true ;
         }
         return false ;
      }
      #endregion

      /// <summary>
      /// Only sTagName is reset; Total keeps its default of 0 and Items stays null.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";

      }
      #region Declaration

      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state for readxml only.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFDocumentData_Total;
      protected string sTagName;

      #endregion

      #region Extended classes
      /// <summary>
      /// Adds no members; it gives XmlSerializer a distinct type to bind the alternative
      /// "WFDocumentData.Item" element name to.
      /// </summary>
      public class gxTv_SdtWFDocumentData_Items_SdtWFDocumentData_Item_80compatibility : SdtWFDocumentData_Item
      {
         public gxTv_SdtWFDocumentData_Items_SdtWFDocumentData_Item_80compatibility()
         {
         }
      }

		/// <summary>
		/// Null until first access; the attribute records the element type of the collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtWFDocumentData_Item ))]
		protected IGxCollection gxTv_SdtWFDocumentData_Items=null ;
      #endregion
   }
}
