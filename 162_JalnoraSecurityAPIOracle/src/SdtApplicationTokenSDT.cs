/*
 * Holds an application token record: a GUID, name, description, numeric application id and two
 * collections, one of description items and one of token element items. It converts the record to
 * and from XML and JSON. ToXml and FromXml go through the .NET XmlSerializer, which is driven by
 * the property attributes. readxml and writexml walk the XML element by element with the GeneXus
 * reader and writer, and readxml reports bad input through context.sSOAPErrMsg. The collection
 * getters create an empty collection on first read, so they never return null. writexml and ToJSON
 * read the fields directly and leave out a collection that is still null.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   [XmlRoot(ElementName="ApplicationTokenSDT")]
   [XmlType(TypeName="ApplicationTokenSDT" , Namespace="jalnora.security")]
   [Serializable]
   [XmlInclude( typeof(SdtDescriptionSDT))]
   [XmlInclude( typeof(SdtApplicationTokenElementSDT))]
   [XmlSerializerFormat]
   public class SdtApplicationTokenSDT : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer. It sets the strings to empty rather than null and does not assign
      /// context, so any collection created later on such an instance is built with whatever
      /// context holds at that time.
      /// </summary>
      public SdtApplicationTokenSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtApplicationTokenSDT_Guid = "";
         gxTv_SdtApplicationTokenSDT_Name = "";
         gxTv_SdtApplicationTokenSDT_Description = "";
      }

      /// <summary>
      /// Unlike the parameterless constructor, this one also clears sTagName, through initialize.
      /// </summary>
      public SdtApplicationTokenSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper is static and shared by every instance, and nothing shown here adds entries to it.
      /// A Hashtable lookup of a missing key yields null, so this returns null for any value.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Serializes this object with sNameSpace as the default namespace, writing into a memory
      /// stream that is then read back as a string. includeHeader only controls whether the XML
      /// declaration is emitted.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String sXml;
         System.Xml.Serialization.XmlSerializer xSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream ms = stream;
         System.Xml.XmlWriter writer;
         System.Xml.XmlWriterSettings ws = new System.Xml.XmlWriterSettings();
         ws.OmitXmlDeclaration = !includeHeader;
         writer = System.Xml.XmlWriter.Create(ms, ws);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         xSerializer.Serialize(writer, this, ns);
         // Rewinds to the start of the stream so that ReadToEnd returns what was written, not the
         // empty tail after it.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         sXml = sr.ReadToEnd();
         stream.Close();
         return sXml;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the object unchanged. Otherwise a fresh instance is
      /// deserialized in the "jalnora.security" namespace, and its values are copied onto this one,
      /// so existing references to this object see the new data. The collections are taken over by
      /// reference from the deserialized instance.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 )
            return;
         SdtApplicationTokenSDT deserialized;
         System.Xml.Serialization.XmlSerializer xSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         deserialized = (SdtApplicationTokenSDT)(xSerializer.Deserialize(sr));
         sr.Close();
         SdtApplicationTokenSDT obj;
			obj = this;
         obj.gxTpr_Guid = deserialized.gxTpr_Guid;
         obj.gxTpr_Name = deserialized.gxTpr_Name;
         obj.gxTpr_Description = deserialized.gxTpr_Description;
         obj.gxTpr_Descriptions=deserialized.gxTpr_Descriptions;
         obj.gxTpr_Elements=deserialized.gxTpr_Elements;
         obj.gxTpr_Applicationid = deserialized.gxTpr_Applicationid;
      }

      /// <summary>
      /// Returns a status: positive after a successful read, or the reader's own non-positive Read
      /// result, or minus the number of passes when a child is not recognised. For an empty element
      /// (IsSimple), it returns 1 without reading any field.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,String sName )
      {
         short AV11GXC1 = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            AV11GXC1 = (short)(oReader.Read()) ;
            nOutParmCount = 0;
         }
         else
         {
            return AV11GXC1 ;
         }
         // Loops until it comes back to a node named like the opening tag whose NodeType is not 1,
         // or until the status drops to zero or below. Children are matched by name in any order.
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( AV11GXC1 > 0 ) )
         {
            // readOk is reset on each pass. The checks below are separate ifs and each matched
            // branch advances the reader, so one pass can consume several consecutive known
            // children.
            readOk = 0;
            if ( StringUtil.StrCmp2( oReader.LocalName, "GUID") )
            {
               // Reads the element's text value and then moves on. A match counts as read only
               // while the status is still positive.
               gxTv_SdtApplicationTokenSDT_Guid = oReader.Value;
               if ( AV11GXC1 > 0 )
                  readOk = 1;
               AV11GXC1 = (short)(oReader.Read());
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
            {
               gxTv_SdtApplicationTokenSDT_Name = oReader.Value;
               if ( AV11GXC1 > 0 )
                  readOk = 1;
               AV11GXC1 = (short)(oReader.Read());
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Description") )
            {
               gxTv_SdtApplicationTokenSDT_Description = oReader.Value;
               if ( AV11GXC1 > 0 )
                  readOk = 1;
               AV11GXC1 = (short)(oReader.Read());
            }
            // Creates the collection if it is missing, then fills it from child elements tagged
            // "Item". An empty <Descriptions/> still counts as read, and the collection stays
            // empty.
            if ( StringUtil.StrCmp2( oReader.LocalName, "Descriptions") )
            {
               if ( gxTv_SdtApplicationTokenSDT_Descriptions == null )
               {
                  gxTv_SdtApplicationTokenSDT_Descriptions = new GxObjectCollection( context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
               }
               if ( oReader.IsSimple == 0 )
               {
                  AV11GXC1 = gxTv_SdtApplicationTokenSDT_Descriptions.readxmlcollection(oReader, "Descriptions", "Item");
               }
               if ( AV11GXC1 > 0 )
                  readOk = 1;
               AV11GXC1 = (short)(oReader.Read());
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "Elements") )
            {
               if ( gxTv_SdtApplicationTokenSDT_Elements == null )
               {
                  gxTv_SdtApplicationTokenSDT_Elements = new GxObjectCollection( context, "ApplicationTokenElementSDT", "jalnora.security", "SdtApplicationTokenElementSDT", "Jalnora.Security.API.Oracle");
               }
               if ( oReader.IsSimple == 0 )
               {
                  AV11GXC1 = gxTv_SdtApplicationTokenSDT_Elements.readxmlcollection(oReader, "Elements", "Item");
               }
               if ( AV11GXC1 > 0 )
                  readOk = 1;
               AV11GXC1 = (short)(oReader.Read());
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "ApplicationId") )
            {
               // Parsed with "." as the decimal separator, then cast to long, so a fraction is
               // dropped: "42.9" becomes 42.
               gxTv_SdtApplicationTokenSDT_Applicationid = (long)(NumberUtil.Val( oReader.Value, "."));
               if ( AV11GXC1 > 0 )
                  readOk = 1;
               AV11GXC1 = (short)(oReader.Read());
            }
            // nOutParmCount counts passes. On a pass with no known child, the raw XML is appended
            // to the error message and the status becomes negative, which ends the loop. For
            // example, an unknown tag met on the third pass returns -3.
            nOutParmCount = (short)(nOutParmCount+1);
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
               AV11GXC1 = (short)(nOutParmCount*-1);
            }
         }
         return AV11GXC1 ;
      }

      /// <summary>
      /// Same as the four-argument overload, with sIncludeState set to true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,String sName ,String sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,String sName ,String sNameSpace ,bool sIncludeState )
      {
         String sNameSpace1;
         // A blank name or namespace falls back to the type's own element name and
         // "jalnora.security".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "ApplicationTokenSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         // The start element must be opened before WriteAttribute, because each attribute attaches
         // to the element most recently written.
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute, and the marker is stripped. For example, "[*:nosend]jalnora.security" writes
         // no attribute and leaves "jalnora.security", so the children below also get no xmlns.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Children are written in the order GUID, Name, Description, Descriptions, Elements,
         // ApplicationId. readxml accepts them in any order.
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtApplicationTokenSDT_Guid));
         // When the outer namespace differs, each child is tagged back into "jalnora.security";
         // the attribute goes on the element just written.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtApplicationTokenSDT_Name));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtApplicationTokenSDT_Description));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // A null collection is skipped entirely, with no empty element written. When the outer
         // namespace is already "jalnora.security", the collection gets the marked namespace so
         // that it does not repeat the declaration. Otherwise it declares the namespace itself.
         if ( gxTv_SdtApplicationTokenSDT_Descriptions != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            gxTv_SdtApplicationTokenSDT_Descriptions.writexmlcollection(oWriter, "Descriptions", sNameSpace1, "Item", sNameSpace1);
         }
         if ( gxTv_SdtApplicationTokenSDT_Elements != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            gxTv_SdtApplicationTokenSDT_Elements.writexmlcollection(oWriter, "Elements", sNameSpace1, "Item", sNameSpace1);
         }
         // Formatted as a number with 12 digits and no decimals, then trimmed, so 42 is written as
         // "42".
         oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationTokenSDT_Applicationid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Adds the properties in a fixed order. A null collection is left out of the JSON rather
      /// than sent as empty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("GUID", gxTv_SdtApplicationTokenSDT_Guid, false);
         AddObjectProperty("Name", gxTv_SdtApplicationTokenSDT_Name, false);
         AddObjectProperty("Description", gxTv_SdtApplicationTokenSDT_Description, false);
         if ( gxTv_SdtApplicationTokenSDT_Descriptions != null)
         {
            AddObjectProperty("Descriptions", gxTv_SdtApplicationTokenSDT_Descriptions, false);
         }
         if ( gxTv_SdtApplicationTokenSDT_Elements != null)
         {
            AddObjectProperty("Elements", gxTv_SdtApplicationTokenSDT_Elements, false);
         }
         AddObjectProperty("ApplicationId", gxTv_SdtApplicationTokenSDT_Applicationid, false);
      }

      [  SoapElement( ElementName = "GUID" )]
      [  XmlElement( ElementName = "GUID"   )]
      public  string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationTokenSDT_Guid ;
         }

         set {
            gxTv_SdtApplicationTokenSDT_Guid = value;
         }

      }

      [  SoapElement( ElementName = "Name" )]
      [  XmlElement( ElementName = "Name"   )]
      public  string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationTokenSDT_Name ;
         }

         set {
            gxTv_SdtApplicationTokenSDT_Name = value;
         }

      }

      [  SoapElement( ElementName = "Description" )]
      [  XmlElement( ElementName = "Description"   )]
      public  string gxTpr_Description
      {
         get {
            return gxTv_SdtApplicationTokenSDT_Description ;
         }

         set {
            gxTv_SdtApplicationTokenSDT_Description = value;
         }

      }


      /// <summary>
      /// This is the view XmlSerializer uses. Items are accepted under the tag "Item" as
      /// SdtDescriptionSDT, or under "DescriptionSDT" as the compatibility subclass. The getter
      /// creates the collection, so the serializer never meets null. The cast requires the field to
      /// hold a GxObjectCollection.
      /// </summary>
      [  SoapElement( ElementName = "Descriptions" )]
      [  XmlArray( ElementName = "Descriptions"  )]
      [  XmlArrayItemAttribute( IsNullable=false , ElementName="Item" , Type=typeof(SdtDescriptionSDT), Namespace="jalnora.security" ) ]
      [  XmlArrayItemAttribute( IsNullable=false , ElementName="DescriptionSDT" , Type=typeof( gxTv_SdtApplicationTokenSDT_Descriptions_SdtDescriptionSDT_80compatibility), Namespace="jalnora.security" )]
      public GxObjectCollection gxTpr_Descriptions_GxObjectCollection
      {
         get {
            if ( gxTv_SdtApplicationTokenSDT_Descriptions == null )
            {
               gxTv_SdtApplicationTokenSDT_Descriptions = new GxObjectCollection( context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtApplicationTokenSDT_Descriptions ;
         }

         set {
            if ( gxTv_SdtApplicationTokenSDT_Descriptions == null )
            {
               gxTv_SdtApplicationTokenSDT_Descriptions = new GxObjectCollection( context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtApplicationTokenSDT_Descriptions = value;
         }

      }

      /// <summary>
      /// This is the view code uses; XML and SOAP serialization ignore it. Reading it creates the
      /// collection. Assigning null here has the same effect as calling SetNull.
      /// </summary>
      [  XmlIgnore]
      [  SoapIgnore]
      public IGxCollection gxTpr_Descriptions
      {
         get {
            if ( gxTv_SdtApplicationTokenSDT_Descriptions == null )
            {
               gxTv_SdtApplicationTokenSDT_Descriptions = new GxObjectCollection( context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtApplicationTokenSDT_Descriptions ;
         }

         set {
            gxTv_SdtApplicationTokenSDT_Descriptions = value;
         }
      }

      public void gxTv_SdtApplicationTokenSDT_Descriptions_SetNull( )
      {
         gxTv_SdtApplicationTokenSDT_Descriptions = null;
      }

      /// <summary>
      /// Tests the field directly. Reading gxTpr_Descriptions instead would create the collection
      /// and make it non-null.
      /// </summary>
      public bool gxTv_SdtApplicationTokenSDT_Descriptions_IsNull( )
      {
         if ( gxTv_SdtApplicationTokenSDT_Descriptions == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Mirrors the Descriptions property, with items accepted under "Item" as
      /// SdtApplicationTokenElementSDT or under "ApplicationTokenElementSDT" as the compatibility
      /// subclass. The getter's cast likewise requires a GxObjectCollection in the field.
      /// </summary>
      [  SoapElement( ElementName = "Elements" )]
      [  XmlArray( ElementName = "Elements"  )]
      [  XmlArrayItemAttribute( IsNullable=false , ElementName="Item" , Type=typeof(SdtApplicationTokenElementSDT), Namespace="jalnora.security" ) ]
      [  XmlArrayItemAttribute( IsNullable=false , ElementName="ApplicationTokenElementSDT" , Type=typeof( gxTv_SdtApplicationTokenSDT_Elements_SdtApplicationTokenElementSDT_80compatibility), Namespace="jalnora.security" )]
      public GxObjectCollection gxTpr_Elements_GxObjectCollection
      {
         get {
            if ( gxTv_SdtApplicationTokenSDT_Elements == null )
            {
               gxTv_SdtApplicationTokenSDT_Elements = new GxObjectCollection( context, "ApplicationTokenElementSDT", "jalnora.security", "SdtApplicationTokenElementSDT", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtApplicationTokenSDT_Elements ;
         }

         set {
            if ( gxTv_SdtApplicationTokenSDT_Elements == null )
            {
               gxTv_SdtApplicationTokenSDT_Elements = new GxObjectCollection( context, "ApplicationTokenElementSDT", "jalnora.security", "SdtApplicationTokenElementSDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtApplicationTokenSDT_Elements = value;
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP. Reading it creates the collection. Assigning null leaves it out
      /// of writexml and ToJSON output until it is read again.
      /// </summary>
      [  XmlIgnore]
      [  SoapIgnore]
      public IGxCollection gxTpr_Elements
      {
         get {
            if ( gxTv_SdtApplicationTokenSDT_Elements == null )
            {
               gxTv_SdtApplicationTokenSDT_Elements = new GxObjectCollection( context, "ApplicationTokenElementSDT", "jalnora.security", "SdtApplicationTokenElementSDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtApplicationTokenSDT_Elements ;
         }

         set {
            gxTv_SdtApplicationTokenSDT_Elements = value;
         }
      }

      public void gxTv_SdtApplicationTokenSDT_Elements_SetNull( )
      {
         gxTv_SdtApplicationTokenSDT_Elements = null;
      }

      /// <summary>
      /// Checks the field without triggering the lazy creation done by the getters.
      /// </summary>
      public bool gxTv_SdtApplicationTokenSDT_Elements_IsNull( )
      {
         if ( gxTv_SdtApplicationTokenSDT_Elements == null )
         {
            return true ;
         }
         return false ;
      }

      [  SoapElement( ElementName = "ApplicationId" )]
      [  XmlElement( ElementName = "ApplicationId"   )]
      public  long gxTpr_Applicationid
      {
         get {
            return gxTv_SdtApplicationTokenSDT_Applicationid ;
         }

         set {
            gxTv_SdtApplicationTokenSDT_Applicationid = value;
         }

      }
      /// <summary>
      /// Resets only the strings and sTagName. ApplicationId and the collections keep their current
      /// values, which are 0 and null on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationTokenSDT_Guid = "";
         gxTv_SdtApplicationTokenSDT_Name = "";
         gxTv_SdtApplicationTokenSDT_Description = "";
         sTagName = "";
      }

      #region "80 compatibility"
      /// <summary>
      /// An empty subclass. XmlSerializer needs a distinct type for each XmlArrayItem element name,
      /// so this lets "DescriptionSDT" items be read next to "Item" items.
      /// </summary>
      public class gxTv_SdtApplicationTokenSDT_Descriptions_SdtDescriptionSDT_80compatibility : SdtDescriptionSDT
      {
         public gxTv_SdtApplicationTokenSDT_Descriptions_SdtDescriptionSDT_80compatibility( )
         {
         }
      }
      #endregion

      #region "80 compatibility"
      /// <summary>
      /// Plays the same role for "ApplicationTokenElementSDT" items in the Elements array.
      /// </summary>
      public class gxTv_SdtApplicationTokenSDT_Elements_SdtApplicationTokenElementSDT_80compatibility : SdtApplicationTokenElementSDT
      {
         public gxTv_SdtApplicationTokenSDT_Elements_SdtApplicationTokenElementSDT_80compatibility( )
         {
         }
      }
      #endregion

      #region Declaration

      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state of readxml and are not part of the
      /// token's data.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtApplicationTokenSDT_Applicationid;
      protected string gxTv_SdtApplicationTokenSDT_Guid;
      protected string gxTv_SdtApplicationTokenSDT_Name;
      protected string gxTv_SdtApplicationTokenSDT_Description;
      protected string sTagName;
      [ObjectCollection(ItemType=typeof( SdtDescriptionSDT ))]
      protected IGxCollection gxTv_SdtApplicationTokenSDT_Descriptions=null ;
      [ObjectCollection(ItemType=typeof( SdtApplicationTokenElementSDT ))]
      protected IGxCollection gxTv_SdtApplicationTokenSDT_Elements=null ;
      private static System.Collections.Hashtable mapper;
      #endregion
   }
}
