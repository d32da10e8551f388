/*
 * Holds two text values, Menu and Gxdynprop, and converts them to and from XML and JSON. ToXml and
 * FromXml use the .NET XmlSerializer together with the properties' attributes, while readxml and
 * writexml walk the elements by hand through the GeneXus reader and writer. ToJSON adds each value
 * as an object property. Every conversion reads and writes the same two protected fields, which
 * initialize blanks from both constructors.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
namespace Jalnora.GXquery.SD
{
   [Serializable]
   [XmlRoot(ElementName="GXquerySDQueries_Level_DetailSdt")]
   [XmlType(TypeName="GXquerySDQueries_Level_DetailSdt" , Namespace="http://tempuri.org/" )]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtGXquerySDQueries_Level_DetailSdt : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created lazily by JsonMap; nothing in this class adds
      /// entries, so lookups yield null for any key.
      /// </summary>
      private static System.Collections.Hashtable mapper;

      /// <summary>
      /// Parameterless form that XmlSerializer needs when FromXml deserializes; it does not assign
      /// context here.
      /// </summary>
      public SdtGXquerySDQueries_Level_DetailSdt( )
      {
         /* Constructor for serialization */
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      public SdtGXquerySDQueries_Level_DetailSdt(IGxContext context)
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      public override string JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }


      /// <summary>
      /// Serializes to a memory buffer, then rewinds and reads it back; the rewind matters because
      /// ReadToEnd from the end position would return an empty string.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string  sXMLSerialized;
         XmlSerializer ser = new XmlSerializer(GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         ser.Serialize(writer, this, ns);

         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         sXMLSerialized = sr.ReadToEnd();
         stream.Close();

         return sXMLSerialized;
      }

      /// <summary>
      /// Blank input keeps the current values. Otherwise a temporary object is deserialized and
      /// both properties are copied onto this instance. Malformed XML makes Deserialize throw
      /// before anything is copied, and a null string throws at Trim.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;

         SdtGXquerySDQueries_Level_DetailSdt sDt;
         XmlSerializer ser = new XmlSerializer(this.GetType(), "http://tempuri.org/");
         System.IO.StringReader stringReader = new System.IO.StringReader(s);

         sDt = (SdtGXquerySDQueries_Level_DetailSdt)ser.Deserialize(stringReader);

         stringReader.Close();

         SdtGXquerySDQueries_Level_DetailSdt obj;

         obj = this;

         obj.gxTpr_Menu = sDt.gxTpr_Menu;

         obj.gxTpr_Gxdynprop = sDt.gxTpr_Gxdynprop;

      }

      /// <summary>
      /// Reads Menu and Gxdynprop in that order, possibly both in one pass, because each branch
      /// advances the reader before the next name test. A pass that matches neither name appends an
      /// error to context and returns minus the pass number; for example, an unknown first child
      /// gives -1. A self-closing element returns 1 untouched.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName          )
      {
         short isSuccess = 1;

         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            isSuccess = oReader.Read() ;
            nOutParmCount = 0 ;
            // The loop ends at a node with the start tag's name that is not an element start (its
            // closing tag), or when Read fails.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( isSuccess > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Menu") )
               {
                  gxTv_SdtGXquerySDQueries_Level_DetailSdt_Menu = oReader.Value ;
                  if ( isSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  isSuccess = oReader.Read() ;
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Gxdynprop") )
               {
                  gxTv_SdtGXquerySDQueries_Level_DetailSdt_Gxdynprop = oReader.Value ;
                  if ( isSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  isSuccess = oReader.Read() ;
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  isSuccess = (short)(-nOutParmCount) ;
               }
            }
         }
         return isSuccess ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
                                    string sName,
                                    string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// A blank name or namespace falls back to the type name and the fixed namespace. The
      /// 10-character "[*:nosend]" prefix suppresses the start element's xmlns and is stripped, so
      /// "[*:nosend]urn:a" becomes "urn:a", and a namespace of only the marker becomes empty.
      /// Values are right-trimmed, and an xmlns with the fixed namespace follows each child
      /// whenever the effective namespace differs from it.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
                                    string sName,
                                    string sNameSpace,
                                    bool sIncludeState)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "GXquerySDQueries_Level_DetailSdt";
         }
         if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "http://tempuri.org/";
         }
         oWriter.WriteStartElement(sName);
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Menu", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_DetailSdt_Menu));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteElement("Gxdynprop", StringUtil.RTrim( gxTv_SdtGXquerySDQueries_Level_DetailSdt_Gxdynprop));
         if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Values go out as stored, with trailing spaces kept, unlike writexml.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Menu", gxTv_SdtGXquerySDQueries_Level_DetailSdt_Menu, false);
         AddObjectProperty("Gxdynprop", gxTv_SdtGXquerySDQueries_Level_DetailSdt_Gxdynprop, false);
         return;
      }


      [SoapElement(ElementName="Menu" )]
      [XmlElement(ElementName="Menu"   )]
      public string gxTpr_Menu
      {
         get {
            return gxTv_SdtGXquerySDQueries_Level_DetailSdt_Menu ;
         }

         set {
            gxTv_SdtGXquerySDQueries_Level_DetailSdt_Menu = (string)(value);
         }

      }

      /// <summary>
      /// Clearing stores an empty string and IsNull always returns false, so emptiness stands in
      /// for null; Gxdynprop below works the same way.
      /// </summary>
      public void gxTv_SdtGXquerySDQueries_Level_DetailSdt_Menu_SetNull( )
      {
         gxTv_SdtGXquerySDQueries_Level_DetailSdt_Menu = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueries_Level_DetailSdt_Menu_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Gxdynprop" )]
      [XmlElement(ElementName="Gxdynprop"   )]
      public string gxTpr_Gxdynprop
      {
         get {
            return gxTv_SdtGXquerySDQueries_Level_DetailSdt_Gxdynprop ;
         }

         set {
            gxTv_SdtGXquerySDQueries_Level_DetailSdt_Gxdynprop = (string)(value);
         }

      }

      public void gxTv_SdtGXquerySDQueries_Level_DetailSdt_Gxdynprop_SetNull( )
      {
         gxTv_SdtGXquerySDQueries_Level_DetailSdt_Gxdynprop = "";
         return  ;
      }

      public bool gxTv_SdtGXquerySDQueries_Level_DetailSdt_Gxdynprop_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Blanks both values so none is null, which also leaves absent elements as blanks after
      /// deserialization.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXquerySDQueries_Level_DetailSdt_Menu = "";
         gxTv_SdtGXquerySDQueries_Level_DetailSdt_Gxdynprop = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Scratch state of readxml, overwritten on each call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtGXquerySDQueries_Level_DetailSdt_Menu ;
      protected string gxTv_SdtGXquerySDQueries_Level_DetailSdt_Gxdynprop ;
      protected string sTagName;
      protected System.Reflection.Assembly constructorCallingAssembly;
   }

}
