/*
 * Holds one language entry of a country (CountryLngId and CountryNameLng) together with
 * change-tracking state (Mode, Modified, Initialized and the _Z copies), and converts it to and
 * from XML and JSON. Setters of the data and _Z properties raise Modified to 1, so any write
 * through them marks the record as changed. ToXml and FromXml go through XmlSerializer, readxml
 * and writexml walk elements one by one with the GeneXus reader and writer, and ToJSON fills
 * properties on the base class. Two REST wrapper classes expose this record and a country record
 * as data-contract members, forwarding every read and write to the wrapped object.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
    [XmlRoot(ElementName = "Country.Language" )]
    [XmlType(TypeName =  "Country.Language" , Namespace = "jalnora.security" )]
    [Serializable]
    [System.ServiceModel.XmlSerializerFormat]
    public class SdtCountry_Language : GxSilentTrnSdt, GeneXus.Utils.IGxSilentTrnGridItem
    {
        /// <summary>
        /// Private and static, so every instance shares the one table; this class adds no entries
        /// to it, so JsonMap returns null for every name.
        /// </summary>
        private static Hashtable mapper;
        /// <summary>
        /// Sets the five string fields to empty so getters and serializers start from empty text
        /// rather than null. It does not call initialize and does not set context, so sTagName
        /// stays unset until readxml assigns it.
        /// </summary>
        public SdtCountry_Language()
        {
            /* Constructor for serialization */
            gxTv_SdtCountry_Language_Countrylngid = "";

            gxTv_SdtCountry_Language_Countrynamelng = "";

            gxTv_SdtCountry_Language_Mode = "";
            gxTv_SdtCountry_Language_Countrylngid_Z = "";
            gxTv_SdtCountry_Language_Countrynamelng_Z = "";

        }

        /// <summary>
        /// Keeps the context because readxml appends its error text to context.sSOAPErrMsg;
        /// initialize then clears the string fields and sTagName.
        /// </summary>
        public SdtCountry_Language(IGxContext context)
        {
            this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            initialize();
        }

        /// <summary>
        /// The table is created on first use and indexed with the given name; a missing key yields
        /// null from the Hashtable, which the cast passes through unchanged.
        /// </summary>
        public override string JsonMap( string value )
        {
            if ( mapper == null )
            {
                mapper = new Hashtable();
            }
            return (string)mapper[value]; ;
        }

        /// <summary>
        /// Builds a new metadata object on each call: the entity name, base table, primary key and
        /// foreign key list as JSON text, and the three permissions insert, update and delete, all
        /// set to True.
        /// </summary>
        public override PrireNor GetMetadata( )
        {
            PrireNor metadata = new PrireNor();
            metadata.Set("Name", "Language");
            metadata.Set("BT", "CountryLng");
            metadata.Set("PK", "[ \"CountryLngId\" ]");
            metadata.Set("FKList", "[ { \"FK\":[ \"CountryId\" ],\"FKMap\":[  ] } ]");
            metadata.Set("AllowInsert", "True");
            metadata.Set("AllowUpdate", "True");
            metadata.Set("AllowDelete", "True");
            return metadata ;
        }

        /// <summary>
        /// With includeState false, the five state properties are hidden through attribute
        /// overrides, so the XML carries only CountryLngId and CountryNameLng. The root name comes
        /// from the XmlRoot attribute; the name argument is not used.
        /// </summary>
        public override string ToXml( bool includeHeader ,
                                      bool includeState ,
                                      string name ,
                                      string sNameSpace )
        {
            System.Xml.Serialization.XmlSerializer ser ;
            if ( ! includeState )
            {
                System.Xml.Serialization.XmlAttributeOverrides xover2 = new System.Xml.Serialization.XmlAttributeOverrides();
                System.Xml.Serialization.XmlAttributes xAtt2 = new System.Xml.Serialization.XmlAttributes();
                                xAtt2.XmlIgnore = true;
                xover2.Add(this.GetType(), "gxTpr_Mode", xAtt2);
                xover2.Add(this.GetType(), "gxTpr_Modified", xAtt2);
                xover2.Add(this.GetType(), "gxTpr_Initialized", xAtt2);
                xover2.Add(this.GetType(), "gxTpr_Countrylngid_Z", xAtt2);
                xover2.Add(this.GetType(), "gxTpr_Countrynamelng_Z", xAtt2);
                ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), xover2, new Type[] {}, null, sNameSpace);
            }
            else
            {
                ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
            }
            System.IO.StreamReader sreader ;
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // includeHeader is inverted into OmitXmlDeclaration, so true keeps the XML declaration
            // at the top.
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
            System.Xml.Serialization.XmlSerializerNamespaces nmspace = new System.Xml.Serialization.XmlSerializerNamespaces();
            // Mapping the empty prefix to sNameSpace makes it the default namespace instead of
            // letting the serializer invent a prefix.
            nmspace.Add("",sNameSpace);
            ser.Serialize(writer, this, nmspace);
            // The stream position sits at the end after writing; rewinding lets the reader return
            // the whole document.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            sreader = new System.IO.StreamReader(stream);
            string serStr = sreader.ReadToEnd() ;
            stream.Close();

            return serStr;
        }

        /// <summary>
        /// Blank or whitespace-only input returns early and leaves every field as it was. Otherwise
        /// a temporary object is deserialized and its values are copied in through the properties.
        /// </summary>
        public override void FromXml( string s ,
                                     string name )
        {
            if ( s.Trim().Length == 0 )
            {
                return;
            }
            SdtCountry_Language obj;

            // Deserialises with the fixed namespace jalnora.security. The name argument plays no
            // part.
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
            System.IO.StringReader sreader = new System.IO.StringReader(s);
            obj = (SdtCountry_Language)ser.Deserialize(sreader);
            sreader.Close();

            // The copy order matters for Modified: it is copied from the input, but the
            // Initialized and both _Z setters run after it and each sets it to 1, so Modified
            // always ends as 1 here.
            this.gxTpr_Countrylngid = obj.gxTpr_Countrylngid ;
            this.gxTpr_Countrynamelng = obj.gxTpr_Countrynamelng ;
            this.gxTpr_Mode = obj.gxTpr_Mode ;
            this.gxTpr_Modified = obj.gxTpr_Modified ;
            this.gxTpr_Initialized = obj.gxTpr_Initialized ;
            this.gxTpr_Countrylngid_Z = obj.gxTpr_Countrylngid_Z ;
            this.gxTpr_Countrynamelng_Z = obj.gxTpr_Countrynamelng_Z ;
        }

        /// <summary>
        /// Reads child elements until the closing tag of the element it started on. A
        /// self-contained element (IsSimple not 0) is not entered and 1 is returned. An
        /// unrecognised child stops the loop with a negative status.
        /// </summary>
        public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                       string sName )
        {
            short status = 1;
            sTagName = oReader.Name ;
            if ( oReader.IsSimple == 0 )
            {
                status = oReader.Read();
                nOutParmCount = 0 ;
                // The loop runs while the reader is not on the end of the starting tag (a
                // different name, or node type 1 with the same name) and the last Read succeeded.
                while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( status > 0 ) )
                {
                    // readOk is cleared on each pass. Each matching branch reads the value and
                    // advances the reader, so the next if tests the following node, and one pass
                    // can consume several known elements in the order listed.
                    readOk = 0 ;
                    if ( StringUtil.StrCmp2(oReader.LocalName, "CountryLngId") )
                    {
                        gxTv_SdtCountry_Language_Countrylngid = oReader.Value;
                        if ( status > 0 )
                        {
                            readOk = 1 ;
                        }
                        status = oReader.Read();
                    }
                    if ( StringUtil.StrCmp2(oReader.LocalName, "CountryNameLng") )
                    {
                        gxTv_SdtCountry_Language_Countrynamelng = oReader.Value;
                        if ( status > 0 )
                        {
                            readOk = 1 ;
                        }
                        status = oReader.Read();
                    }
                    if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
                    {
                        gxTv_SdtCountry_Language_Mode = oReader.Value;
                        if ( status > 0 )
                        {
                            readOk = 1 ;
                        }
                        status = oReader.Read();
                    }
                    if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
                    {
                        // The text is parsed with "." as the decimal separator and cast to short,
                        // so a value such as "1" sets the flag to 1.
                        gxTv_SdtCountry_Language_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
                        if ( status > 0 )
                        {
                            readOk = 1 ;
                        }
                        status = oReader.Read();
                    }
                    if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
                    {
                        gxTv_SdtCountry_Language_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                        if ( status > 0 )
                        {
                            readOk = 1 ;
                        }
                        status = oReader.Read();
                    }
                    if ( StringUtil.StrCmp2(oReader.LocalName, "CountryLngId_Z") )
                    {
                        gxTv_SdtCountry_Language_Countrylngid_Z = oReader.Value;
                        if ( status > 0 )
                        {
                            readOk = 1 ;
                        }
                        status = oReader.Read();
                    }
                    if ( StringUtil.StrCmp2(oReader.LocalName, "CountryNameLng_Z") )
                    {
                        gxTv_SdtCountry_Language_Countrynamelng_Z = oReader.Value;
                        if ( status > 0 )
                        {
                            readOk = 1 ;
                        }
                        status = oReader.Read();
                    }
                    // Counts passes of the loop; this count becomes the error code below.
                    nOutParmCount = (short)(nOutParmCount+1);
                    if ( readOk == 0 )
                    {
                        context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
                        context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML() ;
                        // The negated pass count tells the caller where reading failed: for
                        // example, an unknown element met on the third pass makes status -3, which
                        // also ends the loop.
                        status = (short)(nOutParmCount*-1);
                    }
                }
            }
            return status ;
        }

        /// <summary>
        /// Writes with state included.
        /// </summary>
        public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                      string sName ,
                                      string sNameSpace )
        {
            writexml(oWriter, sName, sNameSpace, true);
        }

        /// <summary>
        /// Writes the record under sName, falling back to Country.Language. The id and name are
        /// always written; Mode, Modified, Initialized and the _Z values are written only when
        /// sIncludeState is true. String values are right-trimmed before writing.
        /// </summary>
        public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                      string sName ,
                                      string sNameSpace ,
                                      bool sIncludeState )
        {
            // RTrim makes a name of spaces count as empty, so it also gets the default element
            // name.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
            {
                sName = "Country.Language";
            }
            oWriter.WriteStartElement(sName);
            // A namespace prefixed with the 10-character marker "[*:nosend]" suppresses the xmlns
            // attribute on the root. The marker is then cut off. For example,
            // "[*:nosend]jalnora.security" becomes "jalnora.security", and because that matches,
            // the per-element xmlns attributes below are skipped too.
            if ( ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 ) )
            {
                oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
                sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
            }
            oWriter.WriteElement("CountryLngId", StringUtil.RTrim( gxTv_SdtCountry_Language_Countrylngid));
            // An xmlns attribute naming jalnora.security is written whenever the caller's
            // namespace differs from it. The same check repeats after each element below.
            if ( ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 ) )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("CountryNameLng", StringUtil.RTrim( gxTv_SdtCountry_Language_Countrynamelng));
            if ( ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 ) )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            if ( sIncludeState )
            {
               oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtCountry_Language_Mode));
               if ( ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 ) )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
               // The short is formatted with width 4 and no decimals, and Trim removes any
               // padding, so a flag of 1 is written as "1".
               oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCountry_Language_Modified), 4, 0)));
               if ( ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 ) )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
               oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtCountry_Language_Initialized), 4, 0)));
               if ( ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 ) )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
               oWriter.WriteElement("CountryLngId_Z", StringUtil.RTrim( gxTv_SdtCountry_Language_Countrylngid_Z));
               if ( ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 ) )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
               oWriter.WriteElement("CountryNameLng_Z", StringUtil.RTrim( gxTv_SdtCountry_Language_Countrynamelng_Z));
               if ( ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 ) )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteEndElement();
        }

        /// <summary>
        /// Serializes with state included.
        /// </summary>
        public override void ToJSON( )
        {
            ToJSON( true) ;
            return  ;
        }

        /// <summary>
        /// Unlike writexml, string values go to AddObjectProperty untrimmed; the state fields
        /// follow only when includeState is true.
        /// </summary>
        public override void ToJSON( bool includeState )
        {
            AddObjectProperty("CountryLngId", gxTv_SdtCountry_Language_Countrylngid, false);
            AddObjectProperty("CountryNameLng", gxTv_SdtCountry_Language_Countrynamelng, false);

            if ( includeState )
            {
               AddObjectProperty("Mode", gxTv_SdtCountry_Language_Mode, false);
               AddObjectProperty("Modified", gxTv_SdtCountry_Language_Modified, false);
               AddObjectProperty("Initialized", gxTv_SdtCountry_Language_Initialized, false);
               AddObjectProperty("CountryLngId_Z", gxTv_SdtCountry_Language_Countrylngid_Z, false);
               AddObjectProperty("CountryNameLng_Z", gxTv_SdtCountry_Language_Countrynamelng_Z, false);
            }
            return  ;
        }

        /// <summary>
        /// Each write sets Modified to 1, even when the new value equals the old one.
        /// </summary>
        [  XmlElement(ElementName="CountryLngId")]
        [  SoapElement(ElementName="CountryLngId" )]
        public string gxTpr_Countrylngid
        {
            get {
                return gxTv_SdtCountry_Language_Countrylngid ;
            }

            set {
                gxTv_SdtCountry_Language_Countrylngid = (string)(value);
                gxTv_SdtCountry_Language_Modified = 1;
            }

        }

        [  XmlElement(ElementName="CountryNameLng")]
        [  SoapElement(ElementName="CountryNameLng" )]
        public string gxTpr_Countrynamelng
        {
            get {
                return gxTv_SdtCountry_Language_Countrynamelng ;
            }

            set {
                gxTv_SdtCountry_Language_Countrynamelng = (string)(value);
                gxTv_SdtCountry_Language_Modified = 1;
            }

        }

        /// <summary>
        /// Unlike the data properties, writing Mode leaves Modified untouched.
        /// </summary>
        [  XmlElement(ElementName="Mode")]
        [  SoapElement(ElementName="Mode" )]
        public string gxTpr_Mode
        {
            get {
                return gxTv_SdtCountry_Language_Mode ;
            }

            set {
                gxTv_SdtCountry_Language_Mode = (string)(value);
            }

        }

        /// <summary>
        /// Resets Mode to empty text; the matching IsNull always reports false, so callers cannot
        /// tell a cleared value from an empty one.
        /// </summary>
        public void gxTv_SdtCountry_Language_Mode_SetNull( )
        {
            gxTv_SdtCountry_Language_Mode = "";
            return  ;
        }

        public bool gxTv_SdtCountry_Language_Mode_IsNull( )
        {
            return false ;
        }

        /// <summary>
        /// The setter stores the value directly, so callers can clear the flag back to 0 after data
        /// setters have raised it.
        /// </summary>
        [  XmlElement(ElementName="Modified")]
        [  SoapElement(ElementName="Modified" )]
        public short gxTpr_Modified
        {
            get {
                return gxTv_SdtCountry_Language_Modified ;
            }

            set {
                gxTv_SdtCountry_Language_Modified = (short)(value);
            }

        }

        public void gxTv_SdtCountry_Language_Modified_SetNull( )
        {
            gxTv_SdtCountry_Language_Modified = 0;
            return  ;
        }

        public bool gxTv_SdtCountry_Language_Modified_IsNull( )
        {
            return false ;
        }

        /// <summary>
        /// Writing Initialized also raises Modified to 1.
        /// </summary>
        [  XmlElement(ElementName="Initialized")]
        [  SoapElement(ElementName="Initialized" )]
        public short gxTpr_Initialized
        {
            get {
                return gxTv_SdtCountry_Language_Initialized ;
            }

            set {
                gxTv_SdtCountry_Language_Initialized = (short)(value);
                gxTv_SdtCountry_Language_Modified = 1;
            }

        }

        public void gxTv_SdtCountry_Language_Initialized_SetNull( )
        {
            gxTv_SdtCountry_Language_Initialized = 0;
            return  ;
        }

        public bool gxTv_SdtCountry_Language_Initialized_IsNull( )
        {
            return false ;
        }

        /// <summary>
        /// The _Z values are copies kept beside the current values; setting one raises Modified
        /// just like the data fields.
        /// </summary>
        [  XmlElement(ElementName="CountryLngId_Z")]
        [  SoapElement(ElementName="CountryLngId_Z" )]
        public string gxTpr_Countrylngid_Z
        {
            get {
                return gxTv_SdtCountry_Language_Countrylngid_Z ;
            }

            set {
                gxTv_SdtCountry_Language_Countrylngid_Z = (string)(value);
                gxTv_SdtCountry_Language_Modified = 1;
            }

        }

        public void gxTv_SdtCountry_Language_Countrylngid_Z_SetNull( )
        {
            gxTv_SdtCountry_Language_Countrylngid_Z = "";
            return  ;
        }

        public bool gxTv_SdtCountry_Language_Countrylngid_Z_IsNull( )
        {
            return false ;
        }

        [  XmlElement(ElementName="CountryNameLng_Z")]
        [  SoapElement(ElementName="CountryNameLng_Z" )]
        public string gxTpr_Countrynamelng_Z
        {
            get {
                return gxTv_SdtCountry_Language_Countrynamelng_Z ;
            }

            set {
                gxTv_SdtCountry_Language_Countrynamelng_Z = (string)(value);
                gxTv_SdtCountry_Language_Modified = 1;
            }

        }

        public void gxTv_SdtCountry_Language_Countrynamelng_Z_SetNull( )
        {
            gxTv_SdtCountry_Language_Countrynamelng_Z = "";
            return  ;
        }

        public bool gxTv_SdtCountry_Language_Countrynamelng_Z_IsNull( )
        {
            return false ;
        }

        /// <summary>
        /// Resets the five strings and sTagName to empty; Modified and Initialized are left as they
        /// are.
        /// </summary>
        public void initialize( )
        {
            gxTv_SdtCountry_Language_Countrylngid = "";
            gxTv_SdtCountry_Language_Countrynamelng = "";
            gxTv_SdtCountry_Language_Mode = "";
            gxTv_SdtCountry_Language_Countrylngid_Z = "";
            gxTv_SdtCountry_Language_Countrynamelng_Z = "";

            sTagName = "";
        }

        /// <summary>
        /// 0 until a data or _Z setter runs; those setters set it to 1.
        /// </summary>
        private short gxTv_SdtCountry_Language_Modified ;
        private short gxTv_SdtCountry_Language_Initialized ;
        private string sTagName;
        /// <summary>
        /// readOk and nOutParmCount are scratch values for one readxml call: the first marks
        /// whether the current pass matched an element, the second counts passes.
        /// </summary>
        private short readOk;
        private short nOutParmCount ;
        private string gxTv_SdtCountry_Language_Countrylngid ;
        private string gxTv_SdtCountry_Language_Countrynamelng ;
        private string gxTv_SdtCountry_Language_Mode ;
        private string gxTv_SdtCountry_Language_Countrylngid_Z ;
        private string gxTv_SdtCountry_Language_Countrynamelng_Z ;
        System.Reflection.Assembly constructorCallingAssembly;
    }

    /// <summary>
    /// Wraps a language record for data-contract serialization, exposing just the id and name;
    /// writes go through the record's setters, so they mark it as modified.
    /// </summary>
    [DataContract(Name = @"Country.Language", Namespace = "jalnora.security")]
    public class SdtCountry_Language_RESTInterface : GxGenericCollectionItem<SdtCountry_Language>, System.Web.SessionState.IRequiresSessionState
    {
        public SdtCountry_Language_RESTInterface( ) : base()
        {
        }

        public SdtCountry_Language_RESTInterface( SdtCountry_Language psdt ) : base(psdt)
        {
        }

        [DataMember(Name = "CountryLngId", Order = 0)]
        [GxSeudo()]
        public  string gxTpr_Countrylngid
        {
            get {
                // Trailing spaces are removed on output; values coming in are stored as given.
                return StringUtil.RTrim( sdt.gxTpr_Countrylngid) ;
            }

            set {
                sdt.gxTpr_Countrylngid = (string)(value);
            }

        }

        [DataMember(Name = "CountryNameLng", Order = 1)]
        [GxSeudo()]
        public  string gxTpr_Countrynamelng
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Countrynamelng) ;
            }

            set {
                sdt.gxTpr_Countrynamelng = (string)(value);
            }

        }

        #region Wrapper methods
        /// <summary>
        /// Typed view of the base class's Sdt; the cast assumes the stored object is a language
        /// record.
        /// </summary>
        public SdtCountry_Language sdt
        {
            get {
                return ( SdtCountry_Language )Sdt ;
            }

            set {
                Sdt = value;
            }

        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so without this hook sdt would be null
        /// when the property setters write through it during deserialization.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtCountry_Language() ;
            }

        }

        #endregion
    }

    /// <summary>
    /// Wraps a country record for data-contract serialization in a fixed member order, converting
    /// dates to text and exposing the language entries as a collection of the wrapper above.
    /// </summary>
    [DataContract(Name = @"Country", Namespace = "jalnora.security")]
    public class SdtCountry_RESTInterface : GxGenericCollectionItem<SdtCountry>, System.Web.SessionState.IRequiresSessionState
    {
        public SdtCountry_RESTInterface( ) : base()
        {
        }

        public SdtCountry_RESTInterface( SdtCountry psdt ) : base(psdt)
        {
        }

        #region Json
		[GxSeudo()]
        [DataMember(Name = "CountryId", Order = 0)]
        public  string gxTpr_Countryid
        {
            get {
                // Id, name and ISO code are right-trimmed on output; the user fields below are
                // returned untrimmed.
                return StringUtil.RTrim( sdt.gxTpr_Countryid) ;
            }

            set {
                sdt.gxTpr_Countryid = (string)(value);
            }

        }
		[GxSeudo()]
        [DataMember(Name = "CountryName", Order = 1)]
        public  string gxTpr_Countryname
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Countryname) ;
            }

            set {
                sdt.gxTpr_Countryname = (string)(value);
            }

        }

        [DataMember(Name = "Country_iso_3", Order = 2)]
        [GxSeudo()]
        public  string gxTpr_Country_iso_3
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Country_iso_3) ;
            }

            set {
                sdt.gxTpr_Country_iso_3 = (string)(value);
            }

        }

        /// <summary>
        /// The getter builds a new wrapper collection over the country's own language collection on
        /// each read. The setter does not replace that collection; it passes it to LoadCollection
        /// on the incoming value.
        /// </summary>
        [DataMember(Name = "Lng", Order = 3)]
        public GxGenericCollection<SdtCountry_Language_RESTInterface> gxTpr_Lng
        {
            get {
                return new GxGenericCollection<SdtCountry_Language_RESTInterface>(sdt.gxTpr_Lng) ;
            }

            set {
                value.LoadCollection(sdt.gxTpr_Lng);
            }

        }

        /// <summary>
        /// Dates travel as text: TToC2 formats the stored date-time on output and CToT2 parses
        /// incoming text back into it.
        /// </summary>
        [DataMember(Name = "CountryCreDate", Order = 4)]
        [GxSeudo()]
        public  string gxTpr_Countrycredate
        {
            get {
                return DateTimeUtil.TToC2( sdt.gxTpr_Countrycredate) ;
            }

            set {
                sdt.gxTpr_Countrycredate = DateTimeUtil.CToT2( value);
            }

        }

        [DataMember(Name = "CountryCreUser", Order = 5)]
        [GxSeudo()]
        public  string gxTpr_Countrycreuser
        {
            get {
                return sdt.gxTpr_Countrycreuser ;
            }

            set {
                sdt.gxTpr_Countrycreuser = (string)(value);
            }

        }
		[GxSeudo()]
        [DataMember(Name = "CountryUpdDate", Order = 6)]
        public  string gxTpr_Countryupddate
        {
            get {
                return DateTimeUtil.TToC2( sdt.gxTpr_Countryupddate) ;
            }

            set {
                sdt.gxTpr_Countryupddate = DateTimeUtil.CToT2( value);
            }

        }
		[GxSeudo()]
        [DataMember(Name = "CountryUpdUser", Order = 7)]
        public  string gxTpr_Countryupduser
        {
            get {
                return sdt.gxTpr_Countryupduser ;
            }

            set {
                sdt.gxTpr_Countryupduser = (string)(value);
            }

        }
        #endregion

        #region Wrapper methods
        public SdtCountry sdt
        {
            get {
                return ( SdtCountry )Sdt ;
            }

            set {
                Sdt = value;
            }

        }

        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtCountry() ;
            }

        }

        /// <summary>
        /// Cache for the Hash member; it stays unset until first read or until a value is assigned.
        /// </summary>
        private string md5Hash;

        /// <summary>
        /// Order 22 places the hash after the data members. The getter computes it through getHash
        /// when StrCmp finds it equal to null and keeps the result, so later reads return the
        /// cached text even if the wrapped record changes; a value set by deserialization is
        /// returned as given.
        /// </summary>
        [DataMember(Name = "gx_md5_hash", Order = 22)]
        public string Hash
        {
            get {
                if (StringUtil.StrCmp(md5Hash, null) == 0 )
                {
                    md5Hash = (this).getHash();
                }
                return md5Hash;
            }

            set {
                md5Hash = value;
            }

        }
        #endregion
    }
}
