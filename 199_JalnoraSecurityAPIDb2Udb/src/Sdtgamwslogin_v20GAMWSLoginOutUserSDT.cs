/*
 * A user record holding a code, first and last name, email, and three collections (properties,
 * attributes and string roles), all in the XML namespace GAM, that converts itself to and from XML
 * and JSON. There are two XML paths. ToXml and FromXml go through the .NET XmlSerializer, driven
 * by the Xml attributes on the typed collection properties. readxml and writexml walk a GeneXus
 * reader and writer one element at a time, and ToJSON feeds the same fields to AddObjectProperty.
 * The collections start null and are created lazily by their getters or by readxml; null
 * collections are left out of writexml and ToJSON output, so SetNull and IsNull decide whether
 * they are sent.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.Security.API.Db2Udb
{
   /// <summary>
   /// The root and type names and the GAM namespace fix how XmlSerializer names this object in
   /// ToXml and FromXml. The XmlInclude entries register both collection item types so the
   /// serializer can handle them.
   /// </summary>
   [XmlRoot(ElementName="GAMWSLoginOutUserSDT" )]
   [XmlType(TypeName =  "GAMWSLoginOutUserSDT" , Namespace = "GAM" )]
   [XmlInclude(typeof(Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT))]
   [XmlInclude(typeof(Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT))]
   [Serializable]
   [XmlSerializerFormat]
   public class Sdtgamwslogin_v20GAMWSLoginOutUserSDT : GxUserType
   {
      /// <summary>
      /// Sets all four strings to empty rather than null, so RTrim in writexml and the JSON
      /// properties get a string. The collections stay null until first touched.
      /// </summary>
      public Sdtgamwslogin_v20GAMWSLoginOutUserSDT( )
      {
         /* Constructor for serialization */
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = "";
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = "";
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = "";
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = "";
      }

      /// <summary>
      /// Stores the context, then resets the strings through initialize. readxml appends SOAP error
      /// text to this context, and each lazily created GxObjectCollection receives it.
      /// </summary>
      public Sdtgamwslogin_v20GAMWSLoginOutUserSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created on the first JsonMap call. Nothing in this class adds entries to it, so every
      /// lookup made here yields null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      /// <summary>
      /// Serializes this object with XmlSerializer into a memory stream and returns the text.
      /// sNameSpace is the default namespace, and includeHeader false leaves out the XML
      /// declaration.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
         XmlWriter writer;
         XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = !includeHeader};

         writer = XmlWriter.Create(memoryStream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the unprefixed default namespace
         // instead of one with a generated prefix.
         ns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);

         // Rewinds the stream before reading. Writing left the position at the end, so ReadToEnd
         // would otherwise return nothing.
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
         sXml = streamReader.ReadToEnd();
         memoryStream.Close();

         return sXml;
      }

      /// <summary>
      /// Input that is empty or only whitespace leaves the object unchanged; s must not be null
      /// because Trim is called on it. Otherwise the XML is deserialized with namespace GAM into a
      /// new instance and its seven properties are copied here.
      /// </summary>
      public override void FromXml( string s ,
                                    string name
                                    )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         System.IO.StringReader oReader;
         oReader = new System.IO.StringReader(s);
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GAM");
         Sdtgamwslogin_v20GAMWSLoginOutUserSDT cm;
            cm = (Sdtgamwslogin_v20GAMWSLoginOutUserSDT) serializer.Deserialize(oReader);
            gxTpr_Code = cm.gxTpr_Code;
            gxTpr_Firstname = cm.gxTpr_Firstname;
            gxTpr_Lastname = cm.gxTpr_Lastname;
            gxTpr_Email = cm.gxTpr_Email;
            // The collection getters on cm create empty collections where the XML had none. After
            // FromXml all three collections are therefore non-null, and writexml and ToJSON will
            // emit them, held by reference from cm.
            gxTpr_Properties = cm.gxTpr_Properties;
            gxTpr_Attributes = cm.gxTpr_Attributes;
            gxTpr_Roles = cm.gxTpr_Roles;
         oReader.Close();
      }

      /// <summary>
      /// Returns 1 and changes nothing when the starting element is self-closing (IsSimple not 0).
      /// Otherwise it reads child nodes until it reaches a node with the starting element's name
      /// whose NodeType is not 1, or until the result drops to zero or below.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName
                                     )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = (short)(oReader.Read());
            // Counts the passes of the loop. It is used only to build the negative error code
            // below.
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Each pass tries the seven fields in the fixed order below. The checks are
               // sequential ifs and each match advances the reader, so one pass can consume
               // several consecutive children that arrive in this order, e.g. Code followed by
               // FirstName.
               readOk = 0;
               // A match needs the local name, the namespace GAM and a NodeType other than 2. The
               // text comes from oReader.Value.
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Code") && ( oReader.NodeType != 2 ) ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
               {
                  gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = oReader.Value;
                  // The match counts as read only if the previous read had not already returned
                  // zero or less.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "FirstName") && ( oReader.NodeType != 2 ) ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
               {
                  gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "LastName") && ( oReader.NodeType != 2 ) ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
               {
                  gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Email") && ( oReader.NodeType != 2 ) ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
               {
                  gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Properties") && ( oReader.NodeType != 2 ) ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
               {
                  // The collection is created on demand even when the element is self-closing.
                  // Such XML leaves a non-null empty collection, which writexml and ToJSON then
                  // emit.
                  if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
                  {
                     gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection( context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.Db2Udb");
                  }
                  // Only an element that is not self-closing is handed to readxmlcollection, and
                  // its result becomes the code checked next.
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties.readxmlcollection(oReader, "Properties", "GAMWSLoginOutUserPropSDT");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Attributes") && ( oReader.NodeType != 2 ) ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
               {
                  if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
                  {
                     gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection( context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.Db2Udb");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes.readxmlcollection(oReader, "Attributes", "GAMWSLoginOutUserAttSDT");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( ( StringUtil.StrCmp2(oReader.LocalName, "Roles") && ( oReader.NodeType != 2 ) ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
               {
                  if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
                  {
                     // Roles is a GxSimpleCollection of strings, read from child elements named
                     // item.
                     gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles.readxmlcollection(oReader, "Roles", "item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               // Counted before the check so the first failing pass already has a count of at
               // least 1.
               nOutParmCount = (short)(nOutParmCount + 1);
               // A pass that matched nothing appends the tag name and the raw XML at the reader to
               // context.sSOAPErrMsg. It then sets the result to minus the pass count: a failure
               // on the third pass gives -3, which also ends the loop because the code is no
               // longer positive.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Delegates to the four-argument overload with state included.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace
                                     )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// A blank name or namespace falls back to GAMWSLoginOutUserSDT and GAM.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState
                                     )
      {
         string sNameSpace1;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GAMWSLoginOutUserSDT";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GAM";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute, and the marker is stripped, e.g. "[*:nosend]GAM" becomes "GAM". Any other
         // namespace is declared on the element.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The four scalars are always written, even when empty, with trailing blanks removed by
         // RTrim. When the effective namespace is not GAM, an xmlns attribute of GAM is written
         // after each one.
         oWriter.WriteElement("Code", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("FirstName", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("LastName", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("Email", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         // Null collections are skipped entirely. When this element is already in GAM, the
         // collection gets "[*:nosend]GAM" (the marker form handled at the top of this method),
         // otherwise plain GAM. The same value serves as both the collection namespace and the
         // item namespace.
         if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
            {
               sNameSpace1 = "[*:nosend]GAM";
            }
            else
            {
               sNameSpace1 = "GAM";
            }
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties.writexmlcollection(oWriter, "Properties", sNameSpace1, "GAMWSLoginOutUserPropSDT", sNameSpace1);
         }
         if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
            {
               sNameSpace1 = "[*:nosend]GAM";
            }
            else
            {
               sNameSpace1 = "GAM";
            }
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes.writexmlcollection(oWriter, "Attributes", sNameSpace1, "GAMWSLoginOutUserAttSDT", sNameSpace1);
         }
         if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
            {
               sNameSpace1 = "[*:nosend]GAM";
            }
            else
            {
               sNameSpace1 = "GAM";
            }
            // Role strings are written as elements named item.
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles.writexmlcollection(oWriter, "Roles", sNameSpace1, "item", sNameSpace1);
         }
         // Closes the element opened with sName, after the scalars and any non-null collections.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Same as ToJSON(true).
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds the four strings every time and each collection only when non-null. The collection
      /// getters create empty collections, so just reading gxTpr_Properties, gxTpr_Attributes or
      /// gxTpr_Roles beforehand makes that collection appear here.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Code", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code, false);
         AddObjectProperty("FirstName", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname, false);
         AddObjectProperty("LastName", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname, false);
         AddObjectProperty("Email", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email, false);
         if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties != null)
         {
            AddObjectProperty("Properties", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties, false);
         }
         if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes != null)
         {
            AddObjectProperty("Attributes", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes, false);
         }
         if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles != null)
         {
            AddObjectProperty("Roles", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles, false);
         }
      }

      /// <summary>
      /// The four scalar properties pass straight through to their fields. XmlElement places each
      /// in namespace GAM for XmlSerializer.
      /// </summary>
      [SoapElement(ElementName="Code")]
      [XmlElement(ElementName="Code", Namespace="GAM")]
      public string gxTpr_Code
      {
         get {
            return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code ;
         }

         set {
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = value;
         }

      }

      [SoapElement(ElementName="FirstName")]
      [XmlElement(ElementName="FirstName", Namespace="GAM")]
      public string gxTpr_Firstname
      {
         get {
            return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname ;
         }

         set {
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = value;
         }

      }

      [SoapElement(ElementName="LastName")]
      [XmlElement(ElementName="LastName", Namespace="GAM")]
      public string gxTpr_Lastname
      {
         get {
            return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname ;
         }

         set {
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = value;
         }

      }

      [SoapElement(ElementName="Email")]
      [XmlElement(ElementName="Email", Namespace="GAM")]
      public string gxTpr_Email
      {
         get {
            return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email ;
         }

         set {
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = value;
         }

      }

      /// <summary>
      /// Typed view of Properties for XmlSerializer, serialized as an array named Properties with
      /// GAMWSLoginOutUserPropSDT items in GAM. The getter creates an empty collection when none
      /// exists and casts the field, so a stored IGxCollection that is not a GxObjectCollection
      /// makes it throw InvalidCastException.
      /// </summary>
      [SoapElement(ElementName="Properties" )]
      [XmlArray(ElementName="Properties"  , Namespace="GAM" )]
      [XmlArrayItemAttribute(Type=typeof(Jalnora.Security.API.Db2Udb.Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT ), ElementName="GAMWSLoginOutUserPropSDT"  , IsNullable=false, Namespace="GAM")]
      public GxObjectCollection gxTpr_Properties_GxObjectCollection
      {
         get {
            if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
            {
               gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection( context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.Db2Udb");
            }
            return (GxObjectCollection)gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties ;
         }

         // Whatever the prior state, the field ends up holding value, null included.
         set {
            if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
            {
               gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection( context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.Db2Udb");
            }
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = value;
         }

      }

      /// <summary>
      /// IGxCollection view used by FromXml and other callers. XmlIgnore keeps XmlSerializer from
      /// writing the collection a second time alongside the typed view. The getter creates the
      /// collection lazily, and the setter stores value as given.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Properties
      {
         get {
            if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
            {
               gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = new GxObjectCollection( context, "GAMWSLoginOutUserPropSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT", "Jalnora.Security.API.Db2Udb");
            }
            return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties ;
         }

         set {
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = value;
         }

      }
      /// <summary>
      /// After this, writexml and ToJSON omit Properties until a getter or readxml creates a new
      /// collection.
      /// </summary>
      public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_SetNull( )
      {
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties = null;
      }

      /// <summary>
      /// Tests the field directly, so unlike the getters it never creates a collection.
      /// </summary>
      public bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_IsNull( )
      {
         if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Empty subclass of the property item type that adds no members of its own.
      /// </summary>
      public class gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_80compatibility : Jalnora.Security.API.Db2Udb.Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT
      {
         public gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_80compatibility( )
         {
         }

      }
      /// <summary>
      /// Typed Attributes view for XmlSerializer, with GAMWSLoginOutUserAttSDT items in GAM. It
      /// follows the same lazy creation and cast rule as the Properties view.
      /// </summary>
      [SoapElement(ElementName="Attributes" )]
      [XmlArray(ElementName="Attributes"  , Namespace="GAM" )]
      [XmlArrayItemAttribute(Type=typeof(Jalnora.Security.API.Db2Udb.Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT ), ElementName="GAMWSLoginOutUserAttSDT"  , IsNullable=false, Namespace="GAM")]
      public GxObjectCollection gxTpr_Attributes_GxObjectCollection
      {
         get {
            if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
            {
               gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection( context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.Db2Udb");
            }
            return (GxObjectCollection)gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes ;
         }

         set {
            if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
            {
               gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection( context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.Db2Udb");
            }
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = value;
         }

      }

      /// <summary>
      /// Serializer-hidden IGxCollection view of Attributes. The getter creates the collection when
      /// it is null, and the setter stores value as given.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Attributes
      {
         get {
            if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
            {
               gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = new GxObjectCollection( context, "GAMWSLoginOutUserAttSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT", "Jalnora.Security.API.Db2Udb");
            }
            return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes ;
         }

         set {
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = value;
         }

      }
      /// <summary>
      /// Makes writexml and ToJSON omit Attributes until it is recreated.
      /// </summary>
      public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_SetNull( )
      {
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes = null;
      }

      public bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_IsNull( )
      {
         if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Empty subclass of the attribute item type that adds no members of its own.
      /// </summary>
      public class gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_80compatibility : Jalnora.Security.API.Db2Udb.Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT
      {
         public gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_80compatibility( )
         {
         }

      }
      /// <summary>
      /// Typed Roles view for XmlSerializer: an array of strings, each in an element named item.
      /// The getter creates a GxSimpleCollection lazily, and a stored collection of another type
      /// makes the cast throw.
      /// </summary>
      [SoapElement(ElementName="Roles")]
      [XmlArray(ElementName="Roles", Namespace="GAM")]
      [XmlArrayItemAttribute(Type=typeof( string ), ElementName="item", IsNullable=false, Namespace="GAM")]
      public GxSimpleCollection gxTpr_Roles_GxSimpleCollection
      {
         get {
            if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
            {
               gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
            }
            return (GxSimpleCollection)gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles ;
         }

         set {
            if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
            {
               gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
            }
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = value;
         }

      }

      /// <summary>
      /// IGxCollection view of Roles, hidden from XmlSerializer. The getter creates the collection
      /// lazily and the setter stores value unchanged.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Roles
      {
         get {
            if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
            {
               gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = new GxSimpleCollection();
            }
            return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles ;
         }

         set {
            gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = value;
         }

      }
      /// <summary>
      /// Makes writexml and ToJSON omit Roles until it is recreated.
      /// </summary>
      public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles_SetNull( )
      {
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles = null;
      }

      public bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles_IsNull( )
      {
         if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles == null )
         {
            return true ;
         }
         return false ;
      }

      #region GeneXus specific

      /// <summary>
      /// Resets the four strings and sTagName only. Existing Properties, Attributes and Roles
      /// collections are kept when this runs on an object already in use.
      /// </summary>
      public void initialize()
      {
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code = "";
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname = "";
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname = "";
         gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email = "";
         sTagName = "";
      }
      #endregion
      /// <summary>
      /// readOk, nOutParmCount and sTagName hold readxml's working state on the instance, so one
      /// object must run only one readxml at a time.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Code ;
      protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Firstname ;
      protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Lastname ;
      protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Email ;
      protected string sTagName;
      /// <summary>
      /// Each collection field starts null; the ObjectCollection attributes record its item type.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Roles=null ;
      [ObjectCollection(ItemType=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT ))]
      protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Properties=null ;
      [ObjectCollection(ItemType=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT ))]
      protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserSDT_Attributes=null ;
   }

}
