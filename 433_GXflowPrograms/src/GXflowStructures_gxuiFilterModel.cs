/*
 * Holds a filter model's five string settings (active, type, dateFormat, value, single) plus two
 * collections, options of strings and values of SdtgxuiFilter items, and converts them to and from
 * XML and JSON. ToXml and FromXml use System.Xml.Serialization, driven by the attributes on the
 * gxTpr_ properties. readxml and writexml walk the elements by hand with the GeneXus reader and
 * writer, and ToJSON adds each field as an object property. Both collections stay null until a
 * getter or readxml creates them, and writexml and ToJSON leave them out while null.
 * SdtgxuiFilterModel_RESTInterface wraps an instance for DataContract REST use, right-trimming its
 * strings and wrapping each values item in SdtgxuiFilter_RESTInterface.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;



namespace GXflow.Programs
{
   [XmlSerializerFormat][XmlRoot(ElementName="gxuiFilterModel")]
   [XmlType(TypeName="gxuiFilterModel" , Namespace="GXflow" )]
   [Serializable]
   [XmlInclude(typeof(SdtgxuiFilter ))]
   public class SdtgxuiFilterModel : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor, and FromXml and checkSdt both
      /// create instances through this one. It fills the five strings with empty text but does not
      /// set context or reset sTagName, unlike the other constructor.
      /// </summary>
      public SdtgxuiFilterModel( )
      {	
         gxTv_SdtgxuiFilterModel_Active = "";
         gxTv_SdtgxuiFilterModel_Type = "";
         gxTv_SdtgxuiFilterModel_Dateformat = "";
         gxTv_SdtgxuiFilterModel_Value = "";
         gxTv_SdtgxuiFilterModel_Single = "";
      }

      /// <summary>
      /// Stores context before initialize runs, because the values collection is later created with
      /// this context. The collections stay null until first use.
      /// </summary>
      public SdtgxuiFilterModel(IGxContext context)
      {
		  this.context = context;	
	    initialize();
      }

      /// <summary>
      /// Shared by every instance. JsonMap creates it empty on first use, and a Hashtable lookup of
      /// a key that has no entry yields null.
      /// </summary>
      private static Hashtable mapper;
      [System.Xml.Serialization.XmlElement(ElementName="active")]
      [System.Xml.Serialization.SoapElement(ElementName="active")]
      public string gxTpr_Active
      {
         get {
            return gxTv_SdtgxuiFilterModel_Active ;
         }

         set {
            gxTv_SdtgxuiFilterModel_Active = (string)(value);
         }

      }

      [System.Xml.Serialization.XmlElement(ElementName="type")]
      [System.Xml.Serialization.SoapElement(ElementName="type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtgxuiFilterModel_Type ;
         }

         set {
            gxTv_SdtgxuiFilterModel_Type = (string)(value);
         }

      }

      [System.Xml.Serialization.SoapElement(ElementName="dateFormat")]
      [System.Xml.Serialization.XmlElement(ElementName="dateFormat")]
      public string gxTpr_Dateformat
      {
         get {
            return gxTv_SdtgxuiFilterModel_Dateformat ;
         }

         set {
            gxTv_SdtgxuiFilterModel_Dateformat = (string)(value);
         }

      }

      [System.Xml.Serialization.SoapElement(ElementName="value")]
      [System.Xml.Serialization.XmlElement(ElementName="value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtgxuiFilterModel_Value ;
         }

         set {
            gxTv_SdtgxuiFilterModel_Value = (string)(value);
         }

      }

	  /// <summary>
	  /// The XmlSerializer-facing view of options: an "options" array of "Item" string elements.
	  /// The getter creates an empty collection when the field is null. The cast throws
	  /// InvalidCastException if the field holds some other IGxCollection, for example one assigned
	  /// through gxTpr_Options.
	  /// </summary>
	  [XmlArray(ElementName="options")]
	  [SoapElement(ElementName="options")]
      [System.Xml.Serialization.XmlArrayItemAttribute(Type= typeof( string ), ElementName="Item"   , IsNullable=false )]
      public GxSimpleCollection gxTpr_Options_GxSimpleCollection
      {
         get {
			if ( gxTv_SdtgxuiFilterModel_Options == null )
			{
				gxTv_SdtgxuiFilterModel_Options = new GxSimpleCollection();
			}
			return (GxSimpleCollection)(gxTv_SdtgxuiFilterModel_Options);
         }

         set {
			if ( gxTv_SdtgxuiFilterModel_Options == null )
			{
				gxTv_SdtgxuiFilterModel_Options = new GxSimpleCollection();
			}
            // Assigns the incoming collection by reference, so later changes made through either
            // handle show up in both.
            gxTv_SdtgxuiFilterModel_Options = value;
         }

      }

      /// <summary>
      /// Hidden from XmlSerializer so that only the typed twin above is serialized. FromXml, the
      /// REST wrapper and other callers use this interface view instead. The setter accepts null,
      /// which IsNull then reports.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      public IGxCollection gxTpr_Options
      {
         get {
			if ( gxTv_SdtgxuiFilterModel_Options == null )
			{
				gxTv_SdtgxuiFilterModel_Options = new GxSimpleCollection();
			}
            return gxTv_SdtgxuiFilterModel_Options;
         }

         set {
            gxTv_SdtgxuiFilterModel_Options =  value ;
         }

      }

      /// <summary>
      /// After this call, writexml and ToJSON leave options out, but any later read through a
      /// getter recreates it as an empty collection.
      /// </summary>
      public void gxTv_SdtgxuiFilterModel_Options_SetNull( )
      {
         gxTv_SdtgxuiFilterModel_Options = null;

         return  ;
      }

      public bool gxTv_SdtgxuiFilterModel_Options_IsNull( )
      {
         if ( gxTv_SdtgxuiFilterModel_Options == null )
         {
            return true ;
         }
         return false ;
      }

      [System.Xml.Serialization.XmlElement(ElementName="single")]
      [System.Xml.Serialization.SoapElement(ElementName="single")]
      public string gxTpr_Single
      {
         get {
            return gxTv_SdtgxuiFilterModel_Single ;
         }

         set {
            gxTv_SdtgxuiFilterModel_Single = (string)(value);
         }

      }

	  /// <summary>
	  /// Two item mappings let deserialization accept both spellings. Elements named "Item" become
	  /// SdtgxuiFilter, and elements named "gxuiFilter" become the nested compatibility subclass,
	  /// which is still an SdtgxuiFilter.
	  /// </summary>
	  [XmlArray(ElementName="values")]
	  [SoapElement(ElementName="values")]
      [System.Xml.Serialization.XmlArrayItemAttribute(Type= typeof(SdtgxuiFilter
) , ElementName="Item"  , Namespace="GXflow" , IsNullable=false )]
      [System.Xml.Serialization.XmlArrayItemAttribute(Type= typeof(SdtgxuiFilterModel.gxTv_SdtgxuiFilterModel_Values_SdtgxuiFilter_80compatibility
) , ElementName="gxuiFilter"  , Namespace="GXflow" , IsNullable=false )]
      public GxObjectCollection gxTpr_Values_GxObjectCollection
      {
         get {
			if ( gxTv_SdtgxuiFilterModel_Values == null )
			{
				// Uses the same five constructor arguments as the other creation points (the
				// setter below, gxTpr_Values and readxml), so every path builds the values
				// collection configured the same way.
				gxTv_SdtgxuiFilterModel_Values = new GxObjectCollection(context, "gxuiFilter", "GXflow", "SdtgxuiFilter", "GXflow.Programs");
			}
			return (GxObjectCollection)(gxTv_SdtgxuiFilterModel_Values);
         }

         set {
			if ( gxTv_SdtgxuiFilterModel_Values == null )
			{
				gxTv_SdtgxuiFilterModel_Values = new GxObjectCollection(context, "gxuiFilter", "GXflow", "SdtgxuiFilter", "GXflow.Programs");
			}
            gxTv_SdtgxuiFilterModel_Values = value;
         }

      }

      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      public IGxCollection gxTpr_Values
      {
         get {
			if ( gxTv_SdtgxuiFilterModel_Values == null )
			{
				gxTv_SdtgxuiFilterModel_Values = new GxObjectCollection(context, "gxuiFilter", "GXflow", "SdtgxuiFilter", "GXflow.Programs");
			}
            return gxTv_SdtgxuiFilterModel_Values;
         }

         set {
            gxTv_SdtgxuiFilterModel_Values =  value ;
         }

      }

      /// <summary>
      /// Like the options version: clearing makes writexml and ToJSON skip values until a getter
      /// recreates an empty collection.
      /// </summary>
      public void gxTv_SdtgxuiFilterModel_Values_SetNull( )
      {
         gxTv_SdtgxuiFilterModel_Values = null;

         return  ;
      }

      public bool gxTv_SdtgxuiFilterModel_Values_IsNull( )
      {
         if ( gxTv_SdtgxuiFilterModel_Values == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Returns the JSON name mapped to value, or null when the table has no entry for it.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper =  new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Serializes the whole object in memory with XmlSerializer and returns the text. The empty
      /// prefix maps the default namespace to sNameSpace, so elements come out unprefixed. When
      /// includeHeader is false, the XML declaration is omitted.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      { 
         // This method returns the XML representation of this object.
         string sXMLString;
         System.Xml.Serialization.XmlSerializer xmlserializer;
         System.IO.MemoryStream memoryStream;

         xmlserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         memoryStream = new System.IO.MemoryStream();
         System.IO.MemoryStream streamLocal = memoryStream ;
         System.Xml.XmlWriterSettings CustomWriterSettings =
             new System.Xml.XmlWriterSettings();
         CustomWriterSettings.OmitXmlDeclaration = !includeHeader;

         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(streamLocal, CustomWriterSettings);

         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add("", sNameSpace);

         xmlserializer.Serialize(writer, this, ns);

         // Rewinds the stream so the reader starts at the serialized bytes. Without the rewind,
         // ReadToEnd would start at the end of the stream and return an empty string.
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader reader = new System.IO.StreamReader(memoryStream);

         sXMLString = reader.ReadToEnd();
         memoryStream.Close();

         return sXMLString;

      }

       /// <summary>
       /// Input that is empty or only whitespace leaves the object unchanged, and a null string
       /// throws on Trim. The text is deserialized into a temporary object in the fixed "GXflow"
       /// namespace, whatever name is passed. Each property is then copied onto this instance,
       /// because C# cannot replace this itself.
       /// </summary>
       public override void FromXml(string s, string name)
       {
           if (s.Trim().Length == 0)
               return;

         SdtgxuiFilterModel obj;
         System.Xml.Serialization.XmlSerializer xmlserializer;
         System.IO.StringReader stringReader;

         xmlserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         stringReader = new System.IO.StringReader(s);
         System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
         // With DTDs prohibited and no resolver, input that contains a DOCTYPE throws
         // XmlException, and no external resources are fetched.
         readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
         readerSettings.XmlResolver = null;
         System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(stringReader, readerSettings);
         obj = (SdtgxuiFilterModel)xmlserializer.Deserialize(xmlReader);

         stringReader.Close();

		 SdtgxuiFilterModel auxSdt = this;
		 auxSdt.gxTpr_Active = obj.gxTpr_Active;
		 auxSdt.gxTpr_Type = obj.gxTpr_Type;
		 auxSdt.gxTpr_Dateformat = obj.gxTpr_Dateformat;
		 auxSdt.gxTpr_Value = obj.gxTpr_Value;
		 // Reading obj.gxTpr_Options and obj.gxTpr_Values runs their getters, which create empty
		 // collections when the XML had none. So after FromXml both collections are non-null, and
		 // writexml will emit them, empty or not. The collections are assigned by reference.
		 auxSdt.gxTpr_Options = obj.gxTpr_Options;
		 auxSdt.gxTpr_Single = obj.gxTpr_Single;
		 auxSdt.gxTpr_Values = obj.gxTpr_Values;

       }
      /// <summary>
      /// Expects the reader to be on this object's start element and remembers that element's name
      /// in sTagName. When IsSimple is not 0, it returns 1 without reading anything. Otherwise it
      /// reads child elements until it reaches the matching end tag or a read fails.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short ReadMethodRetVal = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            ReadMethodRetVal = oReader.Read();
            nOutParmCount = 0;
            // The loop keeps going while the current node is not an end node with the remembered
            // name (NodeType 1 is treated as an element start) and the last read returned a
            // positive value.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ReadMethodRetVal > 0 ) )
            {
               // Each pass tests all seven names in turn. A match consumes one Read, so a later
               // test in the same pass can match the following element. readOk records whether any
               // test in the pass matched.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "active") )
               {
                  gxTv_SdtgxuiFilterModel_Active = oReader.Value ;
                  if ( ReadMethodRetVal > 0 )
                  {
                     readOk = 1;
                  }
                  ReadMethodRetVal = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "type") )
               {
                  gxTv_SdtgxuiFilterModel_Type = oReader.Value ;
                  if ( ReadMethodRetVal > 0 )
                  {
                     readOk = 1;
                  }
                  ReadMethodRetVal = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "dateFormat") )
               {
                  gxTv_SdtgxuiFilterModel_Dateformat = oReader.Value ;
                  if ( ReadMethodRetVal > 0 )
                  {
                     readOk = 1;
                  }
                  ReadMethodRetVal = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "value") )
               {
                  gxTv_SdtgxuiFilterModel_Value = oReader.Value ;
                  if ( ReadMethodRetVal > 0 )
                  {
                     readOk = 1;
                  }
                  ReadMethodRetVal = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "options") )
               {
                  // The collection is created before reading, so readxmlcollection has a target.
                  // If the element is simple, the collection stays empty and ReadMethodRetVal
                  // keeps its earlier value.
                  if ( gxTv_SdtgxuiFilterModel_Options == null )
                  {
                     gxTv_SdtgxuiFilterModel_Options = new GxSimpleCollection();
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     ReadMethodRetVal = gxTv_SdtgxuiFilterModel_Options.readxmlcollection(oReader, "options", "Item") ;
                  }
                  if ( ReadMethodRetVal > 0 )
                  {
                     readOk = 1;
                  }
                  ReadMethodRetVal = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "single") )
               {
                  gxTv_SdtgxuiFilterModel_Single = oReader.Value ;
                  if ( ReadMethodRetVal > 0 )
                  {
                     readOk = 1;
                  }
                  ReadMethodRetVal = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "values") )
               {
                  if ( gxTv_SdtgxuiFilterModel_Values == null )
                  {
                     gxTv_SdtgxuiFilterModel_Values = new GxObjectCollection( context, "gxuiFilter", "GXflow", "SdtgxuiFilter", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     ReadMethodRetVal = gxTv_SdtgxuiFilterModel_Values.readxmlcollection(oReader, "values", "Item") ;
                  }
                  if ( ReadMethodRetVal > 0 )
                  {
                     readOk = 1;
                  }
                  ReadMethodRetVal = oReader.Read();
               }
               // Counts passes, so a failure can report which pass failed.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched nothing appends the tag name and the raw XML to the context's
               // SOAP error message. It then sets a negative return, which ends the loop. For
               // example, an unknown element met on the third pass makes nOutParmCount 3 and
               // returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + ((string)(sTagName)) + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  ReadMethodRetVal = (short)(nOutParmCount*-1);
               }
            }
         }
         return ReadMethodRetVal ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// A blank name or namespace falls back to "gxuiFilterModel" and "GXflow". Scalar strings are
      /// right-trimmed before writing, so trailing spaces do not reach the XML.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sSOAPNSPrefix;
         if ( String.IsNullOrEmpty( StringUtil.RTrim( sName)) )
         {
            sName = "gxuiFilterModel";
         }
         if ( String.IsNullOrEmpty( StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker "[*:nosend]" writes no xmlns on
         // the root. The marker is then stripped for the comparisons below. For example,
         // "[*:nosend]GXflow" becomes "GXflow", and no child gets an xmlns either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("active", StringUtil.RTrim( gxTv_SdtgxuiFilterModel_Active));
         // Whenever the effective namespace is not GXflow, an xmlns="GXflow" attribute is written
         // after each scalar child. For example, passing "Other" gives the root xmlns="Other" and
         // adds GXflow for every scalar child.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("type", StringUtil.RTrim( gxTv_SdtgxuiFilterModel_Type));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("dateFormat", StringUtil.RTrim( gxTv_SdtgxuiFilterModel_Dateformat));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("value", StringUtil.RTrim( gxTv_SdtgxuiFilterModel_Value));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A collection is written only when it is non-null. The prefix argument mirrors the root
         // handling: the marker form is passed when the namespace already is GXflow, and the plain
         // "GXflow" otherwise.
         if ( gxTv_SdtgxuiFilterModel_Options != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sSOAPNSPrefix = "[*:nosend]GXflow";
            }
            else
            {
               sSOAPNSPrefix = "GXflow";
            }
            gxTv_SdtgxuiFilterModel_Options.writexmlcollection(oWriter, "options", sSOAPNSPrefix, "Item", sSOAPNSPrefix);
         }
         oWriter.WriteElement("single", StringUtil.RTrim( gxTv_SdtgxuiFilterModel_Single));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( gxTv_SdtgxuiFilterModel_Values != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sSOAPNSPrefix = "[*:nosend]GXflow";
            }
            else
            {
               sSOAPNSPrefix = "GXflow";
            }
            gxTv_SdtgxuiFilterModel_Values.writexmlcollection(oWriter, "values", sSOAPNSPrefix, "Item", sSOAPNSPrefix);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the properties in a fixed order and leaves the strings untrimmed, unlike writexml and
      /// the REST wrapper. Collections are added only when they are non-null.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("active", gxTv_SdtgxuiFilterModel_Active, false);
         AddObjectProperty("type", gxTv_SdtgxuiFilterModel_Type, false);
         AddObjectProperty("dateFormat", gxTv_SdtgxuiFilterModel_Dateformat, false);
         AddObjectProperty("value", gxTv_SdtgxuiFilterModel_Value, false);
         if ( gxTv_SdtgxuiFilterModel_Options != null )
         {
            AddObjectProperty("options", gxTv_SdtgxuiFilterModel_Options, false);
         }
         AddObjectProperty("single", gxTv_SdtgxuiFilterModel_Single, false);
         if ( gxTv_SdtgxuiFilterModel_Values != null )
         {
            AddObjectProperty("values", gxTv_SdtgxuiFilterModel_Values, false);
         }
      }

      /// <summary>
      /// Resets the same strings as the parameterless constructor and also clears sTagName. It does
      /// not touch the collections.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtgxuiFilterModel_Active = "";
         gxTv_SdtgxuiFilterModel_Type = "";
         gxTv_SdtgxuiFilterModel_Dateformat = "";
         gxTv_SdtgxuiFilterModel_Value = "";
         gxTv_SdtgxuiFilterModel_Single = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// A subclass that adds nothing to SdtgxuiFilter. It gives XmlSerializer a distinct type to
      /// map to "gxuiFilter" item elements.
      /// </summary>
      public class gxTv_SdtgxuiFilterModel_Values_SdtgxuiFilter_80compatibility : SdtgxuiFilter
{
   public gxTv_SdtgxuiFilterModel_Values_SdtgxuiFilter_80compatibility( ) : base()
   {
   }
}

      /// <summary>
      /// readOk and nOutParmCount are per-instance scratch state that readxml rewrites on every
      /// call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtgxuiFilterModel_Active;
      protected string gxTv_SdtgxuiFilterModel_Type;
      protected string gxTv_SdtgxuiFilterModel_Dateformat;
      protected string gxTv_SdtgxuiFilterModel_Value;
      /// <summary>
      /// The attribute records the item type of each collection: strings for options, SdtgxuiFilter
      /// for values.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      protected IGxCollection gxTv_SdtgxuiFilterModel_Options=null ;
      protected string gxTv_SdtgxuiFilterModel_Single;
      [ObjectCollection(ItemType=typeof( SdtgxuiFilter ))]
      protected IGxCollection gxTv_SdtgxuiFilterModel_Values=null ;
      protected string sTagName;
   }

   /// <summary>
   /// DataContract view named gxuiFilterModel in the GXflow namespace. The DataMember Order values
   /// 0 to 6 fix the member order. It implements the ASP.NET marker interface that asks for session
   /// state.
   /// </summary>
   [DataContract(Name = @"gxuiFilterModel", Namespace = "GXflow")]
   public class SdtgxuiFilterModel_RESTInterface : GxGenericCollectionItem<SdtgxuiFilterModel>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtgxuiFilterModel_RESTInterface( ) : base()
      {	
      }

      public SdtgxuiFilterModel_RESTInterface( SdtgxuiFilterModel psdt ) : base(psdt)
      {	
      }

      #region Properties

      [DataMember(Name="active", Order=0)]
      public  String gxTpr_Active
      {
         get {
            // Getters right-trim the model's strings. Setters store the text unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Active) ;
         }

         set {
            sdt.gxTpr_Active = (string)(value);
         }

      }

      [DataMember(Name="type", Order=1)]
      public  String gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set {
            sdt.gxTpr_Type = (string)(value);
         }

      }

      [DataMember(Name="dateFormat", Order=2)]
      public  String gxTpr_Dateformat
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Dateformat) ;
         }

         set {
            sdt.gxTpr_Dateformat = (string)(value);
         }

      }

      [DataMember(Name="value", Order=3)]
      public  String gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }

         set {
            sdt.gxTpr_Value = (string)(value);
         }

      }

      [DataMember(Name="options", Order=4)]
      public GxSimpleCollection gxTpr_Options
      {
         get {
            // The model's getter creates options when it is null, so this getter does not return
            // null. The cast throws if a collection of another type was assigned to the model.
            return (GxSimpleCollection)(sdt.gxTpr_Options) ;
         }

         set {
            sdt.gxTpr_Options = value;
         }

      }

      [DataMember(Name="single", Order=5)]
      public  String gxTpr_Single
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Single) ;
         }

         set {
            sdt.gxTpr_Single = (string)(value);
         }

      }

      [DataMember(Name="values", Order=6)]
      public GxGenericCollection<SdtgxuiFilter_RESTInterface> gxTpr_Values
      {
         get {
            // Every get builds a new wrapper collection over the model's values. The setter passes
            // the model's own collection to LoadCollection on the incoming wrapper instead of
            // replacing the reference.
            return new GxGenericCollection<SdtgxuiFilter_RESTInterface>(sdt.gxTpr_Values);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Values);
         }

      }
      #endregion

      #region Original Properties

      public SdtgxuiFilterModel sdt
      {
         get {
            return (SdtgxuiFilterModel)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, and this hook runs before the
      /// members are set. It creates a model here so that the property setters above have an object
      /// to write to. The new model comes from the parameterless constructor, without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtgxuiFilterModel() ;
         }
      }
      #endregion
   }
}
