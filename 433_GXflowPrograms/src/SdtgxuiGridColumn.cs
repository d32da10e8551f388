/*
 * Holds one grid column's settings (string flags and labels, a short width and an optional nested
 * filter model) and converts them to and from XML and JSON. There are two XML paths: ToXml and
 * FromXml go through the .NET XmlSerializer and the public gxTpr_ properties, while readxml and
 * writexml walk child elements by name with the GeneXus reader and writer and touch the backing
 * fields directly. Both constructors leave every string field empty. The filter model is created
 * only on demand, so code that must tell "absent" from "empty" has to check the field rather than
 * read the property. ToJSON pushes the same values, under the same element names, through the
 * inherited AddObjectProperty.
 */
using System;
using System.Web;
using System.IO;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using System.Security.Principal;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Messaging;
using GeneXus.Services;
namespace GXflow.Programs {
   /// <summary>
   /// These attributes fix the root element name and the "gxui" namespace that XmlSerializer uses
   /// in ToXml and FromXml. XmlInclude registers the nested filter model type with that serializer.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="gxuiGridColumn")]
   [XmlType(TypeName="gxuiGridColumn" , Namespace="gxui" )]
   [Serializable]
   [System.Xml.Serialization.XmlInclude( typeof(SdtgxuiFilterModel))]
   public class SdtgxuiGridColumn : GxUserType
   {
      /// <summary>
      /// Static, so one table is shared by every instance. It is created empty on the first JsonMap
      /// call, and a lookup for a key that is not in the table returns null.
      /// </summary>
      private static System.Collections.Hashtable mapper ;
      /// <summary>
      /// XmlSerializer needs this parameterless constructor when it builds the temporary object in
      /// FromXml. It does not assign context, and it leaves the width at 0 and the filter model
      /// null.
      /// </summary>
      public SdtgxuiGridColumn( )
      {
         /* Constructor for serialization */
         gxTv_SdtgxuiGridColumn_Id = "";

         gxTv_SdtgxuiGridColumn_Header = "";

         gxTv_SdtgxuiGridColumn_Dataindex = "";

         gxTv_SdtgxuiGridColumn_Datatype = "";

         gxTv_SdtgxuiGridColumn_Hidden = "";

         gxTv_SdtgxuiGridColumn_Resizable = "";

         gxTv_SdtgxuiGridColumn_Fixed = "";

         gxTv_SdtgxuiGridColumn_Sortable = "";

         gxTv_SdtgxuiGridColumn_Hideable = "";

         gxTv_SdtgxuiGridColumn_Align = "";

         gxTv_SdtgxuiGridColumn_Renderer = "";

         gxTv_SdtgxuiGridColumn_Dateformat = "";

         gxTv_SdtgxuiGridColumn_Css = "";

         gxTv_SdtgxuiGridColumn_Filter = "";

         gxTv_SdtgxuiGridColumn_Menudisabled = "";

      }

      /// <summary>
      /// The context is stored before initialize runs. Later calls use it: the lazy filter-model
      /// creation and readxml, which appends error text to context.sSOAPErrMsg.
      /// </summary>
      public SdtgxuiGridColumn(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Returns the JSON name mapped to the given key, or null when the key is not in the shared
      /// table.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]);
      }

      /// <summary>
      /// The namespace given is registered with an empty prefix, so it becomes the default
      /// namespace of the output. includeHeader only controls whether the XML declaration is
      /// written. Because the serializer reads the gxTpr_Filterdata getter, serializing creates a
      /// filter model if none exists.
      /// </summary>
      public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String s;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader } );
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add( "", sNameSpace);
         ser.Serialize(writer, this, ns);
         // Serializing leaves the stream positioned at its end. Rewinding lets the reader return
         // the written text instead of nothing.
         stream.Seek(0,System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new StreamReader(stream);
         s = sr.ReadToEnd();
         stream.Close();
         return s;
      }

      /// <summary>
      /// An empty or whitespace-only string returns at once and leaves the object unchanged.
      /// Otherwise the text is deserialized into a temporary object, always with the "gxui"
      /// namespace, and every property is copied onto this instance through its setter.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0)
         {
            return ;
         }
         SdtgxuiGridColumn sObj ;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "gxui");
         System.IO.StringReader sr = new StringReader(s);
         sObj = (SdtgxuiGridColumn)ser.Deserialize(sr);
         sr.Close();
         SdtgxuiGridColumn obj;
         obj = this;
         obj.gxTpr_Id = sObj.gxTpr_Id ;
         obj.gxTpr_Header = sObj.gxTpr_Header ;
         obj.gxTpr_Dataindex = sObj.gxTpr_Dataindex ;
         obj.gxTpr_Datatype = sObj.gxTpr_Datatype ;
         obj.gxTpr_Width = sObj.gxTpr_Width ;
         obj.gxTpr_Hidden = sObj.gxTpr_Hidden ;
         obj.gxTpr_Resizable = sObj.gxTpr_Resizable ;
         obj.gxTpr_Fixed = sObj.gxTpr_Fixed ;
         obj.gxTpr_Sortable = sObj.gxTpr_Sortable ;
         obj.gxTpr_Hideable = sObj.gxTpr_Hideable ;
         obj.gxTpr_Align = sObj.gxTpr_Align ;
         obj.gxTpr_Renderer = sObj.gxTpr_Renderer ;
         obj.gxTpr_Dateformat = sObj.gxTpr_Dateformat ;
         obj.gxTpr_Css = sObj.gxTpr_Css ;
         obj.gxTpr_Filter = sObj.gxTpr_Filter ;
         // The temporary object's getter creates a filter model when the XML had none. After this
         // copy the field is therefore non-null even if the input had no filterData element.
         obj.gxTpr_Filterdata = sObj.gxTpr_Filterdata ;
         obj.gxTpr_Menudisabled = sObj.gxTpr_Menudisabled ;
         return  ;
      }

      /// <summary>
      /// Reads the current element's children into the fields and returns a positive value on
      /// success or a negative one on failure. The outer tag name is saved first. The loop then
      /// runs until it reaches a node with that name that is not of type 1, which marks this
      /// element's closing tag. The field checks are independent ifs, not else-ifs. Each match
      /// reads ahead, so the next check sees the new node, and one pass can consume several
      /// consecutive fields in document order.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName )
      {
         // Starts at 1, so a simple (empty) element returns success without reading any children.
         short GXSoapError = 1 ;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            // Counts loop passes, not fields. If an unmatched node is found, this count becomes
            // the negative error code.
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Reset on each pass. Any field match in the pass sets it to 1, and the
               // unmatched-node error below fires only when it stays 0.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "id") )
               {
                  gxTv_SdtgxuiGridColumn_Id = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "header") )
               {
                  gxTv_SdtgxuiGridColumn_Header = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "dataIndex") )
               {
                  gxTv_SdtgxuiGridColumn_Dataindex = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "dataType") )
               {
                  gxTv_SdtgxuiGridColumn_Datatype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "width") )
               {
                  // The text is parsed with "." as the decimal separator and then narrowed to
                  // short. For example, "120" is stored as 120.
                  gxTv_SdtgxuiGridColumn_Width = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "hidden") )
               {
                  gxTv_SdtgxuiGridColumn_Hidden = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "resizable") )
               {
                  gxTv_SdtgxuiGridColumn_Resizable = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "fixed") )
               {
                  gxTv_SdtgxuiGridColumn_Fixed = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "sortable") )
               {
                  gxTv_SdtgxuiGridColumn_Sortable = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "hideable") )
               {
                  gxTv_SdtgxuiGridColumn_Hideable = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "align") )
               {
                  gxTv_SdtgxuiGridColumn_Align = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "renderer") )
               {
                  gxTv_SdtgxuiGridColumn_Renderer = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "dateFormat") )
               {
                  gxTv_SdtgxuiGridColumn_Dateformat = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "css") )
               {
                  gxTv_SdtgxuiGridColumn_Css = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "filter") )
               {
                  gxTv_SdtgxuiGridColumn_Filter = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // An existing filter model is reused; otherwise one is created with this object's
               // context. Parsing is delegated only when the element has content or attributes, so
               // an empty filterData element leaves a default model in place.
               if ( StringUtil.StrCmp2( oReader.LocalName, "filterData") )
               {
                  if ( gxTv_SdtgxuiGridColumn_Filterdata == null )
                  {
                     gxTv_SdtgxuiGridColumn_Filterdata = new SdtgxuiFilterModel(context);
                  }
                  if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
                  {
                     GXSoapError = gxTv_SdtgxuiGridColumn_Filterdata.readxml(oReader, "filterData");
                  }
                  // A non-positive result from the nested reader keeps this branch from marking
                  // the pass as matched. The read that follows then replaces GXSoapError.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "menuDisabled") )
               {
                  gxTv_SdtgxuiGridColumn_Menudisabled = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched no known name appends the tag name and the raw XML to the
               // context's error message. It then sets the result to minus the pass count, which
               // also ends the loop. For example, an unknown element met on the first pass returns
               // -1.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = nOutParmCount;
                  GXSoapError = (short)(GXSoapError*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Uses the default of including state and otherwise defers fully to the four-argument
      /// overload.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes an element with a fixed set of children in a fixed order, with trailing spaces
      /// trimmed from the string fields. A blank name or namespace falls back to "gxuiGridColumn"
      /// and "gxui". A namespace beginning with the 10-character "[*:nosend]" marker suppresses the
      /// xmlns attribute on the outer element, and the marker is then stripped. When the effective
      /// namespace is not "gxui", an xmlns="gxui" attribute is written after each child element.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  String sName ,  string sNameSpace ,  bool sIncludeState )
      {
         string sNameSpace1 ;
         // RTrim makes a name that holds only spaces count as blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "gxuiGridColumn";
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) ) )
         {
         }
         else
         {
            sNameSpace = "gxui";
         }
         oWriter.WriteStartElement(sName);
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Keeps everything after the marker. For example, "[*:nosend]gxui" has length 14, so
            // Right keeps 4 characters, "gxui", and the children then get no extra xmlns
            // attributes either.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("id", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Id));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("header", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Header));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("dataIndex", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Dataindex));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("dataType", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Datatype));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         // The width is formatted with length 4 and no decimals, then trimmed of padding, so 120
         // is written as "120".
         oWriter.WriteElement("width", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtgxuiGridColumn_Width), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("hidden", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Hidden));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("resizable", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Resizable));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("fixed", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Fixed));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("sortable", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Sortable));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("hideable", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Hideable));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("align", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Align));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("renderer", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Renderer));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("dateFormat", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Dateformat));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("css", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Css));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteElement("filter", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Filter));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         // filterData is written only when the field is non-null. If this element is already in
         // "gxui", the marked form is passed, which is the same marker this method strips and
         // treats as "do not write xmlns". Otherwise plain "gxui" is passed so the nested element
         // states its namespace.
         if ( gxTv_SdtgxuiGridColumn_Filterdata != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "gxui") == 0 )
            {
               sNameSpace1 = "[*:nosend]gxui";
            }
            else
            {
               sNameSpace1 = "gxui";
            }
            gxTv_SdtgxuiGridColumn_Filterdata.writexml(oWriter, "filterData", sNameSpace1);
         }
         oWriter.WriteElement("menuDisabled", StringUtil.RTrim( gxTv_SdtgxuiGridColumn_Menudisabled));
         if ( StringUtil.StrCmp(sNameSpace, "gxui") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "gxui");
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Uses the default of including state.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true)  ;
      }

      /// <summary>
      /// Adds each value under the same name used by the XML methods, in the same order. The width
      /// goes in as a number. filterData is skipped when the field is null, and is read from the
      /// field so that no model is created here.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("id", gxTv_SdtgxuiGridColumn_Id, false);
         AddObjectProperty("header", gxTv_SdtgxuiGridColumn_Header, false);
         AddObjectProperty("dataIndex", gxTv_SdtgxuiGridColumn_Dataindex, false);
         AddObjectProperty("dataType", gxTv_SdtgxuiGridColumn_Datatype, false);
         AddObjectProperty("width", gxTv_SdtgxuiGridColumn_Width, false);
         AddObjectProperty("hidden", gxTv_SdtgxuiGridColumn_Hidden, false);
         AddObjectProperty("resizable", gxTv_SdtgxuiGridColumn_Resizable, false);
         AddObjectProperty("fixed", gxTv_SdtgxuiGridColumn_Fixed, false);
         AddObjectProperty("sortable", gxTv_SdtgxuiGridColumn_Sortable, false);
         AddObjectProperty("hideable", gxTv_SdtgxuiGridColumn_Hideable, false);
         AddObjectProperty("align", gxTv_SdtgxuiGridColumn_Align, false);
         AddObjectProperty("renderer", gxTv_SdtgxuiGridColumn_Renderer, false);
         AddObjectProperty("dateFormat", gxTv_SdtgxuiGridColumn_Dateformat, false);
         AddObjectProperty("css", gxTv_SdtgxuiGridColumn_Css, false);
         AddObjectProperty("filter", gxTv_SdtgxuiGridColumn_Filter, false);
         if ( gxTv_SdtgxuiGridColumn_Filterdata != null )
         {
            AddObjectProperty("filterData", gxTv_SdtgxuiGridColumn_Filterdata, false);
         }
         AddObjectProperty("menuDisabled", gxTv_SdtgxuiGridColumn_Menudisabled, false);
         return  ;
      }



      /// <summary>
      /// Each gxTpr_ property is a plain pass-through to its backing field. The SoapElement and
      /// XmlElement names match the element names that readxml and writexml use, so both XML paths
      /// produce the same element names.
      /// </summary>
      [SoapElement(ElementName="id" )]
      [XmlElement(ElementName="id"   )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtgxuiGridColumn_Id ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Id = value;
         }
      }

      [SoapElement(ElementName="header" )]
      [XmlElement(ElementName="header"   )]
      public string gxTpr_Header
      {
         get {
            return gxTv_SdtgxuiGridColumn_Header ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Header = value;
         }
      }

      [SoapElement(ElementName="dataIndex" )]
      [XmlElement(ElementName="dataIndex"   )]
      public string gxTpr_Dataindex
      {
         get {
            return gxTv_SdtgxuiGridColumn_Dataindex ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Dataindex = value;
         }
      }

      [SoapElement(ElementName="dataType" )]
      [XmlElement(ElementName="dataType"   )]
      public string gxTpr_Datatype
      {
         get {
            return gxTv_SdtgxuiGridColumn_Datatype ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Datatype = value;
         }
      }

      /// <summary>
      /// Defaults to 0 because neither constructor nor initialize assigns it.
      /// </summary>
      [SoapElement(ElementName="width" )]
      [XmlElement(ElementName="width"   )]
      public short gxTpr_Width
      {
         get {
            return gxTv_SdtgxuiGridColumn_Width ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Width = value;
         }
      }

      [SoapElement(ElementName="hidden" )]
      [XmlElement(ElementName="hidden"   )]
      public string gxTpr_Hidden
      {
         get {
            return gxTv_SdtgxuiGridColumn_Hidden ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Hidden = value;
         }
      }

      [SoapElement(ElementName="resizable" )]
      [XmlElement(ElementName="resizable"   )]
      public string gxTpr_Resizable
      {
         get {
            return gxTv_SdtgxuiGridColumn_Resizable ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Resizable = value;
         }
      }

      [SoapElement(ElementName="fixed" )]
      [XmlElement(ElementName="fixed"   )]
      public string gxTpr_Fixed
      {
         get {
            return gxTv_SdtgxuiGridColumn_Fixed ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Fixed = value;
         }
      }

      [SoapElement(ElementName="sortable" )]
      [XmlElement(ElementName="sortable"   )]
      public string gxTpr_Sortable
      {
         get {
            return gxTv_SdtgxuiGridColumn_Sortable ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Sortable = value;
         }
      }

      [SoapElement(ElementName="hideable" )]
      [XmlElement(ElementName="hideable"   )]
      public string gxTpr_Hideable
      {
         get {
            return gxTv_SdtgxuiGridColumn_Hideable ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Hideable = value;
         }
      }

      [SoapElement(ElementName="align" )]
      [XmlElement(ElementName="align"   )]
      public string gxTpr_Align
      {
         get {
            return gxTv_SdtgxuiGridColumn_Align ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Align = value;
         }
      }

      [SoapElement(ElementName="renderer" )]
      [XmlElement(ElementName="renderer"   )]
      public string gxTpr_Renderer
      {
         get {
            return gxTv_SdtgxuiGridColumn_Renderer ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Renderer = value;
         }
      }

      [SoapElement(ElementName="dateFormat" )]
      [XmlElement(ElementName="dateFormat"   )]
      public string gxTpr_Dateformat
      {
         get {
            return gxTv_SdtgxuiGridColumn_Dateformat ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Dateformat = value;
         }
      }

      [SoapElement(ElementName="css" )]
      [XmlElement(ElementName="css"   )]
      public string gxTpr_Css
      {
         get {
            return gxTv_SdtgxuiGridColumn_Css ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Css = value;
         }
      }

      [SoapElement(ElementName="filter" )]
      [XmlElement(ElementName="filter"   )]
      public string gxTpr_Filter
      {
         get {
            return gxTv_SdtgxuiGridColumn_Filter ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Filter = value;
         }
      }

      /// <summary>
      /// The getter never returns null: it creates a model with the current context on first read.
      /// Any read, including one by XmlSerializer or FromXml, therefore materializes a model. A
      /// context of null is passed when the object came from the parameterless constructor.
      /// </summary>
      [SoapElement(ElementName="filterData" )]
      [XmlElement(ElementName="filterData"   )]
      public SdtgxuiFilterModel gxTpr_Filterdata
      {
         get {
            if ( gxTv_SdtgxuiGridColumn_Filterdata == null )
            {
               gxTv_SdtgxuiGridColumn_Filterdata = new SdtgxuiFilterModel(context);
            }
            return gxTv_SdtgxuiGridColumn_Filterdata ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Filterdata = value;
         }
      }

      /// <summary>
      /// Clears the nested model so that writexml and ToJSON omit filterData. The next property
      /// read will create a fresh model.
      /// </summary>
      public void gxTv_SdtgxuiGridColumn_Filterdata_SetNull( )
      {
         gxTv_SdtgxuiGridColumn_Filterdata = null;
         return  ;
      }

      /// <summary>
      /// Tests the field directly. Unlike reading the property, this does not create a model as a
      /// side effect.
      /// </summary>
      public bool gxTv_SdtgxuiGridColumn_Filterdata_IsNull( )
      {
         if ( gxTv_SdtgxuiGridColumn_Filterdata == null )
         {
            return true ;
         }
         return false ;
      }

      [SoapElement(ElementName="menuDisabled" )]
      [XmlElement(ElementName="menuDisabled"   )]
      public string gxTpr_Menudisabled
      {
         get {
            return gxTv_SdtgxuiGridColumn_Menudisabled ;
         }
         set {
            gxTv_SdtgxuiGridColumn_Menudisabled = value;
         }
      }

      /// <summary>
      /// Sets the same empty-string defaults as the parameterless constructor and also clears the
      /// saved tag name. It does not reset the width or the filter model, so calling it on a used
      /// instance keeps those two values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtgxuiGridColumn_Id = "";
         gxTv_SdtgxuiGridColumn_Header = "";
         gxTv_SdtgxuiGridColumn_Dataindex = "";
         gxTv_SdtgxuiGridColumn_Datatype = "";
         gxTv_SdtgxuiGridColumn_Hidden = "";
         gxTv_SdtgxuiGridColumn_Resizable = "";
         gxTv_SdtgxuiGridColumn_Fixed = "";
         gxTv_SdtgxuiGridColumn_Sortable = "";
         gxTv_SdtgxuiGridColumn_Hideable = "";
         gxTv_SdtgxuiGridColumn_Align = "";
         gxTv_SdtgxuiGridColumn_Renderer = "";
         gxTv_SdtgxuiGridColumn_Dateformat = "";
         gxTv_SdtgxuiGridColumn_Css = "";
         gxTv_SdtgxuiGridColumn_Filter = "";
         gxTv_SdtgxuiGridColumn_Menudisabled = "";
         sTagName = "";
         return  ;
      }

      protected short gxTv_SdtgxuiGridColumn_Width;
      /// <summary>
      /// Scratch state for readxml. readOk is the per-pass match flag, and nOutParmCount is the
      /// pass counter used for the error code. They are kept as fields, so they hold the values of
      /// the last read.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtgxuiGridColumn_Id;
      protected string gxTv_SdtgxuiGridColumn_Header;
      protected string gxTv_SdtgxuiGridColumn_Dataindex;
      protected string gxTv_SdtgxuiGridColumn_Datatype;
      protected string gxTv_SdtgxuiGridColumn_Hidden;
      protected string gxTv_SdtgxuiGridColumn_Resizable;
      protected string gxTv_SdtgxuiGridColumn_Fixed;
      protected string gxTv_SdtgxuiGridColumn_Sortable;
      protected string gxTv_SdtgxuiGridColumn_Hideable;
      protected string gxTv_SdtgxuiGridColumn_Align;
      protected string gxTv_SdtgxuiGridColumn_Renderer;
      protected string gxTv_SdtgxuiGridColumn_Dateformat;
      protected string gxTv_SdtgxuiGridColumn_Css;
      protected string gxTv_SdtgxuiGridColumn_Filter;
      protected string gxTv_SdtgxuiGridColumn_Menudisabled;
      /// <summary>
      /// The name of the outer element captured at the start of readxml. The loop compares against
      /// it to find the closing tag.
      /// </summary>
      protected string sTagName;
      /// <summary>
      /// Starts null and is created on demand by the property getter, by readxml, or through
      /// FromXml. Otherwise it stays null until assigned.
      /// </summary>
      protected SdtgxuiFilterModel gxTv_SdtgxuiGridColumn_Filterdata=null ;
   }

}
