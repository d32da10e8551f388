/*
 * Holds a total and a list of role entries, each with an id, a name and a description, and maps
 * them to XML, JSON and a REST data contract. The container and the item type each offer two XML
 * routes: XmlSerializer through ToXml and FromXml, and hand-written readxml and writexml through
 * the GeneXus reader and writer. The REST wrapper classes hold a container or item in the base Sdt
 * slot. They expose its fields as DataContract members, turning numbers into strings or nullable
 * ints and trimming text. During DataContract deserialization, checkSdt supplies an empty object
 * before any member setter runs, so the wrappers always have something to write into.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;

namespace GXflow.Programs
{
    /// <summary>
    /// These attributes fix the root WFRoleData in namespace GXflow for XmlSerializer, and
    /// XmlInclude registers the item type used in Items.
    /// </summary>
    [XmlRoot(ElementName = "WFRoleData")]
    [XmlType(TypeName = "WFRoleData", Namespace = "GXflow")]
    [XmlInclude(typeof(SdtWFRoleData_Item))]
    [Serializable]
    [XmlSerializerFormat]
    public class SdtWFRoleData : GxUserType
    {
        /// <summary>
        /// XmlSerializer needs this constructor; it does not assign context, so later lazily
        /// created collections get whatever the base type holds there.
        /// </summary>
        public SdtWFRoleData()
        {
            /* Constructor for serialization */
            gxTv_SdtWFRoleData_Total = 0;

            gxTv_SdtWFRoleData_Items = null;
        }

        /// <summary>
        /// Stores the context used for new collections and for SOAP error text, then runs
        /// initialize.
        /// </summary>
        public SdtWFRoleData(IGxContext context)
        {
            this.context = context;
            initialize();
        }
        private static Hashtable mapper;

        /// <summary>
        /// Lookups go to a static table created empty on first call and shared by all instances;
        /// absent keys return null.
        /// </summary>
        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
            }
            return (string)mapper[value];
        }

        /// <summary>
        /// Serializes to a memory stream and reads the text back. The empty-prefix mapping makes
        /// sNameSpace the default namespace, and includeHeader false drops the XML declaration.
        /// </summary>
        public override string ToXml(Boolean includeHeader, Boolean includeState, string name, string sNameSpace)
        {
            string s;
            XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
            MemoryStream stream = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = !includeHeader };
            XmlWriter writer = XmlWriter.Create(stream, settings);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, sNameSpace);
            serializer.Serialize(writer, this, ns);
            // The stream must be rewound after writing, or ReadToEnd starts at the end and returns
            // nothing.
            stream.Seek(0, SeekOrigin.Begin);
            StreamReader streamReader = new StreamReader(stream);
            s = streamReader.ReadToEnd();
            stream.Close();
            return s;
        }

        /// <summary>
        /// Whitespace-only input is ignored. Otherwise a new instance is deserialized with GXflow
        /// as default namespace, and its fields are copied here; the Items reference is replaced,
        /// not merged.
        /// </summary>
        public override void FromXml(string s, string name)
        {
            if (s.Trim().Length == 0) return;
            XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
            StringReader sr = new StringReader(s);
            SdtWFRoleData sdt;
            sdt = (SdtWFRoleData)(serializer.Deserialize(sr));
            sr.Close();
            this.gxTpr_Total = sdt.gxTpr_Total;
            this.gxTpr_Items = sdt.gxTpr_Items;
        }

        /// <summary>
        /// Returns 1 on success. For a non-empty element it reads children until the end tag named
        /// like the opening tag, or until a read or parse error makes the code non-positive.
        /// </summary>
        public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
        {
            short GXSoapError = 1;

            sTagName = oReader.Name;
            if (oReader.IsSimple == 0)
            {
                GXSoapError = oReader.Read();
                nOutParmCount = 0;
                // NodeType 1 marks a start tag, so a nested start tag with the outer name keeps
                // the loop going; only the matching end tag stops it.
                while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0))
                {
                    readOk = 0;
                    if (StringUtil.StrCmp2(oReader.LocalName, "Total"))
                    {
                        // Parsed with "." as decimal separator and truncated to long.
                        gxTv_SdtWFRoleData_Total = (long)(NumberUtil.Val(oReader.Value, "."));
                        if (GXSoapError > 0)
                        {
                            readOk = 1;
                        }
                        GXSoapError = oReader.Read();
                    }
                    // This is checked in the same pass as Total, so adjacent Total and Items
                    // children are both consumed in one iteration.
                    if (StringUtil.StrCmp2(oReader.LocalName, "Items"))
                    {
                        if (gxTv_SdtWFRoleData_Items == null)
                        {
                            gxTv_SdtWFRoleData_Items = new GxObjectCollection(context, "WFRoleData.Item", "GXflow", "SdtWFRoleData_Item", "GXflow.Programs");
                        }

                        // An empty <Items/> leaves the freshly created collection empty instead of
                        // reading entries.
                        if (oReader.IsSimple == 0)
                        {
                            GXSoapError = gxTv_SdtWFRoleData_Items.readxmlcollection(oReader, "Items", "Item");
                        }
                        if (GXSoapError > 0)
                        {
                            readOk = 1;
                        }
                        GXSoapError = oReader.Read();
                    }
                    nOutParmCount = (short)(nOutParmCount + 1);
                    // No recognised child in this pass: the raw XML is appended to the context
                    // error message and the code becomes minus the pass count. For example, on the
                    // second pass it becomes -2, which ends the loop.
                    if (readOk == 0)
                    {
                        context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
                        context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                        GXSoapError = (short)(nOutParmCount * -1);
                    }
                }
            }
            return GXSoapError;
        }

        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
        {
            writexml(oWriter, sName, sNameSpace, true);
        }
        /// <summary>
        /// An empty name or namespace falls back to WFRoleData and GXflow.
        /// </summary>
        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
        {
            if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
            {
                sName = "WFRoleData";
            }
            if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
            {
                sNameSpace = "GXflow";
            }
            oWriter.WriteStartElement(sName);

            // The [*:nosend] prefix is 10 characters; when present, no xmlns is written and the
            // prefix is cut off, so "[*:nosend]GXflow" becomes "GXflow".
            if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
            {
                oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
                sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
            }
            // Total is written as an integer of up to 10 digits, trimmed of padding.
            oWriter.WriteElement("Total", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtWFRoleData_Total), 10, 0)));
            // When the parent namespace is not GXflow, an xmlns attribute with GXflow is written
            // after Total.
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
            {
                oWriter.WriteAttribute("xmlns", "GXflow");
            }
            if (gxTv_SdtWFRoleData_Items != null)
            {
                string sNameSpace1;
                // When GXflow is already declared by this element, the collection receives the
                // nosend marker and skips redeclaring it.
                if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
                {
                    sNameSpace1 = "[*:nosend]GXflow";
                }
                else
                {
                    sNameSpace1 = "GXflow";
                }
                gxTv_SdtWFRoleData_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
            }
            oWriter.WriteEndElement();
        }

        public override void ToJSON()
        {
            ToJSON(true);
            return;
        }

        /// <summary>
        /// Items is added only when non-null; Total always appears.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("Total", gxTv_SdtWFRoleData_Total, false);


            if (gxTv_SdtWFRoleData_Items != null)
            {
                AddObjectProperty("Items", gxTv_SdtWFRoleData_Items, false);
            }
            return;
        }
        [SoapElement(ElementName = "Total")]
        [XmlElement(ElementName = "Total")]
        public long gxTpr_Total
        {
            get
            {
                return gxTv_SdtWFRoleData_Total;
            }

            set
            {
                gxTv_SdtWFRoleData_Total = value;
            }
        }

        /// <summary>
        /// The two item mappings let XmlSerializer read entries tagged either Item or
        /// WFRoleData.Item; the latter goes to the empty compatibility subclass.
        /// </summary>
        [SoapElement(ElementName = "Items")]
        [XmlArray(ElementName = "Items")]
        [XmlArrayItem(ElementName = "Item", Type = typeof(SdtWFRoleData_Item), IsNullable = false)]
        [XmlArrayItem(ElementName = "WFRoleData.Item", Type = typeof(gxTv_SdtWFRoleData_Items_SdtWFRoleData_Item_80compatibility), IsNullable = false)]
        public GxObjectCollection gxTpr_Items_GxObjectCollection
        {
            get
            {
                if (gxTv_SdtWFRoleData_Items == null)
                {
                    gxTv_SdtWFRoleData_Items = new GxObjectCollection(context, "WFRoleData.Item", "GXflow", "SdtWFRoleData_Item", "GXflow.Programs");
                }
                // The explicit cast throws InvalidCastException if the field holds another
                // IGxCollection implementation.
                return (GxObjectCollection)gxTv_SdtWFRoleData_Items;
            }

            set
            {
                if (gxTv_SdtWFRoleData_Items == null)
                {
                    gxTv_SdtWFRoleData_Items = new GxObjectCollection(context, "WFRoleData.Item", "GXflow", "SdtWFRoleData_Item", "GXflow.Programs");
                }
                gxTv_SdtWFRoleData_Items = value;
            }
        }
        /// <summary>
        /// Excluded from XmlSerializer so the collection is serialized only through the property
        /// above. The getter never yields null, but the setter stores null as given.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]

        public IGxCollection gxTpr_Items
        {
            get
            {
                if (gxTv_SdtWFRoleData_Items == null)
                {
                    gxTv_SdtWFRoleData_Items = new GxObjectCollection(context, "WFRoleData.Item", "GXflow", "SdtWFRoleData_Item", "GXflow.Programs");
                }
                return gxTv_SdtWFRoleData_Items;
            }
            set
            {
                gxTv_SdtWFRoleData_Items = value;
            }
        }
        /// <summary>
        /// An empty subclass whose only role is to receive entries tagged WFRoleData.Item.
        /// </summary>
        public class gxTv_SdtWFRoleData_Items_SdtWFRoleData_Item_80compatibility : SdtWFRoleData_Item
        { }

        /// <summary>
        /// After this call writexml and ToJSON skip Items until a getter creates an empty
        /// collection again.
        /// </summary>
        public void gxTv_SdtWFRoleData_Items_SetNull()
        {
            gxTv_SdtWFRoleData_Items = null;
        }
        public bool gxTv_SdtWFRoleData_Items_IsNull()
        {
            if (gxTv_SdtWFRoleData_Items == null)
            {
                return true;
            }
            return false;
        }
        public void initialize()
        {
            sTagName = "";
            return;
        }
        #region Generated Declarations
        /// <summary>
        /// readOk and nOutParmCount are working state for one readxml call; sTagName is the tag it
        /// waits to see closed.
        /// </summary>
        protected short readOk;
        protected short nOutParmCount;
        protected long gxTv_SdtWFRoleData_Total;
        [ObjectCollection(ItemType = typeof(SdtWFRoleData_Item))]
        protected IGxCollection gxTv_SdtWFRoleData_Items = null;
        protected string sTagName;
        #endregion
    }
    /// <summary>
    /// A single role entry, serialized as element WFRoleData.Item in namespace GXflow, with
    /// children id, name and description.
    /// </summary>
    [XmlRoot(ElementName = "WFRoleData.Item")]
    [XmlType(TypeName = "WFRoleData.Item", Namespace = "GXflow")]
    [Serializable]
    [XmlSerializerFormat]

    public class SdtWFRoleData_Item : GxUserType
    {
        /// <summary>
        /// Starts with id 0 and empty texts so XmlSerializer and the getters never see null strings
        /// from construction.
        /// </summary>
        public SdtWFRoleData_Item()
        {
            /* Constructor for serialization */
            gxTv_SdtWFRoleData_Item_Id = 0;
            gxTv_SdtWFRoleData_Item_Name = "";
            gxTv_SdtWFRoleData_Item_Description = "";

        }

        /// <summary>
        /// Stores the context for SOAP error messages and runs initialize, which sets both texts to
        /// empty; id stays 0 by default.
        /// </summary>
        public SdtWFRoleData_Item(IGxContext context)
        {
            this.context = context;
            initialize();
        }
        private static Hashtable mapper;

        /// <summary>
        /// Shared static table, created empty on first use; lookups of absent keys return null.
        /// </summary>
        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
            }
            return (string)mapper[value];
        }

        /// <summary>
        /// Same serializer route as the container: memory stream, sNameSpace as unprefixed default
        /// namespace, declaration only when includeHeader is true.
        /// </summary>
        public override string ToXml(Boolean includeHeader, Boolean includeState, string name, string sNameSpace)
        {
            string s;
            XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
            MemoryStream stream = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = !includeHeader };
            XmlWriter writer = XmlWriter.Create(stream, settings);
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, sNameSpace);
            serializer.Serialize(writer, this, ns);
            // Rewinding is required before reading back, or the result would be empty.
            stream.Seek(0, SeekOrigin.Begin);
            StreamReader streamReader = new StreamReader(stream);
            s = streamReader.ReadToEnd();
            stream.Close();
            return s;
        }

        /// <summary>
        /// Blank input is ignored; otherwise id, name and description are copied from a freshly
        /// deserialized instance.
        /// </summary>
        public override void FromXml(string s, string name)
        {
            if (s.Trim().Length == 0) return;
            XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
            StringReader sr = new StringReader(s);
            SdtWFRoleData_Item sdt;
            sdt = (SdtWFRoleData_Item)(serializer.Deserialize(sr));
            sr.Close();
            this.gxTpr_Id = sdt.gxTpr_Id;
            this.gxTpr_Name = sdt.gxTpr_Name;
            this.gxTpr_Description = sdt.gxTpr_Description;
        }

        /// <summary>
        /// Matches the lowercase child names id, name and description. Any other child records an
        /// error and returns minus the number of passes made.
        /// </summary>
        public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
        {
            short GXSoapError = 1;

            sTagName = oReader.Name;
            if (oReader.IsSimple == 0)
            {
                GXSoapError = oReader.Read();
                nOutParmCount = 0;
                // Start tags (NodeType 1) with the outer name keep the loop alive; only the
                // closing tag ends it.
                while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0))
                {
                    readOk = 0;
                    if (StringUtil.StrCmp2(oReader.LocalName, "id"))
                    {
                        // Parsed with "." as decimal separator and cast to int, so "7.5" becomes
                        // 7.
                        gxTv_SdtWFRoleData_Item_Id = (int)(NumberUtil.Val(oReader.Value, "."));
                        if (GXSoapError > 0)
                        {
                            readOk = 1;
                        }
                        GXSoapError = oReader.Read();
                    }
                    if (StringUtil.StrCmp2(oReader.LocalName, "name"))
                    {
                        // Text is stored as read, including any trailing spaces; those are trimmed
                        // only on output.
                        gxTv_SdtWFRoleData_Item_Name = oReader.Value;
                        if (GXSoapError > 0)
                        {
                            readOk = 1;
                        }
                        GXSoapError = oReader.Read();
                    }
                    if (StringUtil.StrCmp2(oReader.LocalName, "description"))
                    {
                        gxTv_SdtWFRoleData_Item_Description = oReader.Value;
                        if (GXSoapError > 0)
                        {
                            readOk = 1;
                        }
                        GXSoapError = oReader.Read();
                    }
                    nOutParmCount = (short)(nOutParmCount + 1);
                    // Reached when none of the three names matched in this pass; the raw XML goes
                    // into the error text and the code turns negative.
                    if (readOk == 0)
                    {
                        context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
                        context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                        GXSoapError = (short)(nOutParmCount * -1);
                    }
                }
            }
            return GXSoapError;
        }

        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
        {
            writexml(oWriter, sName, sNameSpace, true);
        }
        /// <summary>
        /// Only the element name falls back to WFRoleData.Item. The namespace is used as passed,
        /// with the same 10-character [*:nosend] handling as the container.
        /// </summary>
        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
        {
            if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
            {
                sName = "WFRoleData.Item";
            }

            oWriter.WriteStartElement(sName);

            if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
            {
                oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
                sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
            }
            // The id is formatted with up to 6 digits and trimmed.
            oWriter.WriteElement("id", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtWFRoleData_Item_Id), 6, 0)));
            // After each child, an xmlns with GXflow is written when the element namespace is not
            // GXflow.
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
            {
                oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // Trailing spaces are removed from name and description when written.
            oWriter.WriteElement("name", StringUtil.RTrim(gxTv_SdtWFRoleData_Item_Name));
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
            {
                oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("description", StringUtil.RTrim(gxTv_SdtWFRoleData_Item_Description));
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
            {
                oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteEndElement();
        }

        public override void ToJSON()
        {
            ToJSON(true);
            return;
        }

        /// <summary>
        /// All three fields are always emitted, under the same lowercase names as in XML.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("id", gxTv_SdtWFRoleData_Item_Id, false);


            AddObjectProperty("name", gxTv_SdtWFRoleData_Item_Name, false);


            AddObjectProperty("description", gxTv_SdtWFRoleData_Item_Description, false);
            return;
        }
        /// <summary>
        /// These attributes give the serializer the lowercase element names that readxml and
        /// writexml also use.
        /// </summary>
        [SoapElement(ElementName = "id")]
        [XmlElement(ElementName = "id")]
        public int gxTpr_Id
        {
            get
            {
                return gxTv_SdtWFRoleData_Item_Id;
            }

            set
            {
                gxTv_SdtWFRoleData_Item_Id = value;
            }
        }
        [SoapElement(ElementName = "name")]
        [XmlElement(ElementName = "name")]
        public string gxTpr_Name
        {
            get
            {
                return gxTv_SdtWFRoleData_Item_Name;
            }

            set
            {
                gxTv_SdtWFRoleData_Item_Name = value;
            }
        }
        [SoapElement(ElementName = "description")]
        [XmlElement(ElementName = "description")]
        public string gxTpr_Description
        {
            get
            {
                return gxTv_SdtWFRoleData_Item_Description;
            }

            set
            {
                gxTv_SdtWFRoleData_Item_Description = value;
            }
        }
        /// <summary>
        /// Resets both texts to empty and clears the tag name; it is called only from the context
        /// constructor.
        /// </summary>
        public void initialize()
        {
            gxTv_SdtWFRoleData_Item_Name = "";
            gxTv_SdtWFRoleData_Item_Description = "";
            sTagName = "";
            return;
        }
        #region Generated Declarations
        /// <summary>
        /// Working state for readxml, plus the three stored values.
        /// </summary>
        protected short readOk;
        protected short nOutParmCount;
        protected int gxTv_SdtWFRoleData_Item_Id;
        protected string gxTv_SdtWFRoleData_Item_Name;
        protected string gxTv_SdtWFRoleData_Item_Description;
        protected string sTagName;
        #endregion


    }

    #region Rest interface
    /// <summary>
    /// Data contract view of a role container for REST. Member values are read from and written to
    /// the wrapped object returned by sdt.
    /// </summary>
    [DataContract(Name = @"WFRoleData", Namespace = "GXflow")]
    public class SdtWFRoleData_RESTInterface : GxGenericCollectionItem<SdtWFRoleData>, System.Web.SessionState.IRequiresSessionState
    {
        public SdtWFRoleData_RESTInterface() : base()
        {
        }

        /// <summary>
        /// Wraps an existing container; the base class holds it in Sdt.
        /// </summary>
        public SdtWFRoleData_RESTInterface(SdtWFRoleData psdt) : base(psdt)
        {
        }
        #region Rest Properties
        [DataMember(Name = @"Total", Order = 0)]
        public String gxTpr_Total
        {
            get {
                // Returned as a string: formatted in up to 10 digits, then left-trimmed, so a
                // total of 42 becomes "42".
                return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Total), 10, 0));
            }
            set {
                // Parsed with "." as decimal separator and truncated to long, so "42.8" stores 42.
                sdt.gxTpr_Total= (long)(NumberUtil.Val(value, "."));
            }
        }

        [DataMember(Name = @"Items", Order = 1)]
        public GxGenericCollection<SdtWFRoleData_Item_RESTInterface> gxTpr_Items
        {
            get {
                // Each read builds a new generic wrapper around the container's Items, whose
                // getter creates an empty collection if none exists.
                return new GxGenericCollection<SdtWFRoleData_Item_RESTInterface>(sdt.gxTpr_Items);
            }
            set {
                // Passes the container's collection to LoadCollection on the incoming value.
                value.LoadCollection(sdt.gxTpr_Items);
            }
        }
        #endregion
        /// <summary>
        /// Typed access to the base Sdt slot; the cast fails if Sdt holds another type.
        /// </summary>
        public SdtWFRoleData sdt
        {
            get { 
                return (SdtWFRoleData)Sdt;
            }
            set { 
                Sdt = value;
            }
        }

        /// <summary>
        /// DataContract deserialization does not run constructors, so Sdt can be null here.
        /// Creating an empty container before any member setter runs lets Total and Items be
        /// assigned.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtWFRoleData() ;
            }
        }
    }
    /// <summary>
    /// Data contract view of one role entry, mapping id, name and description to the wrapped item.
    /// </summary>
    [DataContract(Name = @"WFRoleData.Item", Namespace = "GXflow")]
    public class SdtWFRoleData_Item_RESTInterface : GxGenericCollectionItem<SdtWFRoleData_Item>, System.Web.SessionState.IRequiresSessionState
    {
        public SdtWFRoleData_Item_RESTInterface() : base()
        {
        }

        public SdtWFRoleData_Item_RESTInterface(SdtWFRoleData_Item psdt) : base(psdt)
        {
        }
        #region Rest Properties
        /// <summary>
        /// Exposed as a nullable int; on write, a missing value (null) is stored as 0.
        /// </summary>
        [DataMember(Name = @"id", Order = 0)]
        public Nullable<int> gxTpr_Id
        {
            get {
                return sdt.gxTpr_Id;
            }
            set {
                sdt.gxTpr_Id = value.HasValue ? value.Value : 0;
            }
        }

        [DataMember(Name = @"name", Order = 1)]
        public String gxTpr_Name
        {
            get {
                // Trailing spaces are trimmed on read only; the setter stores the value unchanged.
                return StringUtil.RTrim(sdt.gxTpr_Name);
            }
            set {
                sdt.gxTpr_Name= value;
            }
        }

        [DataMember(Name = @"description", Order = 2)]
        public String gxTpr_Description
        {
            get {
                // Same rule as name: right-trimmed when read, stored as given.
                return StringUtil.RTrim(sdt.gxTpr_Description);
            }
            set {
                sdt.gxTpr_Description= value;
            }
        }

        #endregion

        /// <summary>
        /// Typed access to the base Sdt slot, cast to the item type.
        /// </summary>
        public SdtWFRoleData_Item sdt
        {
            get { 
                return (SdtWFRoleData_Item)Sdt;
            }
            set { 
                Sdt = value;
            }
        }

        /// <summary>
        /// Runs before members are deserialized and creates an empty item when none is attached, so
        /// the three setters have a target.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtWFRoleData_Item() ;
            }
        }
    }
    #endregion
}
