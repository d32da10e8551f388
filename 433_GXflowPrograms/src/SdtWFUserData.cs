/*
 * Holds a total count and a collection of items in the GXflow namespace, and converts them to and
 * from XML and JSON. ToXml and FromXml use the .NET XmlSerializer, which is steered by the
 * attributes on the public properties. readxml and writexml instead walk the XML by hand through
 * the GeneXus reader and writer. Both routes share the same two backing fields. Items may be null:
 * the writers then leave it out, while the property getters create an empty collection on first
 * access.
 */
using System;
using System.Collections;
using System.IO;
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
    /// These attributes fix the root element WFUserData in namespace GXflow for the XmlSerializer
    /// path, and XmlInclude registers the item type held in Items.
    /// </summary>
    [XmlRoot(ElementName = "WFUserData")]
    [XmlType(TypeName = "WFUserData", Namespace = "GXflow")]
    [XmlInclude(typeof(SdtWFUserData_Item))]
    [Serializable]
    [XmlSerializerFormat]
    public class SdtWFUserData : GxUserType
    {
        /// <summary>
        /// Parameterless constructor for XmlSerializer; it does not assign context, so a collection
        /// created later by a getter gets whatever context the base type holds.
        /// </summary>
        public SdtWFUserData()
        {
            /* Constructor for serialization */
            gxTv_SdtWFUserData_Total = 0;

            gxTv_SdtWFUserData_Items = null;
        }

        /// <summary>
        /// Stores the context that new collections and SOAP error messages use, then runs
        /// initialize.
        /// </summary>
        public SdtWFUserData(IGxContext context)
        {
            this.context = context;
            initialize();
        }
        private static Hashtable mapper;

        /// <summary>
        /// Looks up a JSON name in a static table shared by all instances and created empty on
        /// first call; a key not in the table yields null.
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
        /// Serializes into a memory stream and reads it back as text. Mapping the empty prefix to
        /// sNameSpace makes it the default namespace, so elements are written without a prefix;
        /// includeHeader false drops the XML declaration.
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
            // Without this rewind the position stays at the end of the written data and ReadToEnd
            // returns an empty string.
            stream.Seek(0, SeekOrigin.Begin);
            StreamReader streamReader = new StreamReader(stream);
            s = streamReader.ReadToEnd();
            stream.Close();
            return s;
        }

        /// <summary>
        /// Blank or whitespace-only input leaves the object unchanged. Otherwise a new instance is
        /// deserialized with GXflow as default namespace and its Total and Items are copied here;
        /// Items takes over that instance's collection object rather than merging into the current
        /// one.
        /// </summary>
        public override void FromXml(string s, string name)
        {
            if (s.Trim().Length == 0) return;
            XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
            StringReader sr = new StringReader(s);
            SdtWFUserData sdt;
            sdt = (SdtWFUserData)(serializer.Deserialize(sr));
            sr.Close();
            this.gxTpr_Total = sdt.gxTpr_Total;
            this.gxTpr_Items = sdt.gxTpr_Items;
        }

        /// <summary>
        /// Returns 1 on success. It remembers the opening tag and, unless the element is empty,
        /// reads children until the matching end tag or a read failure. An unrecognised child makes
        /// the result negative.
        /// </summary>
        public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
        {
            short GXSoapError = 1;

            sTagName = oReader.Name;
            if (oReader.IsSimple == 0)
            {
                GXSoapError = oReader.Read();
                nOutParmCount = 0;
                // NodeType 1 is an element start, so a nested start tag with the same name as the
                // outer one does not end the loop; only the closing tag does.
                while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0))
                {
                    readOk = 0;
                    if (StringUtil.StrCmp2(oReader.LocalName, "Total"))
                    {
                        // The value is parsed with "." as decimal separator and truncated to long,
                        // so "12.9" stores 12.
                        gxTv_SdtWFUserData_Total = (long)(NumberUtil.Val(oReader.Value, "."));
                        if (GXSoapError > 0)
                        {
                            readOk = 1;
                        }
                        GXSoapError = oReader.Read();
                    }
                    // Both checks run in the same pass, so when Total is followed directly by
                    // Items, one iteration reads both.
                    if (StringUtil.StrCmp2(oReader.LocalName, "Items"))
                    {
                        if (gxTv_SdtWFUserData_Items == null)
                        {
                            gxTv_SdtWFUserData_Items = new GxObjectCollection(context, "WFUserData.Item", "GXflow", "SdtWFUserData_Item", "GXflow.Programs");
                        }

                        if (oReader.IsSimple == 0)
                        {
                            // An empty <Items/> element skips this call, leaving an empty
                            // collection rather than null.
                            GXSoapError = gxTv_SdtWFUserData_Items.readxmlcollection(oReader, "Items", "Item");
                        }
                        if (GXSoapError > 0)
                        {
                            readOk = 1;
                        }
                        GXSoapError = oReader.Read();
                    }
                    nOutParmCount = (short)(nOutParmCount + 1);
                    // If neither name matched, the error text is appended and the result becomes
                    // minus the child count. For example, an unknown third child gives -3, which
                    // also stops the loop.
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
        /// An empty name or namespace falls back to WFUserData and GXflow.
        /// </summary>
        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
        {
            if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
            {
                sName = "WFUserData";
            }
            if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
            {
                sNameSpace = "GXflow";
            }
            oWriter.WriteStartElement(sName);

            // A namespace starting with the 10-character marker [*:nosend] suppresses the xmlns
            // attribute and is stripped. For example, "[*:nosend]GXflow" has length 16, so Right
            // keeps 6 characters, giving "GXflow".
            if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
            {
                oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
                sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
            }
            // Total is formatted as a whole number in up to 10 digits and trimmed.
            oWriter.WriteElement("Total", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtWFUserData_Total), 10, 0)));
            // When the outer namespace is not GXflow, an xmlns attribute with GXflow is written
            // after the Total element.
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
            {
                oWriter.WriteAttribute("xmlns", "GXflow");
            }
            if (gxTv_SdtWFUserData_Items != null)
            {
                string sNameSpace1;
                // If the parent already declared GXflow, the collection gets the marker so it does
                // not repeat the declaration; otherwise it declares GXflow itself.
                if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
                {
                    sNameSpace1 = "[*:nosend]GXflow";
                }
                else
                {
                    sNameSpace1 = "GXflow";
                }
                gxTv_SdtWFUserData_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
            }
            oWriter.WriteEndElement();
        }

        public override void ToJSON()
        {
            ToJSON(true);
            return;
        }

        /// <summary>
        /// Total is always emitted; Items only when the field is non-null, so an unset collection
        /// does not appear in the JSON.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("Total", gxTv_SdtWFUserData_Total, false);


            if (gxTv_SdtWFUserData_Items != null)
            {
                AddObjectProperty("Items", gxTv_SdtWFUserData_Items, false);
            }
            return;
        }
        [SoapElement(ElementName = "Total")]
        [XmlElement(ElementName = "Total")]
        public long gxTpr_Total
        {
            get
            {
                return gxTv_SdtWFUserData_Total;
            }

            set
            {
                gxTv_SdtWFUserData_Total = value;
            }
        }

        /// <summary>
        /// The two item names let the serializer accept both &lt;Item&gt; and
        /// &lt;WFUserData.Item&gt;; the second maps to the empty subclass below.
        /// </summary>
        [SoapElement(ElementName = "Items")]
        [XmlArray(ElementName = "Items")]
        [XmlArrayItem(ElementName = "Item", Type = typeof(SdtWFUserData_Item), IsNullable = false)]
        [XmlArrayItem(ElementName = "WFUserData.Item", Type = typeof(gxTv_SdtWFUserData_Items_SdtWFUserData_Item_80compatibility), IsNullable = false)]
        public GxObjectCollection gxTpr_Items_GxObjectCollection
        {
            get
            {
                if (gxTv_SdtWFUserData_Items == null)
                {
                    gxTv_SdtWFUserData_Items = new GxObjectCollection(context, "WFUserData.Item", "GXflow", "SdtWFUserData_Item", "GXflow.Programs");
                }
                // The explicit cast throws InvalidCastException if the field holds an
                // IGxCollection that is not a GxObjectCollection.
                return (GxObjectCollection)gxTv_SdtWFUserData_Items;
            }

            set
            {
                if (gxTv_SdtWFUserData_Items == null)
                {
                    gxTv_SdtWFUserData_Items = new GxObjectCollection(context, "WFUserData.Item", "GXflow", "SdtWFUserData_Item", "GXflow.Programs");
                }
                gxTv_SdtWFUserData_Items = value;
            }
        }
        /// <summary>
        /// Hidden from XmlSerializer so Items is not serialized twice; program code uses this view.
        /// The getter never returns null, and the setter accepts null.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]

        public IGxCollection gxTpr_Items
        {
            get
            {
                if (gxTv_SdtWFUserData_Items == null)
                {
                    gxTv_SdtWFUserData_Items = new GxObjectCollection(context, "WFUserData.Item", "GXflow", "SdtWFUserData_Item", "GXflow.Programs");
                }
                return gxTv_SdtWFUserData_Items;
            }
            set
            {
                gxTv_SdtWFUserData_Items = value;
            }
        }
        /// <summary>
        /// Exists only so the older element name can be deserialized into an item type.
        /// </summary>
        public class gxTv_SdtWFUserData_Items_SdtWFUserData_Item_80compatibility : SdtWFUserData_Item
        { }

        /// <summary>
        /// Setting null makes writexml and ToJSON omit Items until a getter recreates an empty
        /// collection.
        /// </summary>
        public void gxTv_SdtWFUserData_Items_SetNull()
        {
            gxTv_SdtWFUserData_Items = null;
        }
        public bool gxTv_SdtWFUserData_Items_IsNull()
        {
            if (gxTv_SdtWFUserData_Items == null)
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
        /// readOk and nOutParmCount are scratch state for one readxml call; sTagName holds the tag
        /// that readxml loops until it closes.
        /// </summary>
        protected short readOk;
        protected short nOutParmCount;
        protected long gxTv_SdtWFUserData_Total;
        [ObjectCollection(ItemType = typeof(SdtWFUserData_Item))]
        protected IGxCollection gxTv_SdtWFUserData_Items = null;
        protected string sTagName;
        #endregion
    }
}
