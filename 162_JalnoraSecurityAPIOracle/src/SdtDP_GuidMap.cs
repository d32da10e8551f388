/*
 * Defines a two-string record, an original value and a new value, together with the XML, SOAP and
 * JSON plumbing that moves it in and out of the framework. SdtDP_GuidMap_Map keeps the two strings
 * and converts them with XmlSerializer, with the framework's reader and writer, or with the JSON
 * property builder. SdtDP_GuidMap_Map_RESTInterface wraps one instance for DataContract
 * serialization and forwards each property to it. On the REST side, values are right-trimmed when
 * read out and stored unchanged when set.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   [XmlType(TypeName = "DP_GuidMap.Map", Namespace = "jalnora.security")]
   [XmlRoot(ElementName = "DP_GuidMap.Map")]
   [XmlSerializerFormat()]
   [Serializable]
   public class SdtDP_GuidMap_Map : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Shared by every instance and created lazily by JsonMap; nothing here adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtDP_GuidMap_Map_Originalvalue;
      protected string gxTv_SdtDP_GuidMap_Map_Newvalue;
      protected string sTagName;
   
      /// <summary>
      /// Used by XmlSerializer, which needs a public parameterless constructor; it sets no context
      /// and leaves sTagName null.
      /// </summary>
      public SdtDP_GuidMap_Map()
      {
         /* Constructor for serialization */
         gxTv_SdtDP_GuidMap_Map_Originalvalue = "";

         gxTv_SdtDP_GuidMap_Map_Newvalue = "";

      }

      public SdtDP_GuidMap_Map(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // Hashtable returns null for a missing key, so with the empty mapper every JSON name maps
         // to null.
         return (string)(mapper[value]);
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string outString = "";
         XmlSerializer serializer = new XmlSerializer(GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
         // The XML declaration is written only when includeHeader is true.
         xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create((System.IO.Stream)stream, xmlWriterSettings);
         System.Xml.Serialization.XmlSerializerNamespaces xmlserializerNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace puts the root element in the caller's namespace
         // without a prefix.
         xmlserializerNamespaces.Add(String.Empty, sNameSpace);
         serializer.Serialize(xmlWriter, this, xmlserializerNamespaces);
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         outString = sr.ReadToEnd();
         stream.Close();
         return outString;
      }

      public override void FromXml(string s, string name)
      {
         // Blank or whitespace-only input leaves both values as they were; null input would throw
         // on Trim.
         if (s.Trim().Length == 0)
            return;
         SdtDP_GuidMap_Map obj = this;
         XmlSerializer serializer = new XmlSerializer(GetType(), "jalnora.security");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         // Deserialization builds a separate instance, so only its two values are copied back into
         // this one.
         obj = (SdtDP_GuidMap_Map) (serializer.Deserialize((System.IO.TextReader)sr));
         sr.Close();
         gxTpr_Originalvalue = obj.gxTpr_Originalvalue;

         gxTpr_Newvalue = obj.gxTpr_Newvalue;

      }

      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short readStatus = 1;
         sTagName = oReader.Name;
         // Only a non-simple element has children to walk; otherwise the status stays 1 and
         // nothing is read.
         if (oReader.IsSimple == 0)
         {
            {
               readStatus = oReader.Read();
               nOutParmCount = 0;
               // Loops until it comes back to the node named like the opening tag or the reader
               // reports no more input.
               while ((GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (readStatus > 0))
               {
                  // Reset on each pass, so a pass that matches neither child name is reported as
                  // an error.
                  readOk = 0;
                  if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "OriginalValue"))
                  {
                     gxTv_SdtDP_GuidMap_Map_Originalvalue = oReader.Value;
                     if (readStatus > 0)
                        readOk = 1;
                     readStatus = oReader.Read();
                  }

                  // Not an else branch: after OriginalValue is read, the next node can be
                  // NewValue, and both are handled in the same pass.
                  if (GeneXus.Utils.StringUtil.StrCmp2(oReader.LocalName, "NewValue"))
                  {
                     gxTv_SdtDP_GuidMap_Map_Newvalue = oReader.Value;
                     if (readStatus > 0)
                        readOk = 1;
                     readStatus = oReader.Read();
                  }

                  nOutParmCount = (short)(nOutParmCount + 1);
                  if (readOk == 0)
                  {
                     context.sSOAPErrMsg += "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine()
                                         + "Message: " + oReader.ReadRawXML();
                     // A negative status ends the loop and encodes the pass count; an unknown
                     // element on the first pass gives -1.
                     readStatus = (short)(nOutParmCount * -1);
                  }
               }
            }
         }
         return readStatus;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {

         // A blank or all-space name falls back to the type's own element name.
         if (string.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim(sName)))
         {
            sName = "DP_GuidMap.Map";
         }

         oWriter.WriteStartElement(sName);

         if ( StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Removes the 10-character marker, so "[*:nosend]ns" becomes "ns"; in that case no
            // xmlns is written for the outer element.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Trailing spaces are trimmed on output only; the stored value keeps them.
         oWriter.WriteElement("OriginalValue", StringUtil.RTrim( gxTv_SdtDP_GuidMap_Map_Originalvalue));

         // Each child element gets its own xmlns attribute whenever the caller's namespace differs
         // from the type's namespace, so the children stay in "jalnora.security".
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("NewValue", StringUtil.RTrim( gxTv_SdtDP_GuidMap_Map_Newvalue));

         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }

         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Values are added untrimmed, unlike the XML and REST paths.
         AddObjectProperty("OriginalValue", gxTv_SdtDP_GuidMap_Map_Originalvalue, false);


         AddObjectProperty("NewValue", gxTv_SdtDP_GuidMap_Map_Newvalue, false);
      }

      [SoapElement(ElementName = "OriginalValue" )]
      [XmlElement(ElementName = "OriginalValue" )]
      public string gxTpr_Originalvalue
      {
         get {
            return gxTv_SdtDP_GuidMap_Map_Originalvalue ;
         }

         set {
            gxTv_SdtDP_GuidMap_Map_Originalvalue = (string)(value);
         }

      }

      [SoapElement(ElementName = "NewValue" )]
      [XmlElement(ElementName = "NewValue" )]
      public string gxTpr_Newvalue
      {
         get {
            return gxTv_SdtDP_GuidMap_Map_Newvalue ;
         }

         set {
            gxTv_SdtDP_GuidMap_Map_Newvalue = (string)(value);
         }

      }

      public void initialize()
      {
         // Unlike the parameterless constructor, this also clears sTagName.
         gxTv_SdtDP_GuidMap_Map_Originalvalue = "";

         gxTv_SdtDP_GuidMap_Map_Newvalue = "";

         sTagName = "";

      }
   }

   #region Rest interface
   [DataContract(Name = @"DP_GuidMap.Map", Namespace = "jalnora.security")]
   public class SdtDP_GuidMap_Map_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtDP_GuidMap_Map>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDP_GuidMap_Map_RESTInterface() : base()
      {
      }

      public SdtDP_GuidMap_Map_RESTInterface( SdtDP_GuidMap_Map psdt) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name = "OriginalValue", Order = 0)]
      public  string gxTpr_Originalvalue
      {
         get {
            // Reads right-trim the inner value, while writes store it as given, so a value set
            // with trailing spaces comes back shorter.
            return StringUtil.RTrim( sdt.gxTpr_Originalvalue) ;
         }

         set {
            sdt.gxTpr_Originalvalue = value;
         }

      }

      [DataMember(Name = "NewValue", Order = 1)]
      public  string gxTpr_Newvalue
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Newvalue) ;
         }

         set {
            sdt.gxTpr_Newvalue = value;
         }

      }

      #endregion

      public SdtDP_GuidMap_Map sdt
      {
         get {
            return (SdtDP_GuidMap_Map)Sdt ;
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
            sdt = new SdtDP_GuidMap_Map() ;
         }
      }
   }
   #endregion
}
