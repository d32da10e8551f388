/*
 * Holds one form-rule entry made of an int id and two strings, function and parameter, and
 * converts it to and from XML and JSON. ToXml and FromXml use the standard XmlSerializer through
 * the attribute-mapped gxTpr_ properties, while readxml and writexml walk the child elements by
 * hand with the GeneXus reader and writer. Both constructors set the strings to empty rather than
 * null, so the writers and ToJSON start from empty text until a setter or reader stores something
 * else.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Metadata;
namespace GXflow.Programs {
[XmlRoot(ElementName="WFDynamicFormRuleData.Item")]
[XmlType(TypeName="WFDynamicFormRuleData.Item" , Namespace="GXflow" )]
[Serializable]
[XmlSerializerFormat]
public class SdtWFDynamicFormRuleData_Item : GxUserType
{
   private static Hashtable mapper;
   /// <summary>
   /// XmlSerializer and the REST wrapper's checkSdt call this constructor. It leaves context unset
   /// and sTagName null.
   /// </summary>
   public SdtWFDynamicFormRuleData_Item( )
   {
      /* Constructor for serialization */
      gxTv_SdtWFDynamicFormRuleData_Item_Function = "";
      gxTv_SdtWFDynamicFormRuleData_Item_Parameter = "";
   }

   /// <summary>
   /// Binds the GeneXus context, which readxml uses to collect error messages, and then runs
   /// initialize.
   /// </summary>
   public SdtWFDynamicFormRuleData_Item( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value];
   }

   public override string ToXml( bool includeHeader ,
                                 bool includeState ,
                                 string name ,
                                 string sNameSpace )
   {
      String sXml ;
      // Same XmlSerializer path as the parent record: the given namespace becomes the default and
      // the declaration depends on includeHeader.
      XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace);
      MemoryStream stream = new MemoryStream() ;
      XmlWriter w;
      XmlWriterSettings ws = new XmlWriterSettings();
      ws.OmitXmlDeclaration = !includeHeader;
      w = XmlWriter.Create(stream, ws);
      XmlSerializerNamespaces sn = new XmlSerializerNamespaces();
      sn.Add(string.Empty, sNameSpace);
      s.Serialize(w, this, sn);
      stream.Seek(0, SeekOrigin.Begin);
      StreamReader sr = new StreamReader(stream);
      sXml = sr.ReadToEnd() ;
      stream.Close() ;
      return sXml ;
   }
   public override void FromXml(string s, string name)
   {
      // Blank or whitespace-only input leaves the entry unchanged.
      if (s.Trim().Length == 0)
         return;
      SdtWFDynamicFormRuleData_Item sdt;
      XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
      StringReader rdr = new StringReader(s);
      sdt = (SdtWFDynamicFormRuleData_Item)(ser.Deserialize(rdr));
      rdr.Close();
      // Copies all three values from the new instance. If an element was missing, that instance
      // keeps the constructor's 0 or empty string, and that value overwrites the current one.
      this.gxTpr_Id = sdt.gxTpr_Id;
      this.gxTpr_Function = sdt.gxTpr_Function;
      this.gxTpr_Parameter = sdt.gxTpr_Parameter;
   }

   protected short readOk;
   protected short nOutParmCount;

   public override short readxml( GXXMLReader oReader ,
                                  string sName )
   {
      // Starts at 1, so an empty element returns success without reading children.
      short GXSoapError = 1;
      sTagName = oReader.Name;
      if ( oReader.IsSimple == 0 )
      {
         GXSoapError = oReader.Read();
         nOutParmCount = 0;
         // Stops on the closing tag with the saved name, or when a read returns 0 or less.
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
         {
            readOk = 0;
            if ( StringUtil.StrCmp2(oReader.LocalName, "id") )
            {
               // Parsed with '.' as the decimal separator and cast to int.
               gxTv_SdtWFDynamicFormRuleData_Item_Id = (int)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            // Each check tests the node the previous branch moved to, so id, function and
            // parameter in that order are all consumed in one pass.
            if ( StringUtil.StrCmp2(oReader.LocalName, "function") )
            {
               // The text is stored as read, without trimming.
               gxTv_SdtWFDynamicFormRuleData_Item_Function = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "parameter") )
            {
               gxTv_SdtWFDynamicFormRuleData_Item_Parameter = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            nOutParmCount = (short)(nOutParmCount+1);
            // If no child matched in this pass, the raw XML is added to the context message and
            // the result becomes minus the pass count (for example -2 on the second pass), which
            // ends the loop.
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
               GXSoapError = (short)(nOutParmCount*-1);
            }
         }
      }
      return GXSoapError ;
   }

   public override void writexml( GXXMLWriter oWriter ,
                                  string sName ,
                                  string sNameSpace )
   {
      writexml(oWriter, sName, sNameSpace, true);
   }

   public override void writexml( GXXMLWriter oWriter ,
                                  string sName ,
                                  string sNameSpace ,
                                  bool sIncludeState )
   {
      // Only the name has a default here. A blank namespace is not replaced, so it fails the
      // GXflow comparisons and each child gets an xmlns of GXflow.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
      {
         sName = "WFDynamicFormRuleData.Item" ;
      }
      oWriter.WriteStartElement(sName);
      // The [*:nosend] prefix suppresses xmlns and is stripped before the GXflow comparisons
      // below.
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
         oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      // id goes into a 6-wide whole-number field and is then trimmed.
      oWriter.WriteElement("id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormRuleData_Item_Id), 6, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      // Trailing spaces are cut on output, so a stored "abc  " is written as abc.
      oWriter.WriteElement("function", StringUtil.RTrim( gxTv_SdtWFDynamicFormRuleData_Item_Function));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("parameter", StringUtil.RTrim( gxTv_SdtWFDynamicFormRuleData_Item_Parameter));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteEndElement();
   }

   public override void ToJSON( )
   {
      ToJSON(true) ;
      return  ;
   }

   public override void ToJSON( bool includeState )
   {
      // All three values are added, including empty strings.
      AddObjectProperty("id", gxTv_SdtWFDynamicFormRuleData_Item_Id, false);
      AddObjectProperty("function", gxTv_SdtWFDynamicFormRuleData_Item_Function, false);
      AddObjectProperty("parameter", gxTv_SdtWFDynamicFormRuleData_Item_Parameter, false);
   }

   [XmlElement(ElementName="id"   )]
   [SoapElement( ElementName="id"  )]
   public int gxTpr_Id
   {
      get {
         return gxTv_SdtWFDynamicFormRuleData_Item_Id ;
      }

      set {
         gxTv_SdtWFDynamicFormRuleData_Item_Id = (int)(value);
      }

   }

   [XmlElement(ElementName="function"   )]
   [SoapElement( ElementName="function"  )]
   public string gxTpr_Function
   {
      get {
         return gxTv_SdtWFDynamicFormRuleData_Item_Function ;
      }

      set {
         gxTv_SdtWFDynamicFormRuleData_Item_Function = (string)(value);
      }

   }

   [XmlElement(ElementName="parameter"   )]
   [SoapElement( ElementName="parameter"  )]
   public string gxTpr_Parameter
   {
      get {
         return gxTv_SdtWFDynamicFormRuleData_Item_Parameter ;
      }

      set {
         gxTv_SdtWFDynamicFormRuleData_Item_Parameter = (string)(value);
      }

   }

   public void initialize( )
   {
      // Sets the same empty-string defaults as the parameterless constructor and also clears
      // sTagName.
      gxTv_SdtWFDynamicFormRuleData_Item_Function = "";
      gxTv_SdtWFDynamicFormRuleData_Item_Parameter = "";
      sTagName = "";
      return  ;
   }

   protected int gxTv_SdtWFDynamicFormRuleData_Item_Id  ;
   protected string gxTv_SdtWFDynamicFormRuleData_Item_Function  ;
   protected string gxTv_SdtWFDynamicFormRuleData_Item_Parameter  ;
   protected string sTagName ;
}
}
