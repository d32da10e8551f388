/*
 * Holds one workflow inbox entry and converts it to and from XML, element-by-element SOAP-style
 * XML and JSON. The entry has two ids, a subject, a process, a version, a task, a state, a
 * creation time and a duration. Two data-contract wrappers expose an inbox list and its entries as
 * text for REST transport. SdtWFInboxData_Item keeps its values in fields behind gxTpr_
 * properties: ToXml and FromXml use XmlSerializer, readxml and writexml walk a GXXMLReader or
 * GXXMLWriter element by element, and ToJSON pushes each value through AddObjectProperty. The
 * creation time uses DateTime.MinValue as its empty marker, written as xsi:nil in XML and read
 * back the same way. The REST wrappers hold no data of their own, and every property reads or
 * writes the object returned by sdt.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Cache;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Mail;
using System.IO;
using GeneXus.Programs;
using GeneXus.Http;
using GxClasses.Web;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GXflow.Programs
{
   /// <summary>
   /// The XmlType and XmlRoot name is the same "WFInboxData.Item" that writexml uses by default, so
   /// XmlSerializer output and the hand-written writer produce the same outer element name.
   /// </summary>
   [XmlType(TypeName =  "WFInboxData.Item" , Namespace = "GXflow" )]
   [XmlRoot(ElementName = "WFInboxData.Item")]
   [Serializable]
[XmlSerializerFormatAttribute()]
   public class SdtWFInboxData_Item : GeneXus.Utils.GxUserType
   {
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Set by readxml to 1 when the current element matched one of the known names; it is reset
      /// to 0 at the top of each loop pass.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Counts loop passes in readxml, and its negation becomes the error code when an element is
      /// not recognised.
      /// </summary>
      protected short nOutParmCount;
      protected int gxTv_SdtWFInboxData_Item_Version;
      protected long gxTv_SdtWFInboxData_Item_Id;
      protected long gxTv_SdtWFInboxData_Item_Processinstance;
      protected string gxTv_SdtWFInboxData_Item_Subject;
      protected string gxTv_SdtWFInboxData_Item_Process;
      protected string gxTv_SdtWFInboxData_Item_Task;
      protected string gxTv_SdtWFInboxData_Item_State;
      protected string gxTv_SdtWFInboxData_Item_Duration;
      /// <summary>
      /// Name of the element readxml was positioned on when called; the loop stops once the reader
      /// is back on a non-start node with this name.
      /// </summary>
      protected string sTagName;
      /// <summary>
      /// sDateCnv, sNumToPad and datetime_STZ are scratch fields for building the date text in
      /// writexml and ToJSON; they are overwritten on every call and carry nothing between calls.
      /// </summary>
      protected string sDateCnv;
      protected string sNumToPad;
      /// <summary>
      /// Creation time; DateTime.MinValue means no value, and both constructors start it there.
      /// </summary>
      protected DateTime gxTv_SdtWFInboxData_Item_Created;
      protected DateTime datetime_STZ;
      /// <summary>
      /// Used by XmlSerializer and the REST wrappers. It fills the string fields with "" and the
      /// date with MinValue but does not set context, so readxml, which reads context.localUtil and
      /// context.sSOAPErrMsg, needs an instance built with the other constructor.
      /// </summary>
      public SdtWFInboxData_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFInboxData_Item_Subject = "";
         gxTv_SdtWFInboxData_Item_Process = "";
         gxTv_SdtWFInboxData_Item_Task = "";
         gxTv_SdtWFInboxData_Item_State = "";
         gxTv_SdtWFInboxData_Item_Created = DateTime.MinValue;
         gxTv_SdtWFInboxData_Item_Duration = "";
      }

      /// <summary>
      /// Stores the context before initialize so that later readxml calls can convert dates and
      /// append error messages through it.
      /// </summary>
      public SdtWFInboxData_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Serializes through XmlSerializer into a memory stream and reads the result back as text. A
      /// false includeHeader omits the XML declaration, and the namespace is registered with an
      /// empty prefix so elements carry a default xmlns rather than a prefix. The name and
      /// includeState arguments are not used.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,string name ,string sNameSpace )
      {
         string sXml;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType() , sNameSpace);
         System.IO.MemoryStream ms = new System.IO.MemoryStream();
         System.Xml.XmlWriter writer;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         writer =  System.Xml.XmlWriter.Create(ms , settings);

         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add( string.Empty , sNameSpace );
         ser.Serialize(writer, this , ns);
         ms.Seek(0 , SeekOrigin.Begin);
         StreamReader sr = new StreamReader(ms);
         sXml = sr.ReadToEnd() ;
         ms.Close();
         return sXml ;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the object unchanged. Otherwise the text is
      /// deserialized into a new instance in the "GXflow" namespace, and each property is copied
      /// onto this one, because XmlSerializer always builds its own object and cannot fill an
      /// existing one. A root element in another namespace makes Deserialize throw.
      /// </summary>
      public override void FromXml( string s, string name )
      {
         if ( s.Trim().Length == 0 ) return ;
         SdtWFInboxData_Item obj;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType() , "GXflow");
         System.IO.StringReader sr;
         sr = new StringReader(s);
         obj = (SdtWFInboxData_Item) (ser.Deserialize(sr));

         sr.Close();

         SdtWFInboxData_Item obj2 = (SdtWFInboxData_Item)this;
         obj2.gxTpr_Id = obj.gxTpr_Id;

         obj2.gxTpr_Subject = obj.gxTpr_Subject ;

         obj2.gxTpr_Processinstance = obj.gxTpr_Processinstance;

         obj2.gxTpr_Process = obj.gxTpr_Process ;

         obj2.gxTpr_Version = obj.gxTpr_Version;

         obj2.gxTpr_Task = obj.gxTpr_Task ;

         obj2.gxTpr_State = obj.gxTpr_State ;

         // Copying gxTpr_Created works even though that property is XmlIgnore, because the
         // serializer set the same field through gxTpr_Created_Nullable.
         obj2.gxTpr_Created = obj.gxTpr_Created ;
         obj2.gxTpr_Duration = obj.gxTpr_Duration ;
      }

      /// <summary>
      /// Reads child elements from the reader's current element until it reaches that element's
      /// closing node or a read fails; when IsSimple is 0, nothing is read and 1 is returned. Each
      /// pass tests the current local name against every known element in order. A matching branch
      /// stores the value and advances the reader, so one pass can consume several consecutive
      /// elements that appear in this order. A pass where none matches appends the tag and raw XML
      /// to context.sSOAPErrMsg and returns minus the pass count, so an unknown element on the
      /// third pass yields -3.
      /// </summary>
      public override  Int16 readxml(GeneXus.XML.GXXMLReader oReader, String sName )
      {
         Int16 GXSoapError = 1;

         sTagName = oReader.Name;
         if ( ! ( oReader.IsSimple == 0 ) )
         {
            GXSoapError = (short)(oReader.Read());
            nOutParmCount = (short)(0);

            // The loop continues while the reader is not on a node with the start tag's name, or
            // is on a start node (NodeType 1), and the last Read returned a positive result; a
            // zero or negative Read result ends parsing and is returned as is.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = (short)(0);
               if ( StringUtil.StrCmp(oReader.LocalName, "id") == 0 )
               {
                  // Numeric text is parsed with "." as the decimal separator, and the cast to long
                  // drops any fraction.
                  gxTv_SdtWFInboxData_Item_Id = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "subject") == 0 )
               {
                  gxTv_SdtWFInboxData_Item_Subject = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "processInstance") == 0 )
               {
                  gxTv_SdtWFInboxData_Item_Processinstance = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "process") == 0 )
               {
                  gxTv_SdtWFInboxData_Item_Process = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "version") == 0 )
               {
                  gxTv_SdtWFInboxData_Item_Version = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "task") == 0 )
               {
                  gxTv_SdtWFInboxData_Item_Task = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "state") == 0 )
               {
                  gxTv_SdtWFInboxData_Item_State = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "created") == 0 )
               {
                  // The all-zero literal and an xsi:nil attribute both mean no date and map to
                  // MinValue, which matches what writexml emits for an empty date.
                  if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtWFInboxData_Item_Created = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     // Slices fixed 1-based positions of a "YYYY-MM-DDTHH:MM:SS" text: year at 1
                     // for 4 characters, then month at 6, day at 9, hour at 12, minute at 15 and
                     // second at 18, each 2 characters. Characters 6 to 7 of "03", for example,
                     // give month 3, and anything after position 19 is ignored.
                     gxTv_SdtWFInboxData_Item_Created = context.localUtil.YMDHMSToT( (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "duration") == 0 )
               {
                  gxTv_SdtWFInboxData_Item_Duration = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }

               // Counted on every pass, matched or not, so the count gives the position reported
               // in the negative error code.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  // A negative value also ends the loop, because the loop requires GXSoapError >
                  // 0.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Delegates with includeState true; the four-argument overload does not use that flag.
      /// </summary>
      public override  void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// Writes one element, named "WFInboxData.Item" when sName is blank, with the nine values as
      /// children in the same order readxml tests them. A namespace beginning with "[*:nosend]"
      /// suppresses the xmlns attribute on the outer element and loses that marker, so
      /// "[*:nosend]GXflow" becomes "GXflow". After each child, an xmlns="GXflow" attribute call is
      /// made whenever the remaining namespace is not exactly "GXflow".
      /// </summary>
      public override  void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "WFInboxData.Item";
         }
         oWriter.WriteStartElement(sName);
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            /* Attribute/Element Namespace */
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
         }
         // Str with width 10 and 0 decimals followed by Trim yields plain digits, so 42 becomes
         // "42"; version uses width 6 instead.
         oWriter.WriteElement("id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFInboxData_Item_Id), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // String values are right-trimmed, so trailing spaces do not reach the output.
         oWriter.WriteElement("subject", StringUtil.RTrim( gxTv_SdtWFInboxData_Item_Subject));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("processInstance", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFInboxData_Item_Processinstance), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("process", StringUtil.RTrim( gxTv_SdtWFInboxData_Item_Process));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("version", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFInboxData_Item_Version), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("task", StringUtil.RTrim( gxTv_SdtWFInboxData_Item_Task));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("state", StringUtil.RTrim( gxTv_SdtWFInboxData_Item_State));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // An empty date is written as an element carrying only its own xsi namespace declaration
         // and xsi:nil="true", with no xmlns attribute call after it.
         if ( DateTime.MinValue == gxTv_SdtWFInboxData_Item_Created )
         {
            oWriter.WriteStartElement("created");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtWFInboxData_Item_Created)), 10, 0));
            // Left-pads with zeros by taking 4 minus the digit count characters of "0000": year
            // 987 gives "0" + "987" = "0987". The two-digit parts below do the same with "00", so
            // month 3 becomes "03".
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtWFInboxData_Item_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtWFInboxData_Item_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtWFInboxData_Item_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtWFInboxData_Item_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtWFInboxData_Item_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("created", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         oWriter.WriteElement("duration", StringUtil.RTrim( gxTv_SdtWFInboxData_Item_Duration));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Delegates with includeState true, which the overload does not use.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds each value under the same names writexml uses. Unlike writexml, the date is always
      /// formatted, so an empty date appears as "0001-01-01T00:00:00", the padded parts of
      /// MinValue, rather than as null.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("id", gxTv_SdtWFInboxData_Item_Id, false);
         AddObjectProperty("subject", gxTv_SdtWFInboxData_Item_Subject, false);
         AddObjectProperty("processInstance", gxTv_SdtWFInboxData_Item_Processinstance, false);
         AddObjectProperty("process", gxTv_SdtWFInboxData_Item_Process, false);
         AddObjectProperty("version", gxTv_SdtWFInboxData_Item_Version, false);
         AddObjectProperty("task", gxTv_SdtWFInboxData_Item_Task, false);
         AddObjectProperty("state", gxTv_SdtWFInboxData_Item_State, false);
         // The date is copied into the scratch field and formatted as stored, with no conversion.
         datetime_STZ = gxTv_SdtWFInboxData_Item_Created;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("created", sDateCnv, false);
         AddObjectProperty("duration", gxTv_SdtWFInboxData_Item_Duration, false);
         return  ;
      }



      /// <summary>
      /// Each plain property below reads and writes its field directly; the SoapElement and
      /// XmlElement names set the element name XmlSerializer uses.
      /// </summary>
      [SoapElement(ElementName="id" )]
      [XmlElement(ElementName="id"   )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFInboxData_Item_Id ;
         }

         set {
            gxTv_SdtWFInboxData_Item_Id = value;
         }

      }



      [SoapElement(ElementName="subject" )]
      [XmlElement(ElementName="subject"   )]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtWFInboxData_Item_Subject ;
         }

         set {
            gxTv_SdtWFInboxData_Item_Subject = value;
         }

      }



      [SoapElement(ElementName="processInstance" )]
      [XmlElement(ElementName="processInstance"   )]
      public long gxTpr_Processinstance
      {
         get {
            return gxTv_SdtWFInboxData_Item_Processinstance ;
         }

         set {
            gxTv_SdtWFInboxData_Item_Processinstance = value;
         }

      }



      [SoapElement(ElementName="process" )]
      [XmlElement(ElementName="process"   )]
      public string gxTpr_Process
      {
         get {
            return gxTv_SdtWFInboxData_Item_Process ;
         }

         set {
            gxTv_SdtWFInboxData_Item_Process = value;
         }

      }



      [SoapElement(ElementName="version" )]
      [XmlElement(ElementName="version"   )]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFInboxData_Item_Version ;
         }

         set {
            gxTv_SdtWFInboxData_Item_Version = value;
         }

      }



      [SoapElement(ElementName="task" )]
      [XmlElement(ElementName="task"   )]
      public string gxTpr_Task
      {
         get {
            return gxTv_SdtWFInboxData_Item_Task ;
         }

         set {
            gxTv_SdtWFInboxData_Item_Task = value;
         }

      }



      [SoapElement(ElementName="state" )]
      [XmlElement(ElementName="state"   )]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFInboxData_Item_State ;
         }

         set {
            gxTv_SdtWFInboxData_Item_State = value;
         }

      }



      /// <summary>
      /// Carries the date for XmlSerializer. MinValue becomes null, which IsNullable writes as a
      /// nil element, and null or GxDatetimeString.NullValue read back become MinValue. Any other
      /// text goes through DateTime.Parse, which uses the current culture and throws on text it
      /// cannot parse.
      /// </summary>
      [SoapElement(ElementName="created" )]
      [XmlElement(ElementName="created", IsNullable=true )]
      public string gxTpr_Created_Nullable
      {
         get {
            if ( gxTv_SdtWFInboxData_Item_Created == DateTime.MinValue)
               return null;
            return new GeneXus.Utils.GxDatetimeString(gxTv_SdtWFInboxData_Item_Created).value ;
         }

         set {
            if ( value == null || value == GeneXus.Utils.GxDatetimeString.NullValue )
               gxTv_SdtWFInboxData_Item_Created = DateTime.MinValue;
            else
               gxTv_SdtWFInboxData_Item_Created = DateTime.Parse(value);
         }

      }

      /// <summary>
      /// Hidden from XML so that the date is serialized only once, through gxTpr_Created_Nullable.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtWFInboxData_Item_Created ;
         }

         set {
            gxTv_SdtWFInboxData_Item_Created = value;
         }

      }



      [SoapElement(ElementName="duration" )]
      [XmlElement(ElementName="duration"   )]
      public string gxTpr_Duration
      {
         get {
            return gxTv_SdtWFInboxData_Item_Duration ;
         }

         set {
            gxTv_SdtWFInboxData_Item_Duration = value;
         }

      }

      /// <summary>
      /// Resets the same fields as the parameterless constructor plus the scratch fields; the
      /// numeric fields are not touched and keep their default of 0 on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFInboxData_Item_Subject = "";
         gxTv_SdtWFInboxData_Item_Process = "";
         gxTv_SdtWFInboxData_Item_Task = "";
         gxTv_SdtWFInboxData_Item_State = "";
         gxTv_SdtWFInboxData_Item_Created = DateTime.MinValue;
         gxTv_SdtWFInboxData_Item_Duration = "";
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         return  ;
      }



   }

   /// <summary>
   /// Wraps an inbox list for data-contract transport: Total is exchanged as text and Items as a
   /// collection of item wrappers, both read from and written to the wrapped object.
   /// </summary>
   [System.Runtime.Serialization.DataContractAttribute(Name="WFInboxData", Namespace="GXflow")]
   public class SdtWFInboxData_RESTInterface : GxGenericCollectionItem<SdtWFInboxData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFInboxData_RESTInterface( ) : base()
      {
      }

      public SdtWFInboxData_RESTInterface( SdtWFInboxData psdt ) : base(psdt)
      {
      }

      #region Json
      [System.Runtime.Serialization.DataMemberAttribute(Name="Total", Order=0)]
      public  String gxTpr_Total
      {
         get {
            // Str with width 10 and no decimals, then LTrim, gives plain digits, so 150 becomes
            // "150"; the setter parses with "." as the separator and drops any fraction.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0)) ;
         }
         set {
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="Items", Order=1)]
      public  GxGenericCollection<SdtWFInboxData_Item_RESTInterface> gxTpr_Items
      {
         get {
            // Each get builds a new wrapper collection from sdt.gxTpr_Items, and the setter passes
            // the wrapped list to LoadCollection on the incoming collection.
            return new GxGenericCollection<SdtWFInboxData_Item_RESTInterface>(sdt.gxTpr_Items);
         }
         set {
            value.LoadCollection(sdt.gxTpr_Items);
         }
      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt; the cast requires the base to hold an SdtWFInboxData.
      /// </summary>
      public SdtWFInboxData sdt
      {
         get {
            return (SdtWFInboxData)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so without this hook sdt would
      /// still be null when the property setters run; it supplies an empty list first.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFInboxData() ;
         }
      }
   }

   /// <summary>
   /// Does the same for a single inbox entry, exposing each member as text or a nullable int in the
   /// order given by Order and converting values on the way in and out.
   /// </summary>
   [System.Runtime.Serialization.DataContractAttribute(Name="WFInboxData.Item", Namespace="GXflow")]
   public class SdtWFInboxData_Item_RESTInterface : GxGenericCollectionItem<SdtWFInboxData_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFInboxData_Item_RESTInterface( ) : base()
      {
      }

      public SdtWFInboxData_Item_RESTInterface( SdtWFInboxData_Item psdt ) : base(psdt)
      {
      }

      #region Json
      [System.Runtime.Serialization.DataMemberAttribute(Name="id", Order=0)]
      public  String gxTpr_Id
      {
         get {
            // Plain digits, as in the list wrapper; the setter parses with "." and drops any
            // fraction.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0)) ;
         }
         set {
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
         }
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="subject", Order=1)]
      public  String gxTpr_Subject
      {
         get {
            // Strings leave right-trimmed, and incoming text is stored without trimming.
            return StringUtil.RTrim( sdt.gxTpr_Subject) ;
         }
         set {
            sdt.gxTpr_Subject = value;
         }
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="processInstance", Order=2)]
      public  String gxTpr_Processinstance
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Processinstance), 10, 0)) ;
         }
         set {
            sdt.gxTpr_Processinstance = (long)(NumberUtil.Val( value, "."));
         }
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="process", Order=3)]
      public  String gxTpr_Process
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Process) ;
         }
         set {
            sdt.gxTpr_Process = value;
         }
      }

      /// <summary>
      /// Version is nullable in transport: reading always returns a value, and a null written in is
      /// stored as 0.
      /// </summary>
      [System.Runtime.Serialization.DataMemberAttribute(Name="version", Order=4)]
      public Nullable<int> gxTpr_Version
      {
         get {
            return (int?)sdt.gxTpr_Version ;
         }
         set {
            sdt.gxTpr_Version = (int)(value.HasValue ? value.Value : 0);
         }
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="task", Order=5)]
      public  String gxTpr_Task
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Task) ;
         }
         set {
            sdt.gxTpr_Task = value;
         }
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="state", Order=6)]
      public  String gxTpr_State
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_State) ;
         }
         set {
            sdt.gxTpr_State = value;
         }
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="created", Order=7)]
      public  String gxTpr_Created
      {
         get {
            // The date goes through DateTimeUtil.TToC2 and CToT2 rather than the fixed pattern
            // that writexml and ToJSON build.
            return DateTimeUtil.TToC2( sdt.gxTpr_Created) ;
         }
         set {
            sdt.gxTpr_Created = DateTimeUtil.CToT2( value);
         }
      }

      [System.Runtime.Serialization.DataMemberAttribute(Name="duration", Order=8)]
      public  String gxTpr_Duration
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Duration) ;
         }
         set {
            sdt.gxTpr_Duration = value;
         }
      }

      #endregion

      public SdtWFInboxData_Item sdt
      {
         get {
            return (SdtWFInboxData_Item)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The same guard as in the list wrapper creates an empty entry before the deserializer
      /// starts assigning members.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFInboxData_Item() ;
         }
      }
   }
}
