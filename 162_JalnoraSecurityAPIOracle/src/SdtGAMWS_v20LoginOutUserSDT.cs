/*
 * Holds one user record from a login response: a code, first and last name, email, two collections
 * of typed items and a list of role strings. It serializes that record four ways: through the
 * framework XmlSerializer (ToXml/FromXml), through the GeneXus reader and writer
 * (readxml/writexml), as JSON (ToJSON), and through a DataContract wrapper class for REST. The
 * three collections start null and are created empty the first time any of their getters is read,
 * so reading a getter changes what the writers emit afterwards. readxml keeps its progress in
 * instance fields, so a single instance should not be read by two callers at once.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Web.Services;
using System.Data.SqlTypes;
 using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using System.Data.Common;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The XML attributes put the root type in the "GAM" namespace, and XmlInclude registers both
   /// collection item types so the XmlSerializer in ToXml and FromXml can handle them.
   /// </summary>
   [XmlRoot(ElementName="GAMWS_v20LoginOutUserSDT")]
   [XmlType(TypeName="GAMWS_v20LoginOutUserSDT", Namespace="GAM" )]
   [XmlInclude(typeof(SdtGAMWS_v20LoginOutUserPropSDT))]
   [XmlInclude(typeof(SdtGAMWS_v20LoginOutUserAttSDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGAMWS_v20LoginOutUserSDT : GxUserType
   {
      /// <summary>
      /// Sets the four strings to empty but leaves context unset, unlike the context constructor.
      /// FromXml uses this constructor for its temporary object, and checkSdt in the REST wrapper
      /// uses it too.
      /// </summary>
      public SdtGAMWS_v20LoginOutUserSDT( )
      {
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Code = "" ;
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Firstname = "" ;
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Lastname = "" ;
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Email = "" ;
      }

      /// <summary>
      /// The stored context is what the lazily created object collections receive. initialize()
      /// then sets the scalar fields to empty strings.
      /// </summary>
      public SdtGAMWS_v20LoginOutUserSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by every instance. It is only ever created empty here, so JsonMap returns null for
      /// any key.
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

      /// <summary>
      /// Uses the attribute-driven XmlSerializer rather than writexml. Mapping the empty prefix to
      /// sNameSpace makes that namespace the default one, and includeHeader only decides whether
      /// the XML declaration is written.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string outputString;
         XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream memoryStream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlwriter = XmlWriter.Create(memoryStream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         xmlserializer.Serialize(xmlwriter, this, ns);
         // Rewinds the stream so the reader sees the whole serialized text from its first byte.
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader sr = new StreamReader(memoryStream);
         outputString = sr.ReadToEnd();
         memoryStream.Close();
         return outputString;
      }

      /// <summary>
      /// Deserializes into a temporary object and then copies its values onto this instance, so the
      /// fields are replaced only after parsing succeeds.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         // Empty or whitespace-only input returns at once and keeps every current value.
         if (s.Trim().Length == 0)
            return;
         SdtGAMWS_v20LoginOutUserSDT output = new SdtGAMWS_v20LoginOutUserSDT();
         
         // The namespace is fixed to "GAM", whatever the caller passes in name.
         XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), "GAM");
         StringReader reader = new StringReader(s);
         output = (SdtGAMWS_v20LoginOutUserSDT)xmlserializer.Deserialize(reader);
         reader.Close();

         // The copy goes through the gxTpr_ getters of the temporary object. Those getters create
         // empty collections for null ones, so after this method the three collections are never
         // null.
         SdtGAMWS_v20LoginOutUserSDT obj = this;
         obj.gxTpr_Code = output.gxTpr_Code ;
         obj.gxTpr_Firstname = output.gxTpr_Firstname ;
         obj.gxTpr_Lastname = output.gxTpr_Lastname ;
         obj.gxTpr_Email = output.gxTpr_Email ;
         obj.gxTpr_Properties = output.gxTpr_Properties ;
         obj.gxTpr_Attributes = output.gxTpr_Attributes ;
         obj.gxTpr_Roles = output.gxTpr_Roles ;
      }

      /// <summary>
      /// Returns a positive value on success. If a child element is not recognised, it returns
      /// minus the count of loop passes made so far.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short trnReadOK = 1;
         // Remembers the opening tag's name so the loop can tell when it has reached the matching
         // closing tag.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            trnReadOK = oReader.Read();
            nOutParmCount = 0;
            // Keeps reading until the reader is back on a node named like the opening tag that is
            // not of node type 1, or a read fails.
            while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 ) ) && (trnReadOK > 0) )
            {
               // Cleared on each pass. Any recognised child element below sets it back to 1, and
               // if none matches, the pass is treated as an error.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Code") )
               {
                  // Each recognised element advances the reader afterwards, so the next if-block
                  // in the same pass can already match the following sibling element.
                  gxTv_SdtGAMWS_v20LoginOutUserSDT_Code = oReader.Value;
                  // This checks the result of the previous Read, not the one that follows.
                  if ( trnReadOK > 0 )
                  {
                     readOk = 1;
                  }
                  trnReadOK = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "FirstName") )
               {
                  gxTv_SdtGAMWS_v20LoginOutUserSDT_Firstname = oReader.Value;
                  if ( trnReadOK > 0 )
                  {
                     readOk = 1;
                  }
                  trnReadOK = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "LastName") )
               {
                  gxTv_SdtGAMWS_v20LoginOutUserSDT_Lastname = oReader.Value;
                  if ( trnReadOK > 0 )
                  {
                     readOk = 1;
                  }
                  trnReadOK = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Email") )
               {
                  gxTv_SdtGAMWS_v20LoginOutUserSDT_Email = oReader.Value;
                  if ( trnReadOK > 0 )
                  {
                     readOk = 1;
                  }
                  trnReadOK = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Properties") )
               {
                  // The collection is created before the IsSimple check, so an element without
                  // content still leaves an empty, non-null collection.
                  if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties == null )
                  {
                     gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties = new GxObjectCollection( context, "GAMWS_v20LoginOutUserPropSDT", "GAM", "SdtGAMWS_v20LoginOutUserPropSDT", "Jalnora.Security.API.Oracle");
                  }
                  // Hands the reader to the collection, which consumes the "item" children. Its
                  // return value becomes the status that is tested next.
                  if ( oReader.IsSimple == 0 )
                  {
                     trnReadOK = gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties.readxmlcollection(oReader, "Properties", "item");
                  }
                  if ( trnReadOK > 0 )
                  {
                     readOk = 1;
                  }
                  trnReadOK = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Attributes") )
               {
                  if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes == null )
                  {
                     gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes = new GxObjectCollection( context, "GAMWS_v20LoginOutUserAttSDT", "GAM", "SdtGAMWS_v20LoginOutUserAttSDT", "Jalnora.Security.API.Oracle");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     trnReadOK = gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes.readxmlcollection(oReader, "Attributes", "item");
                  }
                  if ( trnReadOK > 0 )
                  {
                     readOk = 1;
                  }
                  trnReadOK = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Roles") )
               {
                  if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles == null )
                  {
                     gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles = new GxSimpleCollection( );
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     trnReadOK = gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles.readxmlcollection(oReader, "Roles", "item");
                  }
                  if ( trnReadOK > 0 )
                  {
                     readOk = 1;
                  }
                  trnReadOK = oReader.Read();
               }
               // Counts passes through the loop. The count is only used to build the negative
               // error code.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  // Example: if the third pass matches no known element, trnReadOK becomes -3.
                  // That ends the loop, and the caller sees the pass where reading failed.
                  trnReadOK = (short)(nOutParmCount*-1);
               }
            }
         }
         return trnReadOK ;
      }

      /// <summary>
      /// Convenience overload that always passes true for includeState.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sDefaultNamespace ;
         // A blank element name or namespace falls back to the type's own root name and to "GAM".
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "GAMWS_v20LoginOutUserSDT";
         }
         if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "GAM";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character "[*:nosend]" marker writes no xmlns
         // attribute and has the marker removed. For example, "[*:nosend]GAM" has length 13, so
         // Right(…, 3) leaves "GAM".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Scalar elements are always written, even when empty, and RTrim drops their trailing
         // spaces.
         oWriter.WriteElement("Code", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutUserSDT_Code));
         // When the outer namespace is not "GAM", an xmlns="GAM" attribute is written after each
         // scalar element.
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("FirstName", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutUserSDT_Firstname));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("LastName", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutUserSDT_Lastname));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("Email", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutUserSDT_Email));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         // A null collection writes no element at all. An empty collection, such as one created by
         // a getter, still writes its wrapper element.
         if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties != null )
         {
            // When the outer namespace is not "GAM", the collection gets "GAM" with the same
            // "[*:nosend]" marker that this method treats as "write no xmlns attribute".
            if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
            {
               sDefaultNamespace = "[*:nosend]GAM";
            }
            else
            {
               sDefaultNamespace = "GAM";
            }
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties.writexmlcollection(oWriter, "Properties", sDefaultNamespace, "item", sDefaultNamespace);
         }
         if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
            {
               sDefaultNamespace = "[*:nosend]GAM";
            }
            else
            {
               sDefaultNamespace = "GAM";
            }
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes.writexmlcollection(oWriter, "Attributes", sDefaultNamespace, "item", sDefaultNamespace);
         }
         if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
            {
               sDefaultNamespace = "[*:nosend]GAM";
            }
            else
            {
               sDefaultNamespace = "GAM";
            }
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles.writexmlcollection(oWriter, "Roles", sDefaultNamespace, "item", sDefaultNamespace);
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Defaults includeState to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON( bool includeState)
      {
         // The four strings are always added. The collections are added only when they are not
         // null, which mirrors writexml.
         AddObjectProperty("Code", gxTv_SdtGAMWS_v20LoginOutUserSDT_Code, false);
         AddObjectProperty("FirstName", gxTv_SdtGAMWS_v20LoginOutUserSDT_Firstname, false);
         AddObjectProperty("LastName", gxTv_SdtGAMWS_v20LoginOutUserSDT_Lastname, false);
         AddObjectProperty("Email", gxTv_SdtGAMWS_v20LoginOutUserSDT_Email, false);
         if (gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties != null)
         {
            AddObjectProperty("Properties", gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties, false);
         }
         if (gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes != null)
         {
            AddObjectProperty("Attributes", gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes, false);
         }
         if (gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles != null)
         {
            AddObjectProperty("Roles", gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles, false);
         }
         return  ;
      }
      #endregion

      /// <summary>
      /// Plain pass-through to the backing field. No trimming or null handling is done here, unlike
      /// writexml and the REST wrapper.
      /// </summary>
      [SoapElement(ElementName="Code" )]
      [XmlElement(ElementName="Code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtGAMWS_v20LoginOutUserSDT_Code ;
         }

         set {
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Code = (string)(value);
         }

      }

      [SoapElement(ElementName="FirstName" )]
      [XmlElement(ElementName="FirstName"   )]
      public string gxTpr_Firstname
      {
         get {
            return gxTv_SdtGAMWS_v20LoginOutUserSDT_Firstname ;
         }

         set {
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Firstname = (string)(value);
         }

      }

      [SoapElement(ElementName="LastName" )]
      [XmlElement(ElementName="LastName"   )]
      public string gxTpr_Lastname
      {
         get {
            return gxTv_SdtGAMWS_v20LoginOutUserSDT_Lastname ;
         }

         set {
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Lastname = (string)(value);
         }

      }

      [SoapElement(ElementName="Email" )]
      [XmlElement(ElementName="Email"   )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtGAMWS_v20LoginOutUserSDT_Email ;
         }

         set {
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Email = (string)(value);
         }

      }

      /// <summary>
      /// This is the view the XmlSerializer uses. It accepts items named "item" as well as items
      /// named after the item type, mapping the latter to the nested compatibility subclass.
      /// </summary>
      [SoapElement(ElementName="Properties" )]
      [XmlArray(ElementName="Properties"   )]
      [XmlArrayItemAttribute(Type= typeof( gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties_SdtGAMWS_v20LoginOutUserPropSDT_80compatibility ), ElementName="GAMWS_v20LoginOutUserPropSDT" , Namespace="GAM" , IsNullable=false)]
      [XmlArrayItemAttribute(Type= typeof( SdtGAMWS_v20LoginOutUserPropSDT ), ElementName="item"  , Namespace="GAM" , IsNullable=false)]
      public GxObjectCollection gxTpr_Properties_GxObjectCollection
      {
         // Reading this getter on a null field creates an empty collection. After that,
         // Properties_IsNull returns false and both writexml and ToJSON emit the element.
         get {
            if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties == null )
            {
               gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties = new GxObjectCollection( context, "GAMWS_v20LoginOutUserPropSDT", "GAM", "SdtGAMWS_v20LoginOutUserPropSDT", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties ;
         }

         set {
            if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties == null )
            {
               gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties = new GxObjectCollection( context, "GAMWS_v20LoginOutUserPropSDT", "GAM", "SdtGAMWS_v20LoginOutUserPropSDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties = value;
         }

      }

      /// <summary>
      /// Hidden from XML serialization. This is the view that application code and FromXml use, and
      /// it shares the same lazily created backing field.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Properties
      {
         get {
            if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties == null )
            {
               gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties = new GxObjectCollection( context, "GAMWS_v20LoginOutUserPropSDT", "GAM", "SdtGAMWS_v20LoginOutUserPropSDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties ;
         }

         set {
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties = value;
         }

      }

      /// <summary>
      /// Makes the collection null again, so writexml and ToJSON leave out the Properties element
      /// until a getter recreates it.
      /// </summary>
      public void gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties_SetNull( )
      {
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties = null;
         return  ;
      }

      /// <summary>
      /// Checks the field directly, so unlike the getters it never creates a collection as a side
      /// effect.
      /// </summary>
      public bool gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties_IsNull( )
      {
         if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same arrangement as Properties: two accepted item element names for the XmlSerializer,
      /// with the backing collection created on first read.
      /// </summary>
      [SoapElement(ElementName="Attributes" )]
      [XmlArray(ElementName="Attributes"   )]
      [XmlArrayItemAttribute(Type= typeof( gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes_SdtGAMWS_v20LoginOutUserAttSDT_80compatibility ), ElementName="GAMWS_v20LoginOutUserAttSDT" , Namespace="GAM" , IsNullable=false)]
      [XmlArrayItemAttribute(Type= typeof( SdtGAMWS_v20LoginOutUserAttSDT ), ElementName="item"  , Namespace="GAM" , IsNullable=false)]
      public GxObjectCollection gxTpr_Attributes_GxObjectCollection
      {
         get {
            if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes == null )
            {
               gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes = new GxObjectCollection( context, "GAMWS_v20LoginOutUserAttSDT", "GAM", "SdtGAMWS_v20LoginOutUserAttSDT", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes ;
         }

         set {
            if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes == null )
            {
               gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes = new GxObjectCollection( context, "GAMWS_v20LoginOutUserAttSDT", "GAM", "SdtGAMWS_v20LoginOutUserAttSDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes = value;
         }

      }

      /// <summary>
      /// The application-facing view of Attributes, hidden from XML. It shares the backing field
      /// with the serializer-facing property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Attributes
      {
         get {
            if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes == null )
            {
               gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes = new GxObjectCollection( context, "GAMWS_v20LoginOutUserAttSDT", "GAM", "SdtGAMWS_v20LoginOutUserAttSDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes ;
         }

         set {
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes = value;
         }

      }

      /// <summary>
      /// Clears Attributes so both writers leave the element out, until a getter recreates it.
      /// </summary>
      public void gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes_SetNull( )
      {
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes = null;
         return  ;
      }

      public bool gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes_IsNull( )
      {
         if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Role items are plain strings under "item" elements. Unlike the other two collections, they
      /// have no item namespace and no alternate element name.
      /// </summary>
      [SoapElement(ElementName="Roles" )]
      [XmlArray(ElementName="Roles"   )]
      [XmlArrayItemAttribute(Type= typeof( string ), ElementName="item"  , IsNullable=false)]
      public GxSimpleCollection gxTpr_Roles_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles == null )
            {
               gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles = new GxSimpleCollection( );
            }
            return (GxSimpleCollection)gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles ;
         }

         set {
            if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles == null )
            {
               gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles = new GxSimpleCollection( );
            }
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles = value;
         }

      }

      /// <summary>
      /// Returns the role list as IGxCollection, creating an empty GxSimpleCollection on first
      /// read. The setter stores whatever collection it is given.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Roles
      {
         get {
            if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles == null )
            {
               gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles = new GxSimpleCollection( );
            }
            return gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles ;
         }

         set {
            gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles = value;
         }

      }

      /// <summary>
      /// Clears Roles so both writers leave the element out, until a getter recreates it.
      /// </summary>
      public void gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles_SetNull( )
      {
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles = null;
         return  ;
      }

      public bool gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles_IsNull( )
      {
         if ( gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets the scalars and the remembered tag name but leaves the collections untouched. On a
      /// fresh object they are already null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Code = "" ;
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Firstname = "" ;
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Lastname = "" ;
         gxTv_SdtGAMWS_v20LoginOutUserSDT_Email = "" ;
         sTagName = "" ;
         return  ;
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml. They live on the
      /// instance and keep their last values between calls.
      /// </summary>
      protected short readOk ;
      protected short nOutParmCount ;
      protected string gxTv_SdtGAMWS_v20LoginOutUserSDT_Firstname ;
      protected string gxTv_SdtGAMWS_v20LoginOutUserSDT_Lastname ;
      protected string sTagName ;
      protected string gxTv_SdtGAMWS_v20LoginOutUserSDT_Code ;
      protected string gxTv_SdtGAMWS_v20LoginOutUserSDT_Email ;
      /// <summary>
      /// The ObjectCollection attributes record the element type held by each IGxCollection field:
      /// strings for Roles and the two SDT item types for the others.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      protected IGxCollection gxTv_SdtGAMWS_v20LoginOutUserSDT_Roles=null ;
      [ObjectCollection(ItemType=typeof( SdtGAMWS_v20LoginOutUserPropSDT ))]
      protected IGxCollection gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties=null ;
      [ObjectCollection(ItemType=typeof( SdtGAMWS_v20LoginOutUserAttSDT ))]
      protected IGxCollection gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes=null ;

      /// <summary>
      /// Adds nothing to its base type. It exists as the second XmlArrayItem type, so items named
      /// "GAMWS_v20LoginOutUserPropSDT" deserialize next to items named "item".
      /// </summary>
      public class gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties_SdtGAMWS_v20LoginOutUserPropSDT_80compatibility : SdtGAMWS_v20LoginOutUserPropSDT
      {
         public gxTv_SdtGAMWS_v20LoginOutUserSDT_Properties_SdtGAMWS_v20LoginOutUserPropSDT_80compatibility( ) : base()
         {
         }
      }

      /// <summary>
      /// Same role for Attributes: it lets the XmlSerializer accept items named
      /// "GAMWS_v20LoginOutUserAttSDT".
      /// </summary>
      public class gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes_SdtGAMWS_v20LoginOutUserAttSDT_80compatibility : SdtGAMWS_v20LoginOutUserAttSDT
      {
         public gxTv_SdtGAMWS_v20LoginOutUserSDT_Attributes_SdtGAMWS_v20LoginOutUserAttSDT_80compatibility( ) : base()
         {
         }
      }

   }

	/// <summary>
	/// A DataContract wrapper around one SDT instance. Every member reads and writes through sdt,
	/// so the wrapper holds no data of its own.
	/// </summary>
	[DataContract(Name="GAMWS_v20LoginOutUserSDT", Namespace="GAM")]
	public class SdtGAMWS_v20LoginOutUserSDT_RESTInterface : GxGenericCollectionItem<SdtGAMWS_v20LoginOutUserSDT> , System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMWS_v20LoginOutUserSDT_RESTInterface(  ) : base()
		{
		}

		public SdtGAMWS_v20LoginOutUserSDT_RESTInterface( SdtGAMWS_v20LoginOutUserSDT psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// The Order values 0–6 fix the member order in the serialized contract.
		/// </summary>
		[DataMember( Name="Code" , Order=0 )]
		public  string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				sdt.gxTpr_Code = (string)(value);
			}
		}

		/// <summary>
		/// FirstName and LastName are right-trimmed on output, while Code and Email are returned
		/// exactly as stored.
		/// </summary>
		[DataMember( Name="FirstName" , Order=1 )]
		public  string gxTpr_Firstname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Firstname);

			}
			set { 
				sdt.gxTpr_Firstname = (string)(value);
			}
		}

		[DataMember( Name="LastName" , Order=2 )]
		public  string gxTpr_Lastname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Lastname);

			}
			set { 
				sdt.gxTpr_Lastname = (string)(value);
			}
		}

		[DataMember( Name="Email" , Order=3 )]
		public  string gxTpr_Email
		{
			get { 
				return sdt.gxTpr_Email;

			}
			set { 
				sdt.gxTpr_Email = (string)(value);
			}
		}

		/// <summary>
		/// Each read builds a new wrapper collection around the SDT's Properties, which the SDT
		/// getter creates if it is null.
		/// </summary>
		[DataMember( Name="Properties" , Order=4 )]
		public GxGenericCollection<SdtGAMWS_v20LoginOutUserPropSDT_RESTInterface> gxTpr_Properties
		{
			get {
				return new GxGenericCollection<SdtGAMWS_v20LoginOutUserPropSDT_RESTInterface>(sdt.gxTpr_Properties);
			}
			// Passes the SDT's own Properties collection, created if it is null, to LoadCollection
			// on the incoming value.
			set { 
				value.LoadCollection(sdt.gxTpr_Properties);
			}
		}

		[DataMember( Name="Attributes" , Order=5 )]
		public GxGenericCollection<SdtGAMWS_v20LoginOutUserAttSDT_RESTInterface> gxTpr_Attributes
		{
			get {
				return new GxGenericCollection<SdtGAMWS_v20LoginOutUserAttSDT_RESTInterface>(sdt.gxTpr_Attributes);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Attributes);
			}
		}

		/// <summary>
		/// The cast assumes the stored Roles object is a GxSimpleCollection. The lazy getter
		/// guarantees that, but a different IGxCollection assigned through the setter would make
		/// this cast throw InvalidCastException.
		/// </summary>
		[DataMember( Name="Roles" , Order=6 )]
		public GxSimpleCollection gxTpr_Roles
		{
			get {
				return (GxSimpleCollection)sdt.gxTpr_Roles;

			}
			set {
				sdt.gxTpr_Roles = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped SDT
		/// before any member setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v20LoginOutUserSDT() ;
			}
		}

		/// <summary>
		/// A typed view over the base class's Sdt. Setting it replaces the object that every member
		/// above reads and writes.
		/// </summary>
		public SdtGAMWS_v20LoginOutUserSDT sdt
		{
			get { 
				return (SdtGAMWS_v20LoginOutUserSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

	}
}
