/*
 * Holds one parameter record of four fields (three int and one string value) and converts it to
 * and from XML and JSON. It follows the same design as the condition record. ToXml and FromXml
 * rely on XmlSerializer and the XmlElement attribute names. readxml and writexml handle the four
 * elements by hand, in a fixed order, and every number is written with length 6. The context from
 * the second constructor collects readxml's error text, and readOk, nOutParmCount and sTagName are
 * working fields that only readxml uses.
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
   [XmlType(TypeName ="DynFormElementRule.Parametro", Namespace="DynForm")]
   [XmlRoot(ElementName = "DynFormElementRule.Parametro")]
   [Serializable()]
   [XmlSerializerFormat]
   public class SdtDynFormElementRule_Parametro : GxUserType
   {
      /// <summary>
      /// XmlSerializer creates instances here during FromXml. The value field starts as "", so a
      /// missing ElementRuleParametroValor element deserializes as empty instead of null. context
      /// is not assigned.
      /// </summary>
      public SdtDynFormElementRule_Parametro( )
      {
         /* Constructor for serialization */
         gxTv_SdtDynFormElementRule_Parametro_Elementruleparametrovalor = "";

      }

      /// <summary>
      /// Stores the context used for readxml error messages; initialize then replaces null strings
      /// with "".
      /// </summary>
      public SdtDynFormElementRule_Parametro( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

        #region Json
        /// <summary>
        /// Shared by every instance of this type and created empty on demand; nothing adds entries,
        /// so every lookup yields null.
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
        /// These attribute names must match the literals in readxml, writexml and ToJSON; all four
        /// places have to change together.
        /// </summary>
        [SoapElement(ElementName = "ElementRuleParametroId")]
        [XmlElement(ElementName = "ElementRuleParametroId")]
        public int gxTpr_Elementruleparametroid
        {
            get {
                return gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroid; 
            }
            set {
                gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroid = value;
            }
        }

        [SoapElement(ElementName = "ElementRuleParametroElementoId")]
        [XmlElement(ElementName = "ElementRuleParametroElementoId")]
        public int gxTpr_Elementruleparametroelementoid
        {
            get {
                return gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementoid; 
            }
            set {
                gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementoid = value;
            }
        }

        [SoapElement(ElementName = "ElementRuleParametroElementoVer")]
        [XmlElement(ElementName = "ElementRuleParametroElementoVer")]
        public int gxTpr_Elementruleparametroelementover
        {
            get {
                return gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementover; 
            }
            set {
                gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementover = value;
            }
        }

        [SoapElement(ElementName = "ElementRuleParametroValor")]
        [XmlElement(ElementName = "ElementRuleParametroValor")]
        public string gxTpr_Elementruleparametrovalor
        {
            get {
                return gxTv_SdtDynFormElementRule_Parametro_Elementruleparametrovalor; 
            }
            set {
                gxTv_SdtDynFormElementRule_Parametro_Elementruleparametrovalor = value;
            }
        }



        /// <summary>
        /// Writes the root with sNameSpace as its unprefixed default namespace, and omits the XML
        /// declaration unless includeHeader is true.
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
            // Rewinding is required, because the serializer leaves the stream positioned at its
            // end.
            output.Seek(0, System.IO.SeekOrigin.Begin);
            System.IO.StreamReader sR = new System.IO.StreamReader(output);
            sXML = sR.ReadToEnd();
            output.Close();
            return sXML;
        }


        /// <summary>
        /// Blank input leaves the object unchanged, and null throws on Trim. Otherwise all four
        /// properties are replaced from a freshly deserialized object in namespace "DynForm", so
        /// absent elements become 0 or "".
        /// </summary>
        public override void FromXml(string s, string name)
        {
           if ( s.Trim().Length == 0 )
              return;
           SdtDynFormElementRule_Parametro obj;
           XmlSerializer ser = new XmlSerializer(this.GetType(), "DynForm");
           using (System.IO.StringReader sr = new System.IO.StringReader(s))
           {
               obj = (SdtDynFormElementRule_Parametro)ser.Deserialize(sr);
           }
           this.gxTpr_Elementruleparametroid = obj.gxTpr_Elementruleparametroid;
           this.gxTpr_Elementruleparametroelementoid = obj.gxTpr_Elementruleparametroelementoid;
           this.gxTpr_Elementruleparametroelementover = obj.gxTpr_Elementruleparametroelementover;
           this.gxTpr_Elementruleparametrovalor = obj.gxTpr_Elementruleparametrovalor;
        }
         /// <summary>
         /// Result: 1 for a simple element or a normal finish, the last Read result if reading
         /// fails, or minus the pass number when a pass recognises none of the four names.
         /// </summary>
         public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
         {
            short GXSoapError = 1;
            sTagName = oReader.Name;
            if ( oReader.IsSimple == 0 )
            {
               GXSoapError = oReader.Read();
               nOutParmCount = 0;
               // Stops on a node named like the wrapper whose type is not 1. Because the four ifs
               // are independent, an input written in writexml's order is consumed in a single
               // pass.
               while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
               {
                  readOk = 0;
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementRuleParametroId") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroid = (int)(NumberUtil.Val( oReader.Value, "."));
                     // Tests the earlier Read's status, so a match after a failed Read leaves
                     // readOk at 0.
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementRuleParametroElementoId") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementoid = (int)(NumberUtil.Val( oReader.Value, "."));
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementRuleParametroElementoVer") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementover = (int)(NumberUtil.Val( oReader.Value, "."));
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  if ( StringUtil.StrCmp(oReader.LocalName, "ElementRuleParametroValor") == 0 )
                  {
                     gxTv_SdtDynFormElementRule_Parametro_Elementruleparametrovalor = oReader.Value;
                     if ( GXSoapError > 0 )
                     {
                        readOk = 1;
                     }
                     GXSoapError = oReader.Read();
                  }
                  nOutParmCount = (short)(nOutParmCount + 1);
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
            // An empty or blank name is replaced by the type's XML name.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
            {
               sName = "DynFormElementRule.Parametro";
            }
            oWriter.WriteStartElement(sName);
            // The "[*:nosend]" prefix, 10 characters long, suppresses the wrapper's xmlns and is
            // cut off before comparing against "DynForm".
            if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
            {
               oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
               sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
            }
            // Each int is formatted with length 6 and no decimals, then trimmed, so no padding
            // reaches the XML.
            oWriter.WriteElement("ElementRuleParametroId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroid), 6, 0)));
            // Every child is followed by xmlns="DynForm" unless the effective namespace already
            // equals "DynForm".
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "DynForm");
            }
            oWriter.WriteElement("ElementRuleParametroElementoId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementoid), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "DynForm");
            }
            oWriter.WriteElement("ElementRuleParametroElementoVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementover), 6, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "DynForm");
            }
            // Trailing spaces in the value are dropped on output.
            oWriter.WriteElement("ElementRuleParametroValor", StringUtil.RTrim( gxTv_SdtDynFormElementRule_Parametro_Elementruleparametrovalor));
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
        /// Property names and order match the XML elements, so the two formats stay interchangeable
        /// by key.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("ElementRuleParametroId", gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroid, false);

            AddObjectProperty("ElementRuleParametroElementoId", gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementoid, false);

            AddObjectProperty("ElementRuleParametroElementoVer", gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementover, false);

            AddObjectProperty("ElementRuleParametroValor", gxTv_SdtDynFormElementRule_Parametro_Elementruleparametrovalor, false);
            return;
        }
    
        /// <summary>
        /// Runs only through the context constructor and ensures the value is "" rather than null
        /// for writexml and ToJSON.
        /// </summary>
        public void initialize( )
        {
            gxTv_SdtDynFormElementRule_Parametro_Elementruleparametrovalor = "";
            sTagName = "";
            return  ;
        }

        /// <summary>
        /// readOk, nOutParmCount and sTagName are per-call scratch state of readxml, reset each
        /// time it runs.
        /// </summary>
        protected short readOk;
        protected short nOutParmCount;
        protected int gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroid;

        protected int gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementoid;

        protected int gxTv_SdtDynFormElementRule_Parametro_Elementruleparametroelementover;

        protected string gxTv_SdtDynFormElementRule_Parametro_Elementruleparametrovalor;

        protected string sTagName;
    
   }
}
