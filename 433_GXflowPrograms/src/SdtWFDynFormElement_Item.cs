/*
 * Represents one entry of a dynamic form element: a numeric id and version, text fields for name,
 * description, type and domain, and a checked flag. ToXml and FromXml use the .NET XmlSerializer
 * with the attributes on the gxTpr properties. readxml and writexml handle the lowercase child
 * elements one by one through the GeneXus reader and writer. Both constructors set the four string
 * fields to empty strings, so text values start as "" rather than null. On output, writexml and
 * ToJSON read the backing fields directly, and writexml right-trims the strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
namespace GXflow.Programs
{
   /// <summary>
   /// WFDynFormElement.Item in the GXflow namespace is the root element that ToXml produces and
   /// FromXml expects.
   /// </summary>
   [XmlRoot(ElementName = "WFDynFormElement.Item")]
   [XmlType(TypeName = "WFDynFormElement.Item", Namespace = "GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFDynFormElement_Item : GxUserType
   {
      /// <summary>
      /// XmlSerializer and the REST wrapper use this constructor. It leaves context unset but still
      /// starts the four strings as "".
      /// </summary>
      public SdtWFDynFormElement_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFDynFormElement_Item_Name = "";
         gxTv_SdtWFDynFormElement_Item_Description = "";
         gxTv_SdtWFDynFormElement_Item_Type = "";
         gxTv_SdtWFDynFormElement_Item_Domain = "";
      }

      /// <summary>
      /// Keeps the context, then lets initialize set the string fields and sTagName to empty.
      /// </summary>
      public SdtWFDynFormElement_Item( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// The lookup table is created on first use and never filled anywhere in this class, so
      /// JsonMap returns null for any key.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Works like the parent's ToXml: it serializes into a memory stream, rewinds and reads the
      /// text back. includeHeader controls the XML declaration, and sNameSpace becomes the
      /// unprefixed default namespace.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string retString = "";
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream() ;

         System.IO.MemoryStream sw = stream;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = ! includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sw, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns=new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         ser.Serialize(writer, this, ns);
		 stream.Seek(0, System.IO.SeekOrigin.Begin);
		 System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         retString = sr.ReadToEnd() ;
		 stream.Close();

         return retString ;
      }

      /// <summary>
      /// Blank input changes nothing. Otherwise all seven values are copied from a freshly
      /// deserialized instance onto this one, so existing references to this object and its context
      /// stay in place.
      /// </summary>
      public override void FromXml(string xmlString, string name)
      {
         if (xmlString.Trim().Length == 0)
            return;
         SdtWFDynFormElement_Item currentObj;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader stream = new System.IO.StringReader(xmlString);
         currentObj = (SdtWFDynFormElement_Item) ser.Deserialize(stream);
         stream.Close();
         SdtWFDynFormElement_Item obj;
         obj = this;
         obj.gxTpr_Id=currentObj.gxTpr_Id;
         obj.gxTpr_Version=currentObj.gxTpr_Version;
         obj.gxTpr_Name=currentObj.gxTpr_Name;
         obj.gxTpr_Description=currentObj.gxTpr_Description;
         obj.gxTpr_Checked=currentObj.gxTpr_Checked;
         obj.gxTpr_Type=currentObj.gxTpr_Type;
         obj.gxTpr_Domain=currentObj.gxTpr_Domain;
         return  ;
      }

      /// <summary>
      /// Uses the same loop as the parent's readxml. Each pass checks the current local name
      /// against id, version, name, description, checked, type and domain, in that order, stores
      /// the value and advances the reader. Because the checks are sequential ifs, one pass can
      /// consume several fields when each Read lands on the next expected name.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,string sName )
      {
         short status = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            status = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( status > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "id") )
               {
                  if ( true )
                  {
                     // id and version are parsed with '.' as the decimal separator and cast to
                     // int.
                     gxTv_SdtWFDynFormElement_Item_Id = (int) (NumberUtil.Val( oReader.Value, "."));
                     if ( status <= 0 )
                     {
                        readOk = 1;
                     }
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "version") )
               {
                  if ( true )
                  {
                     gxTv_SdtWFDynFormElement_Item_Version = (int) (NumberUtil.Val( oReader.Value, "."));
                     if ( status <= 0 )
                     {
                        readOk = 1;
                     }
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "name") )
               {
                  if ( true )
                  {
                     // Text values are stored exactly as read, without trimming.
                     gxTv_SdtWFDynFormElement_Item_Name = oReader.Value;
                     if ( status <= 0 )
                     {
                        readOk = 1;
                     }
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "description") )
               {
                  if ( true )
                  {
                     gxTv_SdtWFDynFormElement_Item_Description = oReader.Value;
                     if ( status <= 0 )
                     {
                        readOk = 1;
                     }
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "checked") )
               {
                  if ( true )
                  {
                     // Only the exact texts 'true' and '1' give true. Any other value, such as
                     // 'false', '0' or 'yes', gives false.
                     gxTv_SdtWFDynFormElement_Item_Checked = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0));
                     if ( status <= 0 )
                     {
                        readOk = 1;
                     }
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "type") )
               {
                  if ( true )
                  {
                     gxTv_SdtWFDynFormElement_Item_Type = oReader.Value;
                     if ( status <= 0 )
                     {
                        readOk = 1;
                     }
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "domain") )
               {
                  if ( true )
                  {
                     gxTv_SdtWFDynFormElement_Item_Domain = oReader.Value;
                     if ( status <= 0 )
                     {
                        readOk = 1;
                     }
                  }
                  status = oReader.Read();
               }
               // Like the parent, a pass that ends with readOk still 0 appends the error to the
               // SOAP message and returns the negated pass count, for example -1 on the first
               // pass.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML()+"";
                  status = (short)(nOutParmCount*-1);
               }
            }
         }
         return status ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,string sName ,string sNameSpace )
      {
         writexml(oWriter,sName,sNameSpace,true);
      }
       /// <summary>
       /// Writes all seven fields, none of them conditional. sName defaults to
       /// WFDynFormElement.Item, but sNameSpace has no default here and is used as given. A leading
       /// [*:nosend] marker is stripped and suppresses the xmlns attribute, as in the parent.
       /// </summary>
       public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,string sName ,string sNameSpace, bool sIncludeState)
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFDynFormElement.Item";
         }
         oWriter.WriteStartElement(sName);
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         // id and version are formatted as integers of length 6 with no decimals and trimmed, so 7
         // is written as '7'.
         oWriter.WriteElement("id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynFormElement_Item_Id), 6, 0)));
         // After each field, an xmlns of GXflow is written whenever the element's namespace, after
         // any marker is stripped, is not GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("version", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynFormElement_Item_Version), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Strings are right-trimmed on output, so 'Name  ' is written as 'Name'. readxml does not
         // trim, so a round trip drops trailing spaces.
         oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFDynFormElement_Item_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("description", StringUtil.RTrim( gxTv_SdtWFDynFormElement_Item_Description));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // BoolToStr supplies the text for the flag; readxml turns it back into true only when
         // that text is 'true' or '1'.
         oWriter.WriteElement("checked", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWFDynFormElement_Item_Checked)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("type", StringUtil.RTrim( gxTv_SdtWFDynFormElement_Item_Type));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("domain", StringUtil.RTrim( gxTv_SdtWFDynFormElement_Item_Domain));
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
      /// Adds all seven fields in the same order as writexml, but the strings are added untrimmed,
      /// unlike writexml and the REST wrapper. includeState is not used.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTv_SdtWFDynFormElement_Item_Id, false);
         AddObjectProperty("version", gxTv_SdtWFDynFormElement_Item_Version, false);
         AddObjectProperty("name", gxTv_SdtWFDynFormElement_Item_Name, false);
         AddObjectProperty("description", gxTv_SdtWFDynFormElement_Item_Description, false);
         AddObjectProperty("checked", gxTv_SdtWFDynFormElement_Item_Checked, false);
         AddObjectProperty("type", gxTv_SdtWFDynFormElement_Item_Type, false);
         AddObjectProperty("domain", gxTv_SdtWFDynFormElement_Item_Domain, false);
         return  ;
      }

      /// <summary>
      /// The gxTpr properties pass straight through to the backing fields. Their element names are
      /// the same lowercase names that readxml, writexml and ToJSON use.
      /// </summary>
      [  SoapElement( ElementName = "id" )]
      [  XmlElement( ElementName = "id"   )]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtWFDynFormElement_Item_Id ;
         }

         set {
            gxTv_SdtWFDynFormElement_Item_Id = value;
         }

      }

      [  SoapElement( ElementName = "version" )]
      [  XmlElement( ElementName = "version"   )]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFDynFormElement_Item_Version ;
         }

         set {
            gxTv_SdtWFDynFormElement_Item_Version = value;
         }

      }

      [  SoapElement( ElementName = "name" )]
      [  XmlElement( ElementName = "name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFDynFormElement_Item_Name ;
         }

         set {
            gxTv_SdtWFDynFormElement_Item_Name = value;
         }

      }

      [  SoapElement( ElementName = "description" )]
      [  XmlElement( ElementName = "description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFDynFormElement_Item_Description ;
         }

         set {
            gxTv_SdtWFDynFormElement_Item_Description = value;
         }

      }

      [  SoapElement( ElementName = "checked" )]
      [  XmlElement( ElementName = "checked"   )]
      public bool gxTpr_Checked
      {
         get {
            return gxTv_SdtWFDynFormElement_Item_Checked ;
         }

         set {
            gxTv_SdtWFDynFormElement_Item_Checked = value;
         }

      }

      [  SoapElement( ElementName = "type" )]
      [  XmlElement( ElementName = "type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWFDynFormElement_Item_Type ;
         }

         set {
            gxTv_SdtWFDynFormElement_Item_Type = value;
         }

      }

      [  SoapElement( ElementName = "domain" )]
      [  XmlElement( ElementName = "domain"   )]
      public string gxTpr_Domain
      {
         get {
            return gxTv_SdtWFDynFormElement_Item_Domain ;
         }

         set {
            gxTv_SdtWFDynFormElement_Item_Domain = value;
         }

      }

      /// <summary>
      /// Resets only the strings and sTagName; id, version and checked keep their values, which are
      /// 0, 0 and false on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFDynFormElement_Item_Name = "";
         gxTv_SdtWFDynFormElement_Item_Description = "";
         gxTv_SdtWFDynFormElement_Item_Type = "";
         gxTv_SdtWFDynFormElement_Item_Domain = "";
         sTagName = "";
         return  ;
      }



      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state used only by readxml.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtWFDynFormElement_Item_Id;
      protected int gxTv_SdtWFDynFormElement_Item_Version;
      protected string gxTv_SdtWFDynFormElement_Item_Name;
      protected string gxTv_SdtWFDynFormElement_Item_Description;
      protected bool gxTv_SdtWFDynFormElement_Item_Checked;
      protected string gxTv_SdtWFDynFormElement_Item_Type;
      protected string gxTv_SdtWFDynFormElement_Item_Domain;
      protected string sTagName;
   }
}
