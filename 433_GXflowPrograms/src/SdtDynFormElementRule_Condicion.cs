/*
 * Holds one condition record of seven fields (four int, two short, one string) and converts it to
 * and from XML and JSON. There are two XML routes. ToXml and FromXml go through .NET
 * XmlSerializer, driven by the XmlElement attributes on the properties. readxml and writexml walk
 * the elements by name, in one fixed order, through the reader and writer passed in. ToJSON hands
 * each field to AddObjectProperty. The context set by the second constructor receives readxml's
 * error text, and readOk, nOutParmCount and sTagName are working fields that only readxml uses.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
namespace GXflow.Programs
{
   [XmlType(TypeName ="DynFormElementRule.Condicion", Namespace="DynForm")]
   [XmlRoot(ElementName = "DynFormElementRule.Condicion")]
   [Serializable()]
   [XmlSerializerFormat]
   public class SdtDynFormElementRule_Condicion : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds instances through this constructor when FromXml deserializes. It sets
      /// the operand to "", so an operand element missing from the input comes back empty rather
      /// than null. It does not assign context, which readxml writes error text into.
      /// </summary>
      public SdtDynFormElementRule_Condicion( )
      {
         /* Constructor for serialization */
         gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperando = "";

      }

      /// <summary>
      /// Runtime constructor: it stores the context that readxml appends error messages to, then
      /// initialize gives the string fields empty values instead of null.
      /// </summary>
      public SdtDynFormElementRule_Condicion( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

        #region Json
        /// <summary>
        /// The map is static, so every instance shares it. It is created empty on the first call
        /// and nothing here fills it, so the Hashtable indexer returns null for every key passed to
        /// JsonMap.
        /// </summary>
        private static Hashtable mapper;
        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
            }
            return (string)mapper[value]; ;
        }


        #endregion Json

        /// <summary>
        /// The element names in these XmlElement attributes drive ToXml and FromXml. The same
        /// literal names are repeated in readxml, writexml and ToJSON, so renaming a field means
        /// changing all four places together.
        /// </summary>
        [SoapElement(ElementName = "ElementoRuleCondicionId")]
        [XmlElement(ElementName = "ElementoRuleCondicionId")]
        public int gxTpr_Elementorulecondicionid
        {
            get {
                return gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionid; 
            }
            set {
                gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionid = value;
            }
        }

        [SoapElement(ElementName = "ElementoRuleCondicionElementoId")]
        [XmlElement(ElementName = "ElementoRuleCondicionElementoId")]
        public int gxTpr_Elementorulecondicionelementoid
        {
            get {
                return gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementoid; 
            }
            set {
                gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementoid = value;
            }
        }

        [SoapElement(ElementName = "ElementoRuleCondicionElementoVer")]
        [XmlElement(ElementName = "ElementoRuleCondicionElementoVer")]
        public int gxTpr_Elementorulecondicionelementover
        {
            get {
                return gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementover; 
            }
            set {
                gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementover = value;
            }
        }

        [SoapElement(ElementName = "ElementoRuleCondicionOperador")]
        [XmlElement(ElementName = "ElementoRuleCondicionOperador")]
        public short gxTpr_Elementorulecondicionoperador
        {
            get {
                return gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperador; 
            }
            set {
                gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperador = value;
            }
        }

        [SoapElement(ElementName = "ElementoRuleCondicionOperando")]
        [XmlElement(ElementName = "ElementoRuleCondicionOperando")]
        public string gxTpr_Elementorulecondicionoperando
        {
            get {
                return gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperando; 
            }
            set {
                gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperando = value;
            }
        }

        [SoapElement(ElementName = "ElementoRuleCondicionAnterior")]
        [XmlElement(ElementName = "ElementoRuleCondicionAnterior")]
        public int gxTpr_Elementorulecondicionanterior
        {
            get {
                return gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanterior; 
            }
            set {
                gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanterior = value;
            }
        }

        [SoapElement(ElementName = "ElementoRuleCondicionAnteriorVinculo")]
        [XmlElement(ElementName = "ElementoRuleCondicionAnteriorVinculo")]
        public short gxTpr_Elementorulecondicionanteriorvinculo
        {
            get {
                return gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanteriorvinculo; 
            }
            set {
                gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanteriorvinculo = value;
            }
        }




        /// <summary>
        /// Serializes with sNameSpace registered under an empty prefix, so it becomes the default
        /// xmlns on the root instead of getting a generated prefix. When includeHeader is false,
        /// the XML declaration is left out.
        /// </summary>
        public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
        {
            string sXML;
            XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(output, new System.Xml.XmlWriterSettings()
            {
                OmitXmlDeclaration = !includeHeader
            });
             
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(String.Empty, sNameSpace);
            ser.Serialize(writer, this, ns);
            // After Serialize, the stream position is at the end. Without rewinding first,
            // ReadToEnd would return an empty string.
            output.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader sR = new System.IO.StreamReader(output);
            sXML = sR.ReadToEnd();
            output.Close();
            return sXML;
        }


        /// <summary>
        /// Empty or whitespace-only input returns and leaves every field as it was. A null string
        /// throws on Trim. Otherwise s is deserialized into a fresh object with "DynForm" as the
        /// default namespace, and all seven properties are copied over. So an element missing from
        /// s resets that field to the fresh object's default (0, or "" for the operand) instead of
        /// keeping the current value.
        /// </summary>
        public override void FromXml(string s, string name)
        {
           if ( s.Trim().Length == 0 )
              return;
           SdtDynFormElementRule_Condicion obj;
           XmlSerializer ser = new XmlSerializer(this.GetType(), "DynForm");
           using (System.IO.StringReader sr = new System.IO.StringReader(s))
           {
               obj = (SdtDynFormElementRule_Condicion)ser.Deserialize(sr);
           }
           this.gxTpr_Elementorulecondicionid = obj.gxTpr_Elementorulecondicionid;
           this.gxTpr_Elementorulecondicionelementoid = obj.gxTpr_Elementorulecondicionelementoid;
           this.gxTpr_Elementorulecondicionelementover = obj.gxTpr_Elementorulecondicionelementover;
           this.gxTpr_Elementorulecondicionoperador = obj.gxTpr_Elementorulecondicionoperador;
           this.gxTpr_Elementorulecondicionoperando = obj.gxTpr_Elementorulecondicionoperando;
           this.gxTpr_Elementorulecondicionanterior = obj.gxTpr_Elementorulecondicionanterior;
           this.gxTpr_Elementorulecondicionanteriorvinculo = obj.gxTpr_Elementorulecondicionanteriorvinculo;
        }

         /// <summary>
         /// Returns 1 when the current element is simple, and then no field changes. If the loop
         /// stops because Read returned zero or less, that value is returned. If a pass matches no
         /// known element, the result is the negated pass count.
         /// </summary>
         public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
         {
            short GXSoapError = 1;
            // Remembers the wrapper tag name. The loop ends when the reader is back on a node with
            // this name whose node type is not 1.
            sTagName = oReader.Name;
            if ( oReader.IsSimple == 0 )
            {
               GXSoapError = oReader.Read();
               nOutParmCount = 0;
               // Each pass tries the seven names in the same order that writexml writes them.
               // These are separate ifs, not else-ifs, and every match advances the reader. So a
               // document in writexml's order can fill several fields in one pass, while an
               // element out of that order is picked up on a later pass.
               while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
               {
                  // Reset on every pass; any branch that matches a name sets it back to 1.
                  readOk = 0;
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementoRuleCondicionId") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionid = (int)(NumberUtil.Val( oReader.Value, "."));
                     // This tests the result of the previous Read, before the Read that follows. A
                     // field counts as read only if the reader was still in a good state when the
                     // field was reached.
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementoRuleCondicionElementoId") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementoid = (int)(NumberUtil.Val( oReader.Value, "."));
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementoRuleCondicionElementoVer") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementover = (int)(NumberUtil.Val( oReader.Value, "."));
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementoRuleCondicionOperador") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperador = (short)(NumberUtil.Val( oReader.Value, "."));
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementoRuleCondicionOperando") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperando = oReader.Value;
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementoRuleCondicionAnterior") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanterior = (int)(NumberUtil.Val( oReader.Value, "."));
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementoRuleCondicionAnteriorVinculo") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanteriorvinculo = (short)(NumberUtil.Val( oReader.Value, "."));
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  // Counts passes through the loop, not fields read; a single pass can consume all
                  // seven elements.
                  nOutParmCount = (short)(nOutParmCount + 1);
                  // A pass that matches no name appends the wrapper tag and the raw XML of the
                  // offending node to context.sSOAPErrMsg. It then sets the result to the negated
                  // pass count, which also ends the loop. For example, an unknown element met on
                  // the second pass returns -2.
                  if ( readOk == 0 )
                  {
                     context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( );
                     context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                     GXSoapError = (short)(nOutParmCount*-1);
                  }
               }
            }
            return GXSoapError ;
         }

        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
        {
            writexml(oWriter, sName, sNameSpace, true);
        }

        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
         {
            // A null name, or one that is blank after RTrim, falls back to the type's own XML
            // element name.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
            {
               sName = "DynFormElementRule.Condicion";
            }
            oWriter.WriteStartElement(sName);
            // A namespace that starts with the 10-character marker "[*:nosend]" writes no xmlns on
            // the wrapper, and the marker is stripped before the comparisons below. For example,
            // "[*:nosend]DynForm" becomes "DynForm". Any other value is written as the wrapper's
            // xmlns.
            if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
            {
               oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
               sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
            }
            // Numbers go through Str with length 6 (4 for the operator, 1 for the link) and zero
            // decimals, then Trim, so the text carries no padding. readxml parses them back with
            // "." as the decimal separator.
            oWriter.WriteElement("ElementoRuleCondicionId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionid), 6, 0)));
            // After each child, an xmlns="DynForm" attribute is written whenever the effective
            // namespace is not "DynForm". With "Other", the wrapper gets xmlns="Other" and all
            // seven children are followed by DynForm. With "DynForm" or "[*:nosend]DynForm", none
            // are.
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "DynForm");
            }
            oWriter.WriteElement("ElementoRuleCondicionElementoId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementoid), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "DynForm");
            }
            oWriter.WriteElement("ElementoRuleCondicionElementoVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementover), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "DynForm");
            }
            oWriter.WriteElement("ElementoRuleCondicionOperador", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperador), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "DynForm");
            }
            // RTrim drops the operand's trailing spaces, so they do not survive a writexml/readxml
            // round trip.
            oWriter.WriteElement("ElementoRuleCondicionOperando", StringUtil.RTrim( gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperando));
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "DynForm");
            }
            oWriter.WriteElement("ElementoRuleCondicionAnterior", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanterior), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "DynForm");
            }
            oWriter.WriteElement("ElementoRuleCondicionAnteriorVinculo", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanteriorvinculo), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "DynForm");
            }
            oWriter.WriteEndElement();
         }

         public override void ToJSON()
         {
            ToJSON(true) ;
            return;
         }

        /// <summary>
        /// Emits the seven fields under the same names and in the same order as the XML elements,
        /// so JSON and XML consumers see identical keys.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("ElementoRuleCondicionId", gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionid, false);

            AddObjectProperty("ElementoRuleCondicionElementoId", gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementoid, false);

            AddObjectProperty("ElementoRuleCondicionElementoVer", gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementover, false);

            AddObjectProperty("ElementoRuleCondicionOperador", gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperador, false);

            AddObjectProperty("ElementoRuleCondicionOperando", gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperando, false);

            AddObjectProperty("ElementoRuleCondicionAnterior", gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanterior, false);

            AddObjectProperty("ElementoRuleCondicionAnteriorVinculo", gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanteriorvinculo, false);
            return;
        }
    
        /// <summary>
        /// Called only from the context constructor. It keeps the operand non-null for writexml's
        /// RTrim and for ToJSON. sTagName is overwritten by readxml before it is ever read.
        /// </summary>
        public void initialize( )
        {
            gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperando = "";
            sTagName = "";
            return  ;
        }

        /// <summary>
        /// Working state for readxml, reset at the start of each call or pass. It is kept in
        /// instance fields rather than locals.
        /// </summary>
        protected short readOk;
        protected short nOutParmCount;
        protected int gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionid;

        protected int gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementoid;

        protected int gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionelementover;

        protected short gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperador;

        protected int gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanterior;

        protected short gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionanteriorvinculo;

        protected string gxTv_SdtDynFormElementRule_Condicion_Elementorulecondicionoperando;

        protected string sTagName;
    
   }
}
