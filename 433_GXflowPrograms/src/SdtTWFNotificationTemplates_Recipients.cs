/*
 * Models one recipient row of a notification template: three data fields (WFNotTplRcpId,
 * WFNotTplRcpType, WFNotTplRcpPos), the state fields Mode, Modified and Initialized, and a "_Z"
 * counterpart for each data field. It converts the row to and from XML in two ways: ToXml/FromXml
 * use the framework XmlSerializer, while readxml/writexml stream elements one at a time through
 * the GeneXus XML reader and writer. It also writes the row as JSON. Setters of the data, "_Z" and
 * Initialized properties set Modified to 1, but the streaming reader assigns fields directly. A
 * second class exposes the parent SdtTWFNotificationTemplates as a data contract by forwarding
 * each property to the wrapped object.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.XML;
using System.Xml.Xsl;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Reflection;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.ServiceModel;

namespace GXflow.Programs
{
  /// <summary>
  /// The XmlType and XmlRoot attributes make the XmlSerializer paths use the element name
  /// "TWFNotificationTemplates.Recipients" in namespace GXflow, the same default name that writexml
  /// uses.
  /// </summary>
  [Serializable]
  [XmlType(TypeName = @"TWFNotificationTemplates.Recipients", Namespace = "GXflow")]
  [XmlRoot(ElementName = "TWFNotificationTemplates.Recipients")]
  [XmlSerializerFormat]
  public class SdtTWFNotificationTemplates_Recipients : GxSilentTrnSdt, IGxSilentTrnGridItem
  {
    /// <summary>
    /// Shared by every instance. It is created empty on first use and nothing shown adds entries,
    /// so JsonMap returns null for every key.
    /// </summary>
    private static Hashtable mapper;
    /// <summary>
    /// Set to 1 by the setters of the data, "_Z" and Initialized properties. The Mode setter and
    /// this field's own setter leave it alone. It is written and read as a number.
    /// </summary>
    private short gxTv_SdtTWFNotificationTemplates_Recipients_Modified;
    private short gxTv_SdtTWFNotificationTemplates_Recipients_Initialized;
    /// <summary>
    /// Reset to 0 at the start of each readxml loop pass and set to 1 when some known element
    /// matched; it stays 0 for an unrecognised element.
    /// </summary>
    private short readOk;
    /// <summary>
    /// Counts readxml loop passes; the count becomes the negative error code on failure.
    /// </summary>
    private short nOutParmCount;
    private string gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid;
    private string gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype;
    private string gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos;
    private string gxTv_SdtTWFNotificationTemplates_Recipients_Mode;
    private string gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z;
    private string gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z;
    private string gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z;
    /// <summary>
    /// Holds the name of the enclosing element at the start of readxml, so the loop can tell when
    /// its closing tag is reached.
    /// </summary>
    private string sTagName;
    /// <summary>
    /// Records the assembly that called the context constructor; the parameterless constructor
    /// leaves it null.
    /// </summary>
    private Assembly constructorCallingAssembly;

    /// <summary>
    /// Public parameterless constructor, which XmlSerializer requires. It does not assign context
    /// or call initialize, so sTagName stays null until readxml runs.
    /// </summary>
    public SdtTWFNotificationTemplates_Recipients()
    {
      /* Constructor for serialization */
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid = "";

      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype = "";

      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos = "";

      gxTv_SdtTWFNotificationTemplates_Recipients_Mode = "";

      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z = "";
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z = "";
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z = "";
    }

    /// <summary>
    /// Stores the context that readxml later uses for error messages, then resets the fields
    /// through initialize.
    /// </summary>
    public SdtTWFNotificationTemplates_Recipients(IGxContext context)
    {
      this.context = context;
      constructorCallingAssembly = Assembly.GetCallingAssembly();

      initialize();
    }

    public override string JsonMap(string value)
    {
      if (mapper == null)
      {
        mapper = new Hashtable();
      }
      // The Hashtable indexer returns null for a missing key, so no exception is thrown for
      // unknown names.
      return (string)mapper[value]; ;
    }

    /// <summary>
    /// Builds a new metadata set on each call. The primary key is given as a JSON array naming
    /// WFNotTplRcpId, the foreign key list names WFNotTplId with an empty FKMap, and the insert,
    /// update and delete flags are the string "True".
    /// </summary>
    public override PrireNor GetMetadata()
    {
      PrireNor metadata = new PrireNor();
      metadata.Set("Name", "Recipients");
      metadata.Set("BT", "WFNotTpl1");
      metadata.Set("PK", "[ \"WFNotTplRcpId\" ]");
      metadata.Set("FKList", "[ { \"FK\":[ \"WFNotTplId\" ],\"FKMap\":[  ] } ]");
      metadata.Set("AllowInsert", "True");
      metadata.Set("AllowUpdate", "True");
      metadata.Set("AllowDelete", "True");
      return metadata;
    }

    /// <summary>
    /// When includeState is false, XmlIgnore overrides hide Mode, Modified, Initialized and the
    /// three "_Z" properties, so only the three data elements are written. The namespace is added
    /// with an empty prefix, so elements use sNameSpace as their default namespace.
    /// </summary>
    public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
    {
      String sXMLValue;
      XmlSerializer ser;
      if (! (includeState))
      {
        XmlAttributeOverrides defaultOverrides = new XmlAttributeOverrides();
        XmlAttributes ignoreAttrs = new XmlAttributes();
        ignoreAttrs.XmlIgnore = true;
        defaultOverrides.Add(this.GetType(), "gxTpr_Mode", ignoreAttrs);
        defaultOverrides.Add(this.GetType(), "gxTpr_Modified", ignoreAttrs);
        defaultOverrides.Add(this.GetType(), "gxTpr_Initialized", ignoreAttrs);
        defaultOverrides.Add(this.GetType(), "gxTpr_Wfnottplrcpid_Z", ignoreAttrs);
        defaultOverrides.Add(this.GetType(), "gxTpr_Wfnottplrcptype_Z", ignoreAttrs);
        defaultOverrides.Add(this.GetType(), "gxTpr_Wfnottplrcppos_Z", ignoreAttrs);
        ser = new XmlSerializer(this.GetType(), defaultOverrides, new Type[] { }, null, sNameSpace);
      }
      else
      {
        ser = new XmlSerializer(this.GetType(), sNameSpace);
      }
      MemoryStream stream = new MemoryStream();
      XmlWriterSettings settings = new XmlWriterSettings();
      // A header is written only when includeHeader is true.
      settings.OmitXmlDeclaration = !includeHeader;
      XmlWriter writer = XmlWriter.Create(stream, settings);
      XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
      ns.Add(String.Empty, sNameSpace);
      ser.Serialize(writer, this, ns);
      // Rewinds the stream so the StreamReader starts at the first byte rather than at the end
      // left by serialization.
      stream.Seek(0, SeekOrigin.Begin);
      StreamReader sr = new StreamReader(stream);
      sXMLValue = sr.ReadToEnd();
      stream.Close();
      return sXMLValue;
    }

    /// <summary>
    /// Input that is empty or only whitespace returns with nothing changed; a null string throws on
    /// Trim. Deserialization always uses namespace GXflow, whatever namespace ToXml was given.
    /// Values are copied through the setters, so Modified ends as 1 even after being copied: the
    /// Initialized and "_Z" setters that run after it raise it again.
    /// </summary>
    public override void FromXml(string s, string name)
    {
      if (s.Trim().Length == 0)
        return;

      SdtTWFNotificationTemplates_Recipients deserialized;
      XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
      StringReader stringReader = new StringReader(s);
      deserialized = (SdtTWFNotificationTemplates_Recipients)ser.Deserialize(stringReader);
      stringReader.Close();
      this.gxTpr_Wfnottplrcpid = deserialized.gxTpr_Wfnottplrcpid;
      this.gxTpr_Wfnottplrcptype = deserialized.gxTpr_Wfnottplrcptype;
      this.gxTpr_Wfnottplrcppos = deserialized.gxTpr_Wfnottplrcppos;
      this.gxTpr_Mode = deserialized.gxTpr_Mode;
      this.gxTpr_Modified = deserialized.gxTpr_Modified;
      this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
      this.gxTpr_Wfnottplrcpid_Z = deserialized.gxTpr_Wfnottplrcpid_Z;
      this.gxTpr_Wfnottplrcptype_Z = deserialized.gxTpr_Wfnottplrcptype_Z;
      this.gxTpr_Wfnottplrcppos_Z = deserialized.gxTpr_Wfnottplrcppos_Z;
    }

    /// <summary>
    /// Returns 1 on success and returns immediately if the current element is simple. Otherwise it
    /// loops until the closing tag of the starting element is reached (NodeType 1 keeps it going on
    /// a start element of the same name) or an error occurs. The nine name checks are separate ifs
    /// tried in order, so one pass can consume several consecutive elements that appear in that
    /// order. An element matching none of them fails the pass. Example: if the third pass fails,
    /// the result is -3.
    /// </summary>
    public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
    {
      short GXSoapError = 1;
      sTagName = oReader.Name;
      if (oReader.IsSimple == 0)
      {
        GXSoapError = oReader.Read();
        nOutParmCount = 0;
        while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 )) && (GXSoapError > 0))
        {
          readOk = 0;
          if (StringUtil.StrCmp2(oReader.LocalName, "WFNotTplRcpId"))
          {
            // Fields are assigned directly, not through the properties, so reading does not raise
            // Modified.
            gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid = oReader.Value;
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "WFNotTplRcpType"))
          {
            gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype = oReader.Value;
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "WFNotTplRcpPos"))
          {
            gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos = oReader.Value;
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "Mode"))
          {
            gxTv_SdtTWFNotificationTemplates_Recipients_Mode = oReader.Value;
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "Modified"))
          {
            // The numeric text is parsed with "." as the decimal separator and then cast to short.
            gxTv_SdtTWFNotificationTemplates_Recipients_Modified = (short)(NumberUtil.Val(oReader.Value, "."));
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "Initialized"))
          {
            gxTv_SdtTWFNotificationTemplates_Recipients_Initialized = (short)(NumberUtil.Val(oReader.Value, "."));
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "WFNotTplRcpId_Z"))
          {
            gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z = oReader.Value;
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "WFNotTplRcpType_Z"))
          {
            gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z = oReader.Value;
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          if (StringUtil.StrCmp2(oReader.LocalName, "WFNotTplRcpPos_Z"))
          {
            gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z = oReader.Value;
            if (GXSoapError > 0)
            {
              readOk = 1;
            }
            GXSoapError = oReader.Read();
          }
          nOutParmCount = (short)(nOutParmCount + 1);
          if (readOk == 0)
          {
            // The error text accumulates on the context rather than replacing earlier messages,
            // and includes the raw XML at the reader's position.
            context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
            context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
            GXSoapError = (short)(nOutParmCount*-1);
          }
        }
      }
      return GXSoapError;
    }

    /// <summary>
    /// Defaults to including the state elements.
    /// </summary>
    public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
    {
      writexml(oWriter, sName, sNameSpace, true);
    }

    /// <summary>
    /// A blank name falls back to "TWFNotificationTemplates.Recipients". A namespace prefixed with
    /// the 10-character marker "[*:nosend]" is stripped and no xmlns is written on the root.
    /// Example: "[*:nosend]GXflow" becomes "GXflow", so neither the root nor the children get an
    /// xmlns attribute. Strings are right-trimmed before writing.
    /// </summary>
    public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
    {
      if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
      {
        sName = "TWFNotificationTemplates.Recipients";
      }
      oWriter.WriteStartElement(sName);
      if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0)
      {
        sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      else
      {
        oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      oWriter.WriteElement("WFNotTplRcpId", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid));
      // After each child element, an xmlns attribute of GXflow is written whenever the working
      // namespace differs from GXflow.
      if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
      {
        oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("WFNotTplRcpType", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype));
      if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
      {
        oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("WFNotTplRcpPos", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos));
      if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
      {
        oWriter.WriteAttribute("xmlns", "GXflow");
      }
      // State elements are written only on request, matching the includeState switch in ToXml and
      // ToJSON.
      if (sIncludeState)
      {
        oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Recipients_Mode));
        if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
        {
          oWriter.WriteAttribute("xmlns", "GXflow");
        }
        // Str formats the short with length 4 and no decimals, and Trim removes the padding, so 1
        // is written as "1".
        oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Recipients_Modified), 4, 0)));
        if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
        {
          oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Recipients_Initialized), 4, 0)));
        if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
        {
          oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteElement("WFNotTplRcpId_Z", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z));
        if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
        {
          oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteElement("WFNotTplRcpType_Z", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z));
        if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
        {
          oWriter.WriteAttribute("xmlns", "GXflow");
        }
        oWriter.WriteElement("WFNotTplRcpPos_Z", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z));
        if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
        {
          oWriter.WriteAttribute("xmlns", "GXflow");
        }
      }
      oWriter.WriteEndElement();
    }

    /// <summary>
    /// Defaults to including the state properties.
    /// </summary>
    public override void ToJSON()
    {
      ToJSON(true) ;
    }

    /// <summary>
    /// The three data properties are always added; Mode, Modified, Initialized and the "_Z" values
    /// only when includeState is true.
    /// </summary>
    public override void ToJSON(bool includeState)
    {
      AddObjectProperty("WFNotTplRcpId", gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid, false);
      AddObjectProperty("WFNotTplRcpType", gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype, false);
      AddObjectProperty("WFNotTplRcpPos", gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos, false);

      if (includeState)
      {
        AddObjectProperty("Mode", gxTv_SdtTWFNotificationTemplates_Recipients_Mode, false);

        AddObjectProperty("Modified", gxTv_SdtTWFNotificationTemplates_Recipients_Modified, false);

        AddObjectProperty("Initialized", gxTv_SdtTWFNotificationTemplates_Recipients_Initialized, false);

        AddObjectProperty("WFNotTplRcpId_Z", gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z, false);

        AddObjectProperty("WFNotTplRcpType_Z", gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z, false);

        AddObjectProperty("WFNotTplRcpPos_Z", gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z, false);
      }
    }

    [SoapElement(ElementName = "WFNotTplRcpId")]
    [XmlElement(ElementName = "WFNotTplRcpId")]
    public string gxTpr_Wfnottplrcpid
    {
      get
      {
        return gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid;
      }

      // Any assignment marks the row as modified, even if the value is unchanged.
      set
      {
        gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid = value;
        gxTv_SdtTWFNotificationTemplates_Recipients_Modified = 1;
      }

    }

    [SoapElement(ElementName = "WFNotTplRcpType")]
    [XmlElement(ElementName = "WFNotTplRcpType")]
    public string gxTpr_Wfnottplrcptype
    {
      get
      {
        return gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype;
      }

      set
      {
        gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype = value;
        gxTv_SdtTWFNotificationTemplates_Recipients_Modified = 1;
      }

    }

    [SoapElement(ElementName = "WFNotTplRcpPos")]
    [XmlElement(ElementName = "WFNotTplRcpPos")]
    public string gxTpr_Wfnottplrcppos
    {
      get
      {
        return gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos;
      }

      set
      {
        gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos = value;
        gxTv_SdtTWFNotificationTemplates_Recipients_Modified = 1;
      }

    }

    [SoapElement(ElementName = "Mode")]
    [XmlElement(ElementName = "Mode")]
    public string gxTpr_Mode
    {
      get
      {
        return gxTv_SdtTWFNotificationTemplates_Recipients_Mode;
      }

      // Unlike the data setters, changing Mode does not set Modified.
      set
      {
        gxTv_SdtTWFNotificationTemplates_Recipients_Mode = value;
      }

    }
    /// <summary>
    /// Resets to an empty string; the matching IsNull always reports false, so there is no separate
    /// null state.
    /// </summary>
    public void gxTv_SdtTWFNotificationTemplates_Recipients_Mode_SetNull()
    {
      gxTv_SdtTWFNotificationTemplates_Recipients_Mode = "";
    }

    public bool gxTv_SdtTWFNotificationTemplates_Recipients_Mode_IsNull()
    {
      return false;
    }

    [SoapElement(ElementName = "Modified")]
    [XmlElement(ElementName = "Modified")]
    public short gxTpr_Modified
    {
      get
      {
        return gxTv_SdtTWFNotificationTemplates_Recipients_Modified;
      }

      // Assigns directly, so Modified can be cleared back to 0 here.
      set
      {
        gxTv_SdtTWFNotificationTemplates_Recipients_Modified = value;
      }

    }
    public void gxTv_SdtTWFNotificationTemplates_Recipients_Modified_SetNull()
    {
      gxTv_SdtTWFNotificationTemplates_Recipients_Modified = 0;
    }

    public bool gxTv_SdtTWFNotificationTemplates_Recipients_Modified_IsNull()
    {
      return false;
    }

    [SoapElement(ElementName = "Initialized")]
    [XmlElement(ElementName = "Initialized")]
    public short gxTpr_Initialized
    {
      get
      {
        return gxTv_SdtTWFNotificationTemplates_Recipients_Initialized;
      }

      // Setting Initialized also sets Modified to 1.
      set
      {
        gxTv_SdtTWFNotificationTemplates_Recipients_Initialized = value;
        gxTv_SdtTWFNotificationTemplates_Recipients_Modified = 1;
      }

    }
    public void gxTv_SdtTWFNotificationTemplates_Recipients_Initialized_SetNull()
    {
      gxTv_SdtTWFNotificationTemplates_Recipients_Initialized = 0;
    }

    public bool gxTv_SdtTWFNotificationTemplates_Recipients_Initialized_IsNull()
    {
      return false;
    }

    [SoapElement(ElementName = "WFNotTplRcpId_Z")]
    [XmlElement(ElementName = "WFNotTplRcpId_Z")]
    public string gxTpr_Wfnottplrcpid_Z
    {
      get
      {
        return gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z;
      }

      set
      {
        gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z = value;
        gxTv_SdtTWFNotificationTemplates_Recipients_Modified = 1;
      }

    }
    public void gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z_SetNull()
    {
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z = "";
    }

    public bool gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z_IsNull()
    {
      return false;
    }

    [SoapElement(ElementName = "WFNotTplRcpType_Z")]
    [XmlElement(ElementName = "WFNotTplRcpType_Z")]
    public string gxTpr_Wfnottplrcptype_Z
    {
      get
      {
        return gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z;
      }

      set
      {
        gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z = value;
        gxTv_SdtTWFNotificationTemplates_Recipients_Modified = 1;
      }

    }
    public void gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z_SetNull()
    {
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z = "";
    }

    public bool gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z_IsNull()
    {
      return false;
    }

    [SoapElement(ElementName = "WFNotTplRcpPos_Z")]
    [XmlElement(ElementName = "WFNotTplRcpPos_Z")]
    public string gxTpr_Wfnottplrcppos_Z
    {
      get
      {
        return gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z;
      }

      set
      {
        gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z = value;
        gxTv_SdtTWFNotificationTemplates_Recipients_Modified = 1;
      }

    }
    public void gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z_SetNull()
    {
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z = "";
    }

    public bool gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z_IsNull()
    {
      return false;
    }

    /// <summary>
    /// Clears all string fields to empty, including sTagName. Modified and Initialized are not
    /// touched here.
    /// </summary>
    public void initialize()
    {
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid = "";
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype = "";
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos = "";
      gxTv_SdtTWFNotificationTemplates_Recipients_Mode = "";
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcpid_Z = "";
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcptype_Z = "";
      gxTv_SdtTWFNotificationTemplates_Recipients_Wfnottplrcppos_Z = "";
      sTagName = "";
      return  ;
    }

  }

  /// <summary>
  /// Data contract named TWFNotificationTemplates in namespace GXflow. It holds an
  /// SdtTWFNotificationTemplates in the base class's Sdt and forwards every property to it.
  /// </summary>
  [DataContract(Name = @"TWFNotificationTemplates", Namespace = "GXflow")]
  public class SdtTWFNotificationTemplates_RESTInterface : GxGenericCollectionItem<SdtTWFNotificationTemplates>, System.Web.SessionState.IRequiresSessionState
  {
    public SdtTWFNotificationTemplates_RESTInterface() : base()
    {	
    }

    public SdtTWFNotificationTemplates_RESTInterface( SdtTWFNotificationTemplates psdt ) : base(psdt)
    {	
    }

    #region Json
    /// <summary>
    /// A null incoming value is stored as 0, so null and 0 cannot be told apart after a set.
    /// </summary>
    [DataMember(Name = "WFNotTplId", Order = 0)]
    [GxSeudo()]
    public Nullable<short> gxTpr_Wfnottplid
    {
      get {
        return sdt.gxTpr_Wfnottplid ;
      }
      set {
        sdt.gxTpr_Wfnottplid = (short)(value.HasValue ? value.Value : 0);
      }
    }

    [DataMember(Name = "WFNotTplName", Order = 1)]
    [GxSeudo()]
    public  string gxTpr_Wfnottplname
    {
      get {
        // The getter right-trims while the setter stores the value as given, so trailing spaces
        // never come back out.
        return StringUtil.RTrim( sdt.gxTpr_Wfnottplname) ;
      }
      set {
        sdt.gxTpr_Wfnottplname = value;
      }
    }

    /// <summary>
    /// Unlike the name and subject, the description and body are passed through untrimmed in both
    /// directions.
    /// </summary>
    [DataMember(Name = "WFNotTplDsc", Order = 2)]
    public  string gxTpr_Wfnottpldsc
    {
      get {
        return sdt.gxTpr_Wfnottpldsc ;
      }
      set {
        sdt.gxTpr_Wfnottpldsc = value;
      }
    }

    [DataMember(Name = "WFNotTplSub", Order = 3)]
    [GxSeudo()]
    public  string gxTpr_Wfnottplsub
    {
      get {
        return StringUtil.RTrim( sdt.gxTpr_Wfnottplsub) ;
      }
      set {
        sdt.gxTpr_Wfnottplsub = value;
      }
    }

    [DataMember(Name = "WFNotTplBody", Order = 4)]
    public  string gxTpr_Wfnottplbody
    {
      get {
        return sdt.gxTpr_Wfnottplbody ;
      }
      set {
        sdt.gxTpr_Wfnottplbody = value;
      }
    }

    [DataMember(Name = "WFParNotTplId", Order = 5)]
    [GxSeudo()]
    public Nullable<short> gxTpr_Wfparnottplid
    {
      get {
        return sdt.gxTpr_Wfparnottplid ;
      }
      set {
        sdt.gxTpr_Wfparnottplid = (short)(value.HasValue ? value.Value : 0);
      }
    }

    [DataMember(Name = "WFParNotTplName", Order = 6)]
    [GxSeudo()]
    public  string gxTpr_Wfparnottplname
    {
      get {
        return StringUtil.RTrim( sdt.gxTpr_Wfparnottplname) ;
      }
      set {
        sdt.gxTpr_Wfparnottplname = value;
      }
    }

    [DataMember(Name = "WFParNotTplDsc", Order = 7)]
    public  string gxTpr_Wfparnottpldsc
    {
      get {
        return sdt.gxTpr_Wfparnottpldsc ;
      }
      set {
        sdt.gxTpr_Wfparnottpldsc = value;
      }
    }

    [DataMember(Name = "WFParNotTplSub", Order = 8)]
    [GxSeudo()]
    public  string gxTpr_Wfparnottplsub
    {
      get {
        return StringUtil.RTrim( sdt.gxTpr_Wfparnottplsub) ;
      }
      set {
        sdt.gxTpr_Wfparnottplsub = value;
      }
    }

    [DataMember(Name = "WFParNotTplBody", Order = 9)]
    public  string gxTpr_Wfparnottplbody
    {
      get {
        return sdt.gxTpr_Wfparnottplbody ;
      }
      set {
        sdt.gxTpr_Wfparnottplbody = value;
      }
    }

    /// <summary>
    /// Each get wraps the template's recipient collection in a new generic collection. Set loads
    /// the incoming items into the template's existing Recipients collection.
    /// </summary>
    [DataMember(Name = "Recipients", Order = 10)]
    public GxGenericCollection<SdtTWFNotificationTemplates_Recipients_RESTInterface> gxTpr_Recipients
    {
      get {
        return new GxGenericCollection<SdtTWFNotificationTemplates_Recipients_RESTInterface>(sdt.gxTpr_Recipients);
      }
      set {
         value.LoadCollection( (IGxCollection)(sdt.gxTpr_Recipients));
      }
    }


    #endregion

    /// <summary>
    /// Typed view of the base class's Sdt; the cast fails if Sdt holds another type.
    /// </summary>
    public SdtTWFNotificationTemplates sdt
    {
      get {
        return (SdtTWFNotificationTemplates)Sdt;
      }
      set {
        Sdt = value;
      }
    }

    /// <summary>
    /// DataContractSerializer does not run constructors, so the wrapped object would be null; this
    /// creates an empty one before members are assigned.
    /// </summary>
    [OnDeserializing]
    void checkSdt( StreamingContext ctx )
    {
      if ( sdt == null )
      {
        sdt = new SdtTWFNotificationTemplates() ;
      }
    }

    /// <summary>
    /// Computed with getHash on the first read while no value is stored. A value that has been set
    /// is returned as is, not recalculated.
    /// </summary>
    [DataMember(Name = "gx_md5_hash", Order = 24)]
    public string Hash
    {
      get {
        if (StringUtil.StrCmp(md5Hash, null) == 0)
        {
          md5Hash = (string)getHash();
        }
        return md5Hash;
      }

      set {
        md5Hash = value;
      }
    }

    private string md5Hash;
  }
}
