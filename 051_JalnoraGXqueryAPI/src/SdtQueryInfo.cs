/*
 * Defines two data types that can be written as XML or JSON for a query description. The query
 * record holds a name plus collections of parameter and output-format records. The parameter
 * record holds a name, description, type, collection flag and value. Each type has two XML routes:
 * ToXml and FromXml go through the .NET XmlSerializer, driven by the attributes, while readxml and
 * writexml stream elements by hand through the GeneXus reader and writer. The query record hands
 * its collections to GxObjectCollection's readxmlcollection and writexmlcollection with the item
 * element names Parameter and OutputFormat. Collections stay null until a getter or readxml
 * creates them, and a null collection is left out of both XML and JSON output.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Security;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace Jalnora.GXquery.API
{
    /// <summary>
    /// Query record with a Name and two child collections. The attributes bind it to the element
    /// QueryInfoSDT in the Knowledgebase namespace for XmlSerializer, and XmlInclude makes the
    /// serializer aware of the two item types reachable through the collections.
    /// </summary>
    [XmlRoot(ElementName="QueryInfoSDT")]
    [XmlType(TypeName="QueryInfoSDT", Namespace="Knowledgebase")]
    [Serializable]
    [XmlSerializerFormat]
    [XmlInclude(typeof(SdtParameterSDT))]
    [XmlInclude(typeof(SdtOutputFormatSDT))]
    public class SdtQueryInfoSDT : GeneXus.Utils.GxUserType
    {
        /// <summary>
        /// Shared by every instance and created on the first JsonMap call; nothing in this class
        /// adds entries to it.
        /// </summary>
        private static Hashtable mapper;
        /// <summary>
        /// Per-pass flag for readxml: set to 1 when the current pass recognised a child element and
        /// the read behind it succeeded, left at 0 otherwise.
        /// </summary>
        protected short readOk;
        /// <summary>
        /// Counts readxml loop passes; when a pass fails, the negated count becomes the return
        /// code.
        /// </summary>
        protected short nOutParmCount;
        protected String gxTv_SdtQueryInfoSDT_Name ;
        [ObjectCollection(ItemType=typeof( SdtParameterSDT ))]
        protected IGxCollection gxTv_SdtQueryInfoSDT_Parameters=null ;
        [ObjectCollection(ItemType=typeof( SdtOutputFormatSDT ))]
        protected IGxCollection gxTv_SdtQueryInfoSDT_Outputformats=null ;
        /// <summary>
        /// Name of the element readxml started on, used to detect its closing tag and to label
        /// error text.
        /// </summary>
        protected String sTagName;
        /// <summary>
        /// Captures the assembly that invoked the constructor.
        /// </summary>
        protected System.Reflection.Assembly constructorCallingAssembly;
        /// <summary>
        /// Parameterless form, also the one XmlSerializer uses when FromXml deserializes; it does
        /// not assign context.
        /// </summary>
        public SdtQueryInfoSDT( )
        {
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        /// <summary>
        /// Stores the context before initialize, so collections created later by the getters or by
        /// readxml are built with it.
        /// </summary>
        public SdtQueryInfoSDT(  IGxContext context )
        {
            this.context = context;
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        /// <summary>
        /// Looks the JSON name up in the static table; because the table is never filled here,
        /// every lookup returns null, which is what Hashtable gives for a missing key.
        /// </summary>
        public override String JsonMap( String value )
        {
            if ( mapper == null )
            {
                mapper = new Hashtable();
            }
            return (String)mapper[value]; ;
        }

        /// <summary>
        /// Serializes through XmlSerializer into a memory buffer and reads the buffer back as text.
        /// includeHeader only toggles the XML declaration, and sNameSpace serves as both the
        /// serializer's default namespace and the unprefixed xmlns, so elements come out without a
        /// prefix.
        /// </summary>
        public override String ToXml( bool includeHeader ,  bool includeState ,  String name ,  String sNameSpace )
        {
            String sXml;
            XmlSerializer xmlSerializer = new XmlSerializer( this.GetType(), sNameSpace );
            System.IO.MemoryStream stringWriter = new System.IO.MemoryStream();
            XmlWriter xmlWriter;
            System.Xml.XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
            xmlWriter = XmlWriter.Create(stringWriter, xmlWriterSettings);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", sNameSpace);
            xmlSerializer.Serialize( xmlWriter, this, ns);
            // Rewinds the buffer so the reader starts at the first byte written; StreamReader
            // detects the encoding from those bytes.
            stringWriter.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader sr = new System.IO.StreamReader(stringWriter);
            sXml = sr.ReadToEnd();
            stringWriter.Close();

            return sXml;
        }

        /// <summary>
        /// Fills this instance from XML text: the serializer builds a separate object, then its
        /// values are copied onto this one, so this object keeps its identity while its members are
        /// replaced.
        /// </summary>
        public override  void FromXml( String s ,  String name )
        {
            // Blank or whitespace-only input returns at once and leaves the current values
            // untouched.
            if ( s.Trim().Length == 0 )
                return  ;
            SdtQueryInfoSDT deserializedSDT;
            // The namespace is fixed to Knowledgebase here whatever name holds, so the root
            // element must be in that namespace to deserialize.
            XmlSerializer xmlSerializer = new XmlSerializer( this.GetType(), "Knowledgebase");
            System.IO.StringReader stringReader = new System.IO.StringReader(s);
            deserializedSDT = (SdtQueryInfoSDT) xmlSerializer.Deserialize(stringReader);
            stringReader.Close();
            SdtQueryInfoSDT obj;
            obj = this;
            obj.gxTpr_Name = deserializedSDT.gxTpr_Name ;
            // The collections are taken over by reference from the deserialized object, not copied
            // item by item.
            obj.gxTpr_Parameters = deserializedSDT.gxTpr_Parameters ;
            obj.gxTpr_Outputformats = deserializedSDT.gxTpr_Outputformats ;
        }

        /// <summary>
        /// Hand-written reader that starts on this record's element and reads children until the
        /// matching closing tag. It returns a positive value on success. On the first pass that
        /// matches nothing it returns the negated pass count and appends an error line to
        /// context.sSOAPErrMsg.
        /// </summary>
        public override short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName )
        {
            short ret = 1;

            // Remembers the starting element's name so the loop can find its end and error text
            // can name it.
            sTagName = oReader.Name;
            // An empty element has no children to read, so the method returns 1 without moving the
            // reader and every member keeps its value.
            if ( oReader.IsSimple == 0 )
            {
                ret = oReader.Read();
                nOutParmCount = 0;
                // Continues while the reader is on anything other than this element's end and the
                // last read succeeded. A start node (NodeType 1) with the same name still counts
                // as inside the element.
                while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ret > 0 ) )
                {
                    readOk = 0;

                    // The three tests run in sequence within one pass, so after a match advances
                    // the reader, the next test already sees the following node in the same pass.
                    if ( StringUtil.StrCmp2( oReader.LocalName , "Name" ) )
                    {
                        // The element's text becomes Name; readOk reflects the status of the read
                        // that reached this node.
                        gxTv_SdtQueryInfoSDT_Name = oReader.Value;
                        if ( ret > 0 )
                        {
                            readOk = 1;
                        }
                        ret = oReader.Read();
                    }

                    if ( StringUtil.StrCmp2( oReader.LocalName , "Parameters" ) )
                    {
                        // Created here if absent, so an empty Parameters element still yields an
                        // empty, non-null collection.
                        if ( gxTv_SdtQueryInfoSDT_Parameters == null )
                        {
                            gxTv_SdtQueryInfoSDT_Parameters = new GxObjectCollection( context, "ParameterSDT", "Knowledgebase", "SdtParameterSDT", "Jalnora.GXquery.API") ;
                        }
                        if ( oReader.IsSimple == 0 )
                        {
                            // The collection reads its own items, expecting Parameter item
                            // elements inside Parameters; its return code replaces ret.
                            ret = gxTv_SdtQueryInfoSDT_Parameters.readxmlcollection( oReader, "Parameters", "Parameter");
                        }
                        if ( ret > 0 )
                        {
                            readOk = 1;
                        }
                        // Advances past the Parameters element, and does so even when that element
                        // was empty.
                        ret = oReader.Read();
                    }

                    if ( StringUtil.StrCmp2( oReader.LocalName , "OutputFormats" ) )
                    {
                        if ( gxTv_SdtQueryInfoSDT_Outputformats == null )
                        {
                            // Same handling as Parameters, with OutputFormat item elements inside
                            // OutputFormats.
                            gxTv_SdtQueryInfoSDT_Outputformats = new GxObjectCollection( context, "OutputFormatSDT", "Knowledgebase", "SdtOutputFormatSDT", "Jalnora.GXquery.API") ;
                        }
                        if ( oReader.IsSimple == 0 )
                        {
                            ret = gxTv_SdtQueryInfoSDT_Outputformats.readxmlcollection( oReader, "OutputFormats", "OutputFormat");
                        }
                        if ( ret > 0 )
                        {
                            readOk = 1;
                        }
                        ret = oReader.Read();
                    }
                    // Counts every pass, matched or not, so the count identifies which pass
                    // failed.
                    nOutParmCount = (short)(nOutParmCount+1);
                    // A pass where nothing matched, or where the only match's read failed, aborts
                    // the loop: the negative count makes ret non-positive. For example, an unknown
                    // element on the second pass returns -2.
                    if ( readOk == 0 )
                    {
                        // Appends rather than overwrites, so error lines from several reads build
                        // up in the context.
                        context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine();
                        ret = (short)(nOutParmCount*-1);
                    }
                }
            }
            return ret ;
        }

        /// <summary>
        /// Shorthand that writes with state included.
        /// </summary>
        public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
        {
            writexml(oWriter, sName, sNameSpace, true);
        }


        /// <summary>
        /// Writes this record as one element containing Name and any non-null collections; a blank
        /// sName or sNameSpace falls back to QueryInfoSDT or Knowledgebase.
        /// </summary>
        public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
        {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( sName )) )
            {
                sName = "QueryInfoSDT";
            }
            if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace )) )
            {
                sNameSpace = "Knowledgebase";
            }
            oWriter.WriteStartElement(sName);
            // A namespace that starts with the ten-character marker [*:nosend] writes no xmlns and
            // has the marker stripped. For example, "[*:nosend]Knowledgebase" (23 characters)
            // keeps its rightmost 13 characters, "Knowledgebase".
            if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
            {
                oWriter.WriteAttribute("xmlns", sNameSpace);
            }

            else
            {
                sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
            }
            // Trailing spaces are trimmed from Name on output.
            oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtQueryInfoSDT_Name));
            // When the effective namespace is anything other than Knowledgebase, an xmlns
            // attribute naming Knowledgebase is written after the Name element.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
            {
                oWriter.WriteAttribute("xmlns", "Knowledgebase");
            }
            // A null collection produces no element at all, while one created by a getter is
            // written even when empty.
            if ( gxTv_SdtQueryInfoSDT_Parameters != null )
            {
               String sNameSpace2;
               // When the namespace in effect is already Knowledgebase, the marker tells the
               // collection not to declare it again; otherwise the collection declares
               // Knowledgebase itself.
               if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
               {
                  sNameSpace2 = "[*:nosend]Knowledgebase";
               }
               else
               {
                  sNameSpace2 = "Knowledgebase";
               }
               gxTv_SdtQueryInfoSDT_Parameters.writexmlcollection(oWriter, "Parameters", sNameSpace2, "Parameter", sNameSpace2);
            }
            if ( gxTv_SdtQueryInfoSDT_Outputformats != null )
            {
               String sNameSpace3;
               if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0 )
               {
                  sNameSpace3 = "[*:nosend]Knowledgebase";
               }
               else
               {
                  sNameSpace3 = "Knowledgebase";
               }
               gxTv_SdtQueryInfoSDT_Outputformats.writexmlcollection(oWriter, "OutputFormats", sNameSpace3, "OutputFormat", sNameSpace3);
            }
            // Closes the element opened with sName.
            oWriter.WriteEndElement();
        }

        public override  void ToJSON( )
        {
            ToJSON(true) ;
            return  ;
        }

        /// <summary>
        /// Adds Name every time and each collection only when it is non-null, the same inclusion
        /// rule writexml uses.
        /// </summary>
        public override  void ToJSON( bool includeState )
        {
            AddObjectProperty("Name", gxTv_SdtQueryInfoSDT_Name, false);

            if ( gxTv_SdtQueryInfoSDT_Parameters != null )
            {
                AddObjectProperty("Parameters", gxTv_SdtQueryInfoSDT_Parameters, false);
            }
            if ( gxTv_SdtQueryInfoSDT_Outputformats != null )
            {
                AddObjectProperty("OutputFormats", gxTv_SdtQueryInfoSDT_Outputformats, false);
            }
        }

        /// <summary>
        /// Plain pass-through to the field with no trimming or null check, so a null assigned here
        /// is stored as is.
        /// </summary>
        [SoapElement(ElementName="Name" )]
        [XmlElement(ElementName="Name"   )]
        public String gxTpr_Name
        {
            get {
                return gxTv_SdtQueryInfoSDT_Name ;
            }
            set {
                gxTv_SdtQueryInfoSDT_Name = (String)(value);
            }

        }
        /// <summary>
        /// Clears Name to an empty string rather than null; the matching IsNull always answers
        /// false, so Name never counts as null.
        /// </summary>
        public void gxTv_SdtQueryInfoSDT_Name_SetNull( )
        {
            gxTv_SdtQueryInfoSDT_Name = "";
            return  ;
        }

        public bool gxTv_SdtQueryInfoSDT_Name_IsNull( )
        {
            return false ;
        }

        /// <summary>
        /// The view XmlSerializer binds to. Items named Parameter map to SdtParameterSDT and items
        /// named ParameterSDT map to the nested subclass, so both element names deserialize, while
        /// items of the exact base type are written as Parameter.
        /// </summary>
        [SoapElement(ElementName="Parameters" )]
        [XmlArray(ElementName="Parameters"  )]
        [XmlArrayItem(ElementName="Parameter" , IsNullable=false , Type= typeof(SdtParameterSDT) , Namespace="Knowledgebase")]
        [XmlArrayItem(ElementName="ParameterSDT" , IsNullable=false , Type= typeof(gxTv_SdtQueryInfoSDT_Parameters_SdtParameterSDT_80compatibility) , Namespace="Knowledgebase")]
        public GxObjectCollection gxTpr_Parameters_GxObjectCollection
        {
            // Creates the collection on first access, so the serializer always gets a non-null
            // list; the cast requires the stored collection to be a GxObjectCollection.
            get {
                if ( gxTv_SdtQueryInfoSDT_Parameters == null )
                {
                    gxTv_SdtQueryInfoSDT_Parameters = new GxObjectCollection( context, "ParameterSDT", "Knowledgebase", "SdtParameterSDT", "Jalnora.GXquery.API") ;
                }
                return (GxObjectCollection)gxTv_SdtQueryInfoSDT_Parameters ;
            }
            // Ends by replacing the stored collection with the incoming one.
            set {
                if ( gxTv_SdtQueryInfoSDT_Parameters == null )
                {
                    gxTv_SdtQueryInfoSDT_Parameters = new GxObjectCollection( context, "ParameterSDT", "Knowledgebase", "SdtParameterSDT", "Jalnora.GXquery.API") ;
                }
                gxTv_SdtQueryInfoSDT_Parameters = (GxObjectCollection)(value);
            }

        }

        /// <summary>
        /// Hidden from both serializers so only the GxObjectCollection view appears in XML; other
        /// code works through this interface.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        public IGxCollection gxTpr_Parameters
        {
            // Because the collection is created lazily, merely reading this property makes later
            // writexml and ToJSON calls emit an empty Parameters entry.
            get {
                if ( gxTv_SdtQueryInfoSDT_Parameters == null )
                {
                    gxTv_SdtQueryInfoSDT_Parameters = new GxObjectCollection( context, "ParameterSDT", "Knowledgebase", "SdtParameterSDT", "Jalnora.GXquery.API") ;
                }
                return gxTv_SdtQueryInfoSDT_Parameters ;
            }
            // Stores the value as given, null included, and a null here makes the collection
            // absent from output again.
            set {
                gxTv_SdtQueryInfoSDT_Parameters = value;
            }
        }

        /// <summary>
        /// Drops the collection so output omits it; a later getter call creates a fresh, empty one.
        /// </summary>
        public void gxTv_SdtQueryInfoSDT_Parameters_SetNull( )
        {
            gxTv_SdtQueryInfoSDT_Parameters = null;
            return  ;
        }

        /// <summary>
        /// True only while no collection exists; any getter call turns it false.
        /// </summary>
        public bool gxTv_SdtQueryInfoSDT_Parameters_IsNull( )
        {
            if ( gxTv_SdtQueryInfoSDT_Parameters == null )
            {
                return true ;
            }
            return false ;
        }

        /// <summary>
        /// Same dual mapping as Parameters: OutputFormat items map to SdtOutputFormatSDT and
        /// OutputFormatSDT items map to the nested subclass.
        /// </summary>
        [SoapElement(ElementName="OutputFormats" )]
        [XmlArray(ElementName="OutputFormats"  )]
        [XmlArrayItem(ElementName="OutputFormat" , IsNullable=false , Type= typeof(SdtOutputFormatSDT) , Namespace="Knowledgebase")]
        [XmlArrayItem(ElementName="OutputFormatSDT" , IsNullable=false , Type= typeof(gxTv_SdtQueryInfoSDT_Outputformats_SdtOutputFormatSDT_80compatibility) , Namespace="Knowledgebase")]
        public GxObjectCollection gxTpr_Outputformats_GxObjectCollection
        {
            get {
                if ( gxTv_SdtQueryInfoSDT_Outputformats == null )
                {
                    gxTv_SdtQueryInfoSDT_Outputformats = new GxObjectCollection( context, "OutputFormatSDT", "Knowledgebase", "SdtOutputFormatSDT", "Jalnora.GXquery.API") ;
                }
                return (GxObjectCollection)gxTv_SdtQueryInfoSDT_Outputformats ;
            }
            set {
                if ( gxTv_SdtQueryInfoSDT_Outputformats == null )
                {
                    gxTv_SdtQueryInfoSDT_Outputformats = new GxObjectCollection( context, "OutputFormatSDT", "Knowledgebase", "SdtOutputFormatSDT", "Jalnora.GXquery.API") ;
                }
                gxTv_SdtQueryInfoSDT_Outputformats = (GxObjectCollection)(value);
            }

        }

        /// <summary>
        /// Interface view for code, hidden from serialization and created on first read just like
        /// Parameters.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        public IGxCollection gxTpr_Outputformats
        {
            get {
                if ( gxTv_SdtQueryInfoSDT_Outputformats == null )
                {
                    gxTv_SdtQueryInfoSDT_Outputformats = new GxObjectCollection( context, "OutputFormatSDT", "Knowledgebase", "SdtOutputFormatSDT", "Jalnora.GXquery.API") ;
                }
                return gxTv_SdtQueryInfoSDT_Outputformats ;
            }
            set {
                gxTv_SdtQueryInfoSDT_Outputformats = value;
            }
        }

        /// <summary>
        /// Drops the collection so writexml and ToJSON leave OutputFormats out.
        /// </summary>
        public void gxTv_SdtQueryInfoSDT_Outputformats_SetNull( )
        {
            gxTv_SdtQueryInfoSDT_Outputformats = null;
            return  ;
        }

        public bool gxTv_SdtQueryInfoSDT_Outputformats_IsNull( )
        {
            if ( gxTv_SdtQueryInfoSDT_Outputformats == null )
            {
                return true ;
            }
            return false ;
        }

        /// <summary>
        /// Starts Name and sTagName as empty strings rather than null; both collections stay null
        /// until first needed.
        /// </summary>
        public void initialize( )
        {
            gxTv_SdtQueryInfoSDT_Name = "";
            sTagName = "";
            return  ;
        }
        /// <summary>
        /// Empty subclass that exists only as the target type for ParameterSDT item elements in
        /// XML.
        /// </summary>
        public class gxTv_SdtQueryInfoSDT_Parameters_SdtParameterSDT_80compatibility : Jalnora.GXquery.API.SdtParameterSDT
        {
        }
        /// <summary>
        /// Empty subclass that exists only as the target type for OutputFormatSDT item elements in
        /// XML.
        /// </summary>
        public class gxTv_SdtQueryInfoSDT_Outputformats_SdtOutputFormatSDT_80compatibility : Jalnora.GXquery.API.SdtOutputFormatSDT
        {
        }
    }
    /// <summary>
    /// Parameter record with four text fields and a collection flag, bound to the element
    /// ParameterSDT in the Knowledgebase namespace; its XML and JSON routines follow the query
    /// record's, over simple elements only.
    /// </summary>
    [XmlRoot(ElementName="ParameterSDT")]
    [XmlType(TypeName="ParameterSDT", Namespace="Knowledgebase")]
    [Serializable]
    [XmlSerializerFormat]
    public class SdtParameterSDT : GeneXus.Utils.GxUserType
    {
        /// <summary>
        /// Static table shared across instances like the query record's; nothing here fills it.
        /// </summary>
        private static Hashtable mapper;
        protected short readOk;
        protected short nOutParmCount;
        protected String gxTv_SdtParameterSDT_Name ;
        protected String gxTv_SdtParameterSDT_Description ;
        protected String gxTv_SdtParameterSDT_Type ;
        protected bool gxTv_SdtParameterSDT_Iscollection ;
        protected String gxTv_SdtParameterSDT_Value ;
        protected String sTagName;
        protected System.Reflection.Assembly constructorCallingAssembly;
        /// <summary>
        /// Also the constructor XmlSerializer uses for deserialization, and the base constructor
        /// that the nested subclass in the query record runs.
        /// </summary>
        public SdtParameterSDT( )
        {
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        public SdtParameterSDT(  IGxContext context )
        {
            this.context = context;
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }
        /// <summary>
        /// Returns null for every name, since the table stays empty.
        /// </summary>
        public override String JsonMap( String value )
        {
            if ( mapper == null )
            {
                mapper = new Hashtable();
            }
            return (String)mapper[value]; ;
        }

        /// <summary>
        /// Same serializer round trip as the query record: the declaration depends on
        /// includeHeader, and sNameSpace is the unprefixed default namespace.
        /// </summary>
        public override String ToXml( bool includeHeader ,  bool includeState ,  String name ,  String sNameSpace )
        {
            String sXml;
            XmlSerializer xmlSerializer = new XmlSerializer( this.GetType(), sNameSpace );
            System.IO.MemoryStream stringWriter = new System.IO.MemoryStream();
            XmlWriter xmlWriter;
            System.Xml.XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
            xmlWriter = XmlWriter.Create(stringWriter, xmlWriterSettings);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", sNameSpace);
            xmlSerializer.Serialize( xmlWriter, this, ns);
            stringWriter.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader sr = new System.IO.StreamReader(stringWriter);
            sXml = sr.ReadToEnd();
            stringWriter.Close();

            return sXml;
        }

        /// <summary>
        /// Copies all five members from a freshly deserialized instance; blank input changes
        /// nothing.
        /// </summary>
        public override  void FromXml( String s ,  String name )
        {
            if ( s.Trim().Length == 0 )
                return  ;
            SdtParameterSDT deserializedSDT;
            XmlSerializer xmlSerializer = new XmlSerializer( this.GetType(), "Knowledgebase");
            System.IO.StringReader stringReader = new System.IO.StringReader(s);
            deserializedSDT = (SdtParameterSDT) xmlSerializer.Deserialize(stringReader);
            stringReader.Close();
            SdtParameterSDT obj;
            obj = this;
            obj.gxTpr_Name = deserializedSDT.gxTpr_Name ;
            obj.gxTpr_Description = deserializedSDT.gxTpr_Description ;
            obj.gxTpr_Type = deserializedSDT.gxTpr_Type ;
            // Here IsCollection comes through XmlSerializer's own boolean parsing, unlike
            // readxml's text test.
            obj.gxTpr_Iscollection = deserializedSDT.gxTpr_Iscollection ;
            obj.gxTpr_Value = deserializedSDT.gxTpr_Value ;
        }

        /// <summary>
        /// Same pass-based reader as the query record, over five simple elements tested in sequence
        /// within each pass.
        /// </summary>
        public override short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName )
        {
            short ret = 1;

            sTagName = oReader.Name;
            if ( oReader.IsSimple == 0 )
            {
                ret = oReader.Read();
                nOutParmCount = 0;
                // The loop ends on the closing tag of the element it began on, or on a failed
                // read.
                while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ret > 0 ) )
                {
                    readOk = 0;

                    if ( StringUtil.StrCmp2( oReader.LocalName , "Name" ) )
                    {
                        gxTv_SdtParameterSDT_Name = oReader.Value;
                        if ( ret > 0 )
                        {
                            readOk = 1;
                        }
                        ret = oReader.Read();
                    }

                    if ( StringUtil.StrCmp2( oReader.LocalName , "Description" ) )
                    {
                        gxTv_SdtParameterSDT_Description = oReader.Value;
                        if ( ret > 0 )
                        {
                            readOk = 1;
                        }
                        ret = oReader.Read();
                    }

                    if ( StringUtil.StrCmp2( oReader.LocalName , "Type" ) )
                    {
                        gxTv_SdtParameterSDT_Type = oReader.Value;
                        if ( ret > 0 )
                        {
                            readOk = 1;
                        }
                        ret = oReader.Read();
                    }

                    if ( StringUtil.StrCmp2( oReader.LocalName , "IsCollection" ) )
                    {
                        // Only text that StringUtil.StrCmp matches to "true" or "1" gives true;
                        // any other text gives false.
                        gxTv_SdtParameterSDT_Iscollection = System.Convert.ToBoolean((((StringUtil.StrCmp(oReader.Value, "true")==0) || (StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
                        if ( ret > 0 )
                        {
                            readOk = 1;
                        }
                        ret = oReader.Read();
                    }

                    if ( StringUtil.StrCmp2( oReader.LocalName , "Value" ) )
                    {
                        gxTv_SdtParameterSDT_Value = oReader.Value;
                        if ( ret > 0 )
                        {
                            readOk = 1;
                        }
                        ret = oReader.Read();
                    }
                    // As in the query record, a pass that matched nothing returns the negated pass
                    // count, for example -1 when the first child is unknown.
                    nOutParmCount = (short)(nOutParmCount+1);
                    if ( readOk == 0 )
                    {
                        context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine();
                        ret = (short)(nOutParmCount*-1);
                    }
                }
            }
            return ret ;
        }

        public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace )
        {
            writexml(oWriter, sName, sNameSpace, true);
        }


        /// <summary>
        /// Writes the five children in a fixed order under sName, defaulting to ParameterSDT and
        /// Knowledgebase, with the same [*:nosend] marker handling as the query record.
        /// </summary>
        public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  String sNameSpace ,  bool sIncludeState )
        {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( sName )) )
            {
                sName = "ParameterSDT";
            }
            if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace )) )
            {
                sNameSpace = "Knowledgebase";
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
            oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtParameterSDT_Name));
            // Repeated after each child: when the effective namespace isn't Knowledgebase, an
            // xmlns attribute naming Knowledgebase is written after that child.
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
            {
                oWriter.WriteAttribute("xmlns", "Knowledgebase");
            }
            oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtParameterSDT_Description));
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
            {
                oWriter.WriteAttribute("xmlns", "Knowledgebase");
            }
            oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtParameterSDT_Type));
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
            {
                oWriter.WriteAttribute("xmlns", "Knowledgebase");
            }
            // The flag is written as text from StringUtil.BoolToStr; readxml turns it back into
            // true only for "true" or "1".
            oWriter.WriteElement("IsCollection", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtParameterSDT_Iscollection)));
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
            {
                oWriter.WriteAttribute("xmlns", "Knowledgebase");
            }
            oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtParameterSDT_Value));
            if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
            {
                oWriter.WriteAttribute("xmlns", "Knowledgebase");
            }
            oWriter.WriteEndElement();
        }

        public override  void ToJSON( )
        {
            ToJSON(true) ;
            return  ;
        }

        /// <summary>
        /// Adds all five members every time, since none of them can be absent.
        /// </summary>
        public override  void ToJSON( bool includeState )
        {
            AddObjectProperty("Name", gxTv_SdtParameterSDT_Name, false);

            AddObjectProperty("Description", gxTv_SdtParameterSDT_Description, false);

            AddObjectProperty("Type", gxTv_SdtParameterSDT_Type, false);

            AddObjectProperty("IsCollection", gxTv_SdtParameterSDT_Iscollection, false);

            AddObjectProperty("Value", gxTv_SdtParameterSDT_Value, false);
        }

        [SoapElement(ElementName="Name" )]
        [XmlElement(ElementName="Name"   )]
        public String gxTpr_Name
        {
            get {
                return gxTv_SdtParameterSDT_Name ;
            }
            set {
                gxTv_SdtParameterSDT_Name = (String)(value);
            }

        }
        public void gxTv_SdtParameterSDT_Name_SetNull( )
        {
            gxTv_SdtParameterSDT_Name = "";
            return  ;
        }

        public bool gxTv_SdtParameterSDT_Name_IsNull( )
        {
            return false ;
        }

        [SoapElement(ElementName="Description" )]
        [XmlElement(ElementName="Description"   )]
        public String gxTpr_Description
        {
            get {
                return gxTv_SdtParameterSDT_Description ;
            }
            set {
                gxTv_SdtParameterSDT_Description = (String)(value);
            }

        }
        public void gxTv_SdtParameterSDT_Description_SetNull( )
        {
            gxTv_SdtParameterSDT_Description = "";
            return  ;
        }

        public bool gxTv_SdtParameterSDT_Description_IsNull( )
        {
            return false ;
        }

        [SoapElement(ElementName="Type" )]
        [XmlElement(ElementName="Type"   )]
        public String gxTpr_Type
        {
            get {
                return gxTv_SdtParameterSDT_Type ;
            }
            set {
                gxTv_SdtParameterSDT_Type = (String)(value);
            }

        }
        public void gxTv_SdtParameterSDT_Type_SetNull( )
        {
            gxTv_SdtParameterSDT_Type = "";
            return  ;
        }

        public bool gxTv_SdtParameterSDT_Type_IsNull( )
        {
            return false ;
        }

        /// <summary>
        /// Boolean pass-through; the matching SetNull resets the flag to false and IsNull always
        /// answers false.
        /// </summary>
        [SoapElement(ElementName="IsCollection" )]
        [XmlElement(ElementName="IsCollection"   )]
        public bool gxTpr_Iscollection
        {
            get {
                return gxTv_SdtParameterSDT_Iscollection ;
            }
            set {
                gxTv_SdtParameterSDT_Iscollection = (bool)(value);
            }

        }
        public void gxTv_SdtParameterSDT_Iscollection_SetNull( )
        {
            gxTv_SdtParameterSDT_Iscollection = false;
            return  ;
        }

        public bool gxTv_SdtParameterSDT_Iscollection_IsNull( )
        {
            return false ;
        }

        [SoapElement(ElementName="Value" )]
        [XmlElement(ElementName="Value"   )]
        public String gxTpr_Value
        {
            get {
                return gxTv_SdtParameterSDT_Value ;
            }
            set {
                gxTv_SdtParameterSDT_Value = (String)(value);
            }

        }
        public void gxTv_SdtParameterSDT_Value_SetNull( )
        {
            gxTv_SdtParameterSDT_Value = "";
            return  ;
        }

        public bool gxTv_SdtParameterSDT_Value_IsNull( )
        {
            return false ;
        }

        /// <summary>
        /// Starts all four strings and sTagName empty; IsCollection keeps the bool default, false.
        /// </summary>
        public void initialize( )
        {
            gxTv_SdtParameterSDT_Name = "";
            gxTv_SdtParameterSDT_Description = "";
            gxTv_SdtParameterSDT_Type = "";
            gxTv_SdtParameterSDT_Value = "";
            sTagName = "";
            return  ;
        }
    }
}
