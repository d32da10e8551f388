/*
 * Holds one condition entry (element id, version and name; condition id, operator, operator name
 * and operand; previous condition, operator and operator name) and moves it in and out of XML,
 * JSON and REST contracts. XML goes two ways: ToXml/FromXml go through XmlSerializer and the
 * attribute names on the properties, while readxml/writexml walk a GXXMLReader/GXXMLWriter by hand
 * and touch the backing fields directly. readxml keeps its progress in the instance fields
 * sTagName, readOk and nOutParmCount, and on failure it writes into context, so context must be
 * set by the context constructor before that path runs. Two DataContract wrappers expose the
 * collection and the item to REST callers by forwarding each member to the wrapped object.
 */
using System;
using System.Web;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.IO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Security;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Data.ADO;
using System.ServiceModel;
namespace GXflow.Programs {
   /// <summary>
   /// The XML element and type name contains a dot and sits in the "GXflow" namespace; FromXml
   /// builds its serializer with that same namespace, so input in any other namespace will not
   /// match.
   /// </summary>
   [XmlRoot(ElementName="WFDynamicFormConditionData.Item" )]
   [XmlType(TypeName="WFDynamicFormConditionData.Item" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFDynamicFormConditionData_Item : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor, and FromXml relies on it for its
      /// temporary object. It leaves context unset and sTagName null, and numeric fields stay at 0,
      /// while the four strings start as empty rather than null.
      /// </summary>
      public SdtWFDynamicFormConditionData_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFDynamicFormConditionData_Item_Elementname = "";
         gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperatorname = "";
         gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperand = "";
         gxTv_SdtWFDynamicFormConditionData_Item_Previousoperatorname = "";
      }

      /// <summary>
      /// Use this constructor when readxml may report errors, since that path appends to
      /// context.sSOAPErrMsg.
      /// </summary>
      public SdtWFDynamicFormConditionData_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Static, so one table serves every instance. Nothing in this class adds entries, so the
      /// Hashtable indexer returns null for every key JsonMap is asked about.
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
      /// Serializes through XmlSerializer into a memory stream, with the empty prefix bound to
      /// sNameSpace so the elements carry it as their default namespace. When includeHeader is
      /// false the XML declaration is left out.
      /// </summary>
      public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String sXml ;
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream stream1 = stream;
         XmlWriterSettings sw = new XmlWriterSettings() { OmitXmlDeclaration = !includeHeader };
         XmlWriter xmlWriter = XmlWriter.Create(stream1, sw);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add( string.Empty, sNameSpace);
         xmlSerializer.Serialize(xmlWriter, this, ns);
         // The writer leaves the stream positioned at its end, so it is rewound before the reader
         // reads the text back.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         sXml = sr.ReadToEnd();
         stream.Close();
         return sXml;
      }

      /// <summary>
      /// Blank or whitespace-only text leaves this object unchanged; a null string would throw from
      /// Trim. The text is deserialized into a temporary object, and all ten properties are then
      /// copied onto this instance, which keeps its own context.
      /// </summary>
      public override void FromXml(String s, String name)
      {
         if (s.Trim().Length == 0)
            return;

         SdtWFDynamicFormConditionData_Item obj;
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader stream = new System.IO.StringReader(s);
         obj = (SdtWFDynamicFormConditionData_Item)xmlSerializer.Deserialize( stream);
         stream.Close();
         // Because the temporary object starts from the parameterless constructor, an element
         // missing from the XML resets the matching field here. For example, input holding only
         // elementId 5 sets the id to 5, every other number to 0 and every string to "".
         SdtWFDynamicFormConditionData_Item sdt = this;
         sdt.gxTpr_Elementid = obj.gxTpr_Elementid;
         sdt.gxTpr_Elementversion = obj.gxTpr_Elementversion;
         sdt.gxTpr_Elementname = obj.gxTpr_Elementname;
         sdt.gxTpr_Conditionid = obj.gxTpr_Conditionid;
         sdt.gxTpr_Conditionoperator = obj.gxTpr_Conditionoperator;
         sdt.gxTpr_Conditionoperatorname = obj.gxTpr_Conditionoperatorname;
         sdt.gxTpr_Conditionoperand = obj.gxTpr_Conditionoperand;
         sdt.gxTpr_Previouscondition = obj.gxTpr_Previouscondition;
         sdt.gxTpr_Previousoperator = obj.gxTpr_Previousoperator;
         sdt.gxTpr_Previousoperatorname = obj.gxTpr_Previousoperatorname;
         return  ;
      }

      /// <summary>
      /// Returns 1 on success, or the negated count of loop passes when a child could not be read.
      /// Example: an unrecognized child on the third pass returns -3. A simple (childless) element
      /// is left unread and returns 1.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                String sName )
      {
         short GXSoapError = 1;

         // The opening tag name is remembered so the loop can stop at the matching closing tag.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Loops until the reader is back on a node named like the opening tag whose node type
            // is not 1, or until a read reports an error (a value of zero or below).
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // The checks below are separate ifs rather than else-ifs. After one child is
               // consumed, the reader has already advanced, so the next check can consume the
               // following child in the same pass when children arrive in this order.
               if ( StringUtil.StrCmp2( oReader.LocalName, "elementId") )
               {
                  // The text is parsed as a number with "." as the decimal separator and then
                  // narrowed to int.
                  gxTv_SdtWFDynamicFormConditionData_Item_Elementid = (int)(NumberUtil.Val( oReader.Value, "."));
                  // This tests the result of the read that brought the reader here, not the read
                  // on the next line.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "elementVersion") )
               {
                  gxTv_SdtWFDynamicFormConditionData_Item_Elementversion = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "elementName") )
               {
                  gxTv_SdtWFDynamicFormConditionData_Item_Elementname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "conditionId") )
               {
                  gxTv_SdtWFDynamicFormConditionData_Item_Conditionid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "conditionOperator") )
               {
                  // The operator is narrowed to short, as its field is.
                  gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperator = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "conditionOperatorName") )
               {
                  gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperatorname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "conditionOperand") )
               {
                  gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperand = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "previousCondition") )
               {
                  gxTv_SdtWFDynamicFormConditionData_Item_Previouscondition = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "previousOperator") )
               {
                  gxTv_SdtWFDynamicFormConditionData_Item_Previousoperator = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "previousOperatorName") )
               {
                  gxTv_SdtWFDynamicFormConditionData_Item_Previousoperatorname = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts one pass of the loop; this count becomes the magnitude of the error code.
               nOutParmCount = (short)(nOutParmCount + 1);
               // No known child matched in this pass. The raw XML is appended to the context's
               // error text, and a negative code is stored, which also ends the loop.
               if ( ( readOk == 0 ) )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes the element together with its state by delegating to the four-argument overload.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }


      /// <summary>
      /// Writes the element and its ten children in a fixed order, with numbers as trimmed text and
      /// strings right-trimmed.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank name falls back to the type's own element name.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFDynamicFormConditionData.Item";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the outer element, and the marker is stripped from sNameSpace. For
         // example, "[*:nosend]GXflow" becomes "GXflow", so the children get no xmlns either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, (short)(10)), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace =  StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str formats with a length of 6 and no decimals, and Trim drops the padding, so an
         // elementId of 42 is written as "42".
         oWriter.WriteElement("elementId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormConditionData_Item_Elementid), 6, 0)));
         // When the effective namespace is not "GXflow", each child write is followed by an
         // xmlns="GXflow" attribute write.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("elementVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormConditionData_Item_Elementversion), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("elementName", StringUtil.RTrim( gxTv_SdtWFDynamicFormConditionData_Item_Elementname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("conditionId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormConditionData_Item_Conditionid), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The operator fields use a smaller format length: 4 here and 1 for previousOperator.
         oWriter.WriteElement("conditionOperator", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperator), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("conditionOperatorName", StringUtil.RTrim( gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperatorname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("conditionOperand", StringUtil.RTrim( gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperand));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("previousCondition", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormConditionData_Item_Previouscondition), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // previousOperator is formatted with a length of 1.
         oWriter.WriteElement("previousOperator", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormConditionData_Item_Previousoperator), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("previousOperatorName", StringUtil.RTrim( gxTv_SdtWFDynamicFormConditionData_Item_Previousoperatorname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds the ten fields as JSON properties, using the same names as the XML children and
      /// passing false as the third argument each time.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("elementId", gxTv_SdtWFDynamicFormConditionData_Item_Elementid, false);
         AddObjectProperty("elementVersion", gxTv_SdtWFDynamicFormConditionData_Item_Elementversion, false);
         AddObjectProperty("elementName", gxTv_SdtWFDynamicFormConditionData_Item_Elementname, false);

         AddObjectProperty("conditionId", gxTv_SdtWFDynamicFormConditionData_Item_Conditionid, false);
         AddObjectProperty("conditionOperator", gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperator, false);
         AddObjectProperty("conditionOperatorName", gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperatorname, false);

         AddObjectProperty("conditionOperand", gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperand, false);
         AddObjectProperty("previousCondition", gxTv_SdtWFDynamicFormConditionData_Item_Previouscondition, false);
         AddObjectProperty("previousOperator", gxTv_SdtWFDynamicFormConditionData_Item_Previousoperator, false);
         AddObjectProperty("previousOperatorName", gxTv_SdtWFDynamicFormConditionData_Item_Previousoperatorname, false);
         return;
      }

      #endregion

      #region Properties

      /// <summary>
      /// Each property below is a plain pass-through to its backing field. The XmlElement names
      /// drive the XmlSerializer route in ToXml/FromXml, and the SoapElement names give the
      /// SOAP-encoded element names.
      /// </summary>
      [SoapElement(ElementName="elementId" )]
      [XmlElement(ElementName="elementId"   )]
      public int gxTpr_Elementid
      {
         get {
            return gxTv_SdtWFDynamicFormConditionData_Item_Elementid ;
         }

         set {
            gxTv_SdtWFDynamicFormConditionData_Item_Elementid = value;
         }

      }

      [SoapElement(ElementName="elementVersion" )]
      [XmlElement(ElementName="elementVersion"   )]
      public int gxTpr_Elementversion
      {
         get {
            return gxTv_SdtWFDynamicFormConditionData_Item_Elementversion ;
         }

         set {
            gxTv_SdtWFDynamicFormConditionData_Item_Elementversion = value;
         }

      }

      [SoapElement(ElementName="elementName" )]
      [XmlElement(ElementName="elementName"   )]
      public string gxTpr_Elementname
      {
         get {
            return gxTv_SdtWFDynamicFormConditionData_Item_Elementname ;
         }

         set {
            gxTv_SdtWFDynamicFormConditionData_Item_Elementname = value;
         }

      }

      [SoapElement(ElementName="conditionId" )]
      [XmlElement(ElementName="conditionId"   )]
      public int gxTpr_Conditionid
      {
         get {
            return gxTv_SdtWFDynamicFormConditionData_Item_Conditionid ;
         }

         set {
            gxTv_SdtWFDynamicFormConditionData_Item_Conditionid = value;
         }

      }

      [SoapElement(ElementName="conditionOperator" )]
      [XmlElement(ElementName="conditionOperator"   )]
      public short gxTpr_Conditionoperator
      {
         get {
            return gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperator ;
         }

         set {
            gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperator = value;
         }

      }

      [SoapElement(ElementName="conditionOperatorName" )]
      [XmlElement(ElementName="conditionOperatorName"   )]
      public string gxTpr_Conditionoperatorname
      {
         get {
            return gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperatorname ;
         }

         set {
            gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperatorname = value;
         }

      }

      [SoapElement(ElementName="conditionOperand" )]
      [XmlElement(ElementName="conditionOperand"   )]
      public string gxTpr_Conditionoperand
      {
         get {
            return gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperand ;
         }

         set {
            gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperand = value;
         }

      }

      [SoapElement(ElementName="previousCondition" )]
      [XmlElement(ElementName="previousCondition"   )]
      public int gxTpr_Previouscondition
      {
         get {
            return gxTv_SdtWFDynamicFormConditionData_Item_Previouscondition ;
         }

         set {
            gxTv_SdtWFDynamicFormConditionData_Item_Previouscondition = value;
         }

      }

      [SoapElement(ElementName="previousOperator" )]
      [XmlElement(ElementName="previousOperator"   )]
      public short gxTpr_Previousoperator
      {
         get {
            return gxTv_SdtWFDynamicFormConditionData_Item_Previousoperator ;
         }

         set {
            gxTv_SdtWFDynamicFormConditionData_Item_Previousoperator = value;
         }

      }

      [SoapElement(ElementName="previousOperatorName" )]
      [XmlElement(ElementName="previousOperatorName"   )]
      public string gxTpr_Previousoperatorname
      {
         get {
            return gxTv_SdtWFDynamicFormConditionData_Item_Previousoperatorname ;
         }

         set {
            gxTv_SdtWFDynamicFormConditionData_Item_Previousoperatorname = value;
         }

      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the four strings and the readxml tag name to empty. The numeric fields are left as
      /// they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFDynamicFormConditionData_Item_Elementname = "";
         gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperatorname = "";
         gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperand = "";
         gxTv_SdtWFDynamicFormConditionData_Item_Previousoperatorname = "";
         sTagName = "";
         return  ;
      }



      #endregion

      #region Declaration


      /// <summary>
      /// The operator fields are short, matching the narrowing casts in readxml.
      /// </summary>
      protected short gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperator;
      protected short gxTv_SdtWFDynamicFormConditionData_Item_Previousoperator;
      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml kept on the instance, so
      /// two reads on the same object at once would share them.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtWFDynamicFormConditionData_Item_Elementid;
      protected int gxTv_SdtWFDynamicFormConditionData_Item_Elementversion;
      protected int gxTv_SdtWFDynamicFormConditionData_Item_Conditionid;
      protected int gxTv_SdtWFDynamicFormConditionData_Item_Previouscondition;
      protected string gxTv_SdtWFDynamicFormConditionData_Item_Elementname;
      protected string gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperatorname;
      protected string gxTv_SdtWFDynamicFormConditionData_Item_Conditionoperand;
      protected string gxTv_SdtWFDynamicFormConditionData_Item_Previousoperatorname;
      protected string sTagName;

      #endregion
   }
   /// <summary>
   /// Exposes the collection type to DataContract (REST) serialization under the name
   /// WFDynamicFormConditionData. IRequiresSessionState is the ASP.NET marker that gives the
   /// handler read/write session access.
   /// </summary>
   [DataContract(Name="WFDynamicFormConditionData", Namespace="GXflow")]
   public class SdtWFDynamicFormConditionData_RESTInterface : GxGenericCollectionItem<SdtWFDynamicFormConditionData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFDynamicFormConditionData_RESTInterface( ) : base()
      {
      }

      public SdtWFDynamicFormConditionData_RESTInterface( SdtWFDynamicFormConditionData psdt ) : base(psdt)
      {
      }
      #region Rest Properties
      /// <summary>
      /// Total goes out as text: formatted with a length of 10 and no decimals, then left-trimmed.
      /// Incoming text is parsed with "." as the separator and narrowed to long, so "25" sets a
      /// total of 25.
      /// </summary>
      [DataMember(Name="Total", Order=0)]
      public  string gxTpr_Total
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
         }

         set {
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }

      }

      /// <summary>
      /// Each get wraps the wrapped object's item collection in a new item-wrapper collection. A
      /// set loads the incoming wrappers into that same item collection.
      /// </summary>
      [DataMember(Name="Items", Order=1)]
      public GxGenericCollection<SdtWFDynamicFormConditionData_Item_RESTInterface> gxTpr_Items
      {
         get {
            return new GxGenericCollection<SdtWFDynamicFormConditionData_Item_RESTInterface>(sdt.gxTpr_Items) ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }

      #endregion

      #region Utility functions
      #endregion

      /// <summary>
      /// A typed view of the base class's Sdt, cast to the collection type.
      /// </summary>
      public SdtWFDynamicFormConditionData sdt
      {
         get {
            return (SdtWFDynamicFormConditionData)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so without this hook sdt would be
      /// null when the property setters run and they would throw.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFDynamicFormConditionData() ;
         }
      }

   }
   /// <summary>
   /// The item's REST contract: every member reads and writes through the wrapped item rather than
   /// holding its own state.
   /// </summary>
   [DataContract(Name="WFDynamicFormConditionData.Item", Namespace="GXflow")]
   public class SdtWFDynamicFormConditionData_Item_RESTInterface : GxGenericCollectionItem<SdtWFDynamicFormConditionData_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFDynamicFormConditionData_Item_RESTInterface( ) : base()
      {
      }

      public SdtWFDynamicFormConditionData_Item_RESTInterface( SdtWFDynamicFormConditionData_Item psdt ) : base(psdt)
      {
      }
      #region Rest Properties
      /// <summary>
      /// Numbers are nullable on the wire. A get always yields a value, and a set maps null to 0,
      /// so "elementId": null stores 0.
      /// </summary>
      [DataMember(Name="elementId", Order=0)]
      public Nullable<int> gxTpr_Elementid
      {
         get {
            return sdt.gxTpr_Elementid ;
         }

         set {
            sdt.gxTpr_Elementid = value.HasValue ? value.Value : 0;
         }

      }

      [DataMember(Name="elementVersion", Order=1)]
      public Nullable<int> gxTpr_Elementversion
      {
         get {
            return sdt.gxTpr_Elementversion ;
         }

         set {
            sdt.gxTpr_Elementversion = value.HasValue ? value.Value : 0;
         }

      }

      /// <summary>
      /// Strings are right-trimmed on the way out and stored as received on the way in.
      /// </summary>
      [DataMember(Name="elementName", Order=2)]
      public  string gxTpr_Elementname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Elementname) ;
         }

         set {
            sdt.gxTpr_Elementname = value;
         }

      }

      [DataMember(Name="conditionId", Order=3)]
      public Nullable<int> gxTpr_Conditionid
      {
         get {
            return sdt.gxTpr_Conditionid ;
         }

         set {
            sdt.gxTpr_Conditionid = value.HasValue ? value.Value : 0;
         }

      }

      [DataMember(Name="conditionOperator", Order=4)]
      public Nullable<short> gxTpr_Conditionoperator
      {
         get {
            return sdt.gxTpr_Conditionoperator ;
         }

         // The conditional mixes short and the int literal 0, so its result is int and must be
         // cast back to short.
         set {
            sdt.gxTpr_Conditionoperator = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="conditionOperatorName", Order=5)]
      public  string gxTpr_Conditionoperatorname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Conditionoperatorname) ;
         }

         set {
            sdt.gxTpr_Conditionoperatorname = value;
         }

      }

      [DataMember(Name="conditionOperand", Order=6)]
      public  string gxTpr_Conditionoperand
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Conditionoperand) ;
         }

         set {
            sdt.gxTpr_Conditionoperand = value;
         }

      }

      [DataMember(Name="previousCondition", Order=7)]
      public Nullable<int> gxTpr_Previouscondition
      {
         get {
            return sdt.gxTpr_Previouscondition ;
         }

         set {
            sdt.gxTpr_Previouscondition = value.HasValue ? value.Value : 0;
         }

      }

      [DataMember(Name="previousOperator", Order=8)]
      public Nullable<short> gxTpr_Previousoperator
      {
         get {
            return sdt.gxTpr_Previousoperator ;
         }

         set {
            sdt.gxTpr_Previousoperator = (short)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="previousOperatorName", Order=9)]
      public  string gxTpr_Previousoperatorname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Previousoperatorname) ;
         }

         set {
            sdt.gxTpr_Previousoperatorname = value;
         }

      }

      #endregion

      #region Utility functions
      #endregion

      /// <summary>
      /// A typed view of the base class's Sdt, cast to the item type.
      /// </summary>
      public SdtWFDynamicFormConditionData_Item sdt
      {
         get {
            return (SdtWFDynamicFormConditionData_Item)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty item before members are deserialized, for the same reason as in the
      /// collection wrapper: no constructor runs, so the setters would otherwise dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFDynamicFormConditionData_Item() ;
         }
      }

   }
}
