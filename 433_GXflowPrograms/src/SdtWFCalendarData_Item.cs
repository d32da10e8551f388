/*
 * Represents one calendar entry with a numeric id, a name and a description, and converts it to
 * and from XML and JSON in the GXflow namespace. ToXml and FromXml go through the .NET
 * XmlSerializer using the attributed properties. readxml and writexml step through elements by
 * hand using the lower-case names id, name and description, which are also the JSON keys and the
 * names the REST wrapper uses. SdtWFCalendarData reads and writes lists of these items through its
 * collection.
 */
namespace GXflow.Programs {
   using System;
   using System.Collections;
   using System.Xml.Serialization;
   using System.ServiceModel;
   using System.Xml;
   using System.IO;
   using GeneXus.Application;
   using GeneXus.XML;
   using GeneXus.Utils;
   [XmlRoot(ElementName="WFCalendarData.Item")]
   [XmlType(TypeName="WFCalendarData.Item" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFCalendarData_Item : GxUserType
   {
      /// <summary>
      /// Strings start as empty rather than null; context stays unset, as it does when
      /// XmlSerializer creates an instance.
      /// </summary>
      public SdtWFCalendarData_Item( )
      {
         gxTv_SdtWFCalendarData_Item_Name = "";
         gxTv_SdtWFCalendarData_Item_Description = "";
      }

      public SdtWFCalendarData_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// As in SdtWFCalendarData, the table starts empty and nothing here fills it, so every lookup
      /// yields null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         // Serializes with the runtime type and makes sNameSpace the unprefixed default namespace;
         // includeHeader controls only the XML declaration.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream memoryStream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(memoryStream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         memoryStream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(memoryStream);
         sXml = streamReader.ReadToEnd();
         memoryStream.Close();
         return sXml;
      }

      public override void FromXml(string s , string name )
      {
         // Blank input leaves the item unchanged. Otherwise all three fields are overwritten from
         // a copy deserialized in the GXflow namespace, whatever name is passed.
         if ( s.Trim().Length == 0 )
            return;
         SdtWFCalendarData_Item deserialized;
         XmlSerializer deserializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         deserialized = (SdtWFCalendarData_Item)deserializer.Deserialize(reader);
         reader.Close();
         SdtWFCalendarData_Item obj;
         obj = this;
         obj.gxTpr_Id = deserialized.gxTpr_Id;
         obj.gxTpr_Name = deserialized.gxTpr_Name;
         obj.gxTpr_Description = deserialized.gxTpr_Description;
      
      }

      /// <summary>
      /// Uses the same loop as SdtWFCalendarData.readxml. Each pass consumes an id, name or
      /// description child. The first child that matches none of them has its raw XML appended to
      /// context.sSOAPErrMsg and ends the loop with the negated pass count.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // The three checks are separate ifs, so after one field is read and the reader
               // advances, a later check can match the new node in the same pass.
               if ( StringUtil.StrCmp2( oReader.LocalName, "id") )
               {
                  // Parsed with a dot as the decimal separator and narrowed to short by the cast.
                  gxTv_SdtWFCalendarData_Item_Id = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "name") )
               {
                  // Name and description are stored exactly as read, without trimming.
                  gxTv_SdtWFCalendarData_Item_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "description") )
               {
                  gxTv_SdtWFCalendarData_Item_Description = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace)
      {
         writexml( oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState)
      {
         // Only a blank name gets a default here; a blank namespace is not replaced, unlike in
         // SdtWFCalendarData.
         if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "WFCalendarData.Item";
         }
         oWriter.WriteStartElement(sName);
         // The ten-character [*:nosend] marker suppresses the xmlns attribute and is then
         // stripped, so a caller passing [*:nosend]GXflow leaves the item with plain GXflow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The id is formatted as a whole number in a four-character field and then trimmed; for
         // example, 7 is written as 7.
         oWriter.WriteElement("id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFCalendarData_Item_Id), 4, 0)));
         // An xmlns attribute naming GXflow follows each child only when the stripped namespace
         // differs from GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Trailing spaces are dropped only in the output; the stored values keep them.
         oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFCalendarData_Item_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("description", StringUtil.RTrim( gxTv_SdtWFCalendarData_Item_Description));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// JSON carries the stored strings untrimmed, under the same lower-case keys as the XML.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTv_SdtWFCalendarData_Item_Id, false);
         AddObjectProperty("name", gxTv_SdtWFCalendarData_Item_Name, false);
         AddObjectProperty("description", gxTv_SdtWFCalendarData_Item_Description, false);
         return;
      }

      [XmlElement(ElementName="id")]
      [SoapElement(ElementName="id")]
      public short gxTpr_Id
      {
         get {
            return gxTv_SdtWFCalendarData_Item_Id ;
         }

         set {
            gxTv_SdtWFCalendarData_Item_Id = value;
         }
      }

      [XmlElement(ElementName="name")]
      [SoapElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFCalendarData_Item_Name ;
         }

         set {
            gxTv_SdtWFCalendarData_Item_Name = value;
         }
      }

      [XmlElement(ElementName="description")]
      [SoapElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFCalendarData_Item_Description ;
         }

         set {
            gxTv_SdtWFCalendarData_Item_Description = value;
         }
      }

      /// <summary>
      /// Resets the two strings and the tag name; the id keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFCalendarData_Item_Name = "";
         gxTv_SdtWFCalendarData_Item_Description = "";
         sTagName = "";
         return  ;
      }

      protected short gxTv_SdtWFCalendarData_Item_Id;
      /// <summary>
      /// Scratch state for readxml: readOk records whether the current pass matched a field, and
      /// nOutParmCount counts passes for the error code.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFCalendarData_Item_Name;
      protected string gxTv_SdtWFCalendarData_Item_Description;
      protected String sTagName;
   }
}
