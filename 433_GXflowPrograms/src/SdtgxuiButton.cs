/*
 * Holds a serializable record of seven strings, six boolean flags, one nested confirmation object
 * and a recursive list of child records of this same type, and moves it between objects and text
 * in three ways. ToXml and FromXml use the .NET XmlSerializer driven by the attributes on the
 * properties. readxml and writexml walk a GeneXus reader or writer element by element. ToJSON
 * feeds the fields to AddObjectProperty. The nested Confirmation and Items objects start as null
 * and are created on first access through their getters or while reading, so whether they appear
 * in output depends on whether anything touched them first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using Jalnora.Security;
namespace GXflow.Programs {
   /// <summary>
   /// The XmlRoot and XmlType attributes make XmlSerializer read and write this type as element
   /// gxuiButton in namespace GXflow. The XmlInclude entries register the nested confirmation type
   /// so the serializer can handle it.
   /// </summary>
   [XmlRoot(ElementName="gxuiButton")]
   [XmlType(TypeName="gxuiButton" , Namespace="GXflow" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [XmlInclude(typeof( SdtgxuiButton ))]
   [XmlInclude(typeof( SdtgxuiButton_Confirmation ))]
   public class SdtgxuiButton : GxUserType
   {
      /// <summary>
      /// Static, so every instance shares it. It is created empty on first use and nothing in this
      /// class adds entries, so JsonMap returns null here for any key.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Used by XmlSerializer, which needs a parameterless constructor. It sets the strings to
      /// empty but leaves context null, the flags false and Confirmation and Items null. Any child
      /// that the getters later create for such an instance is therefore built with a null context.
      /// </summary>
      public SdtgxuiButton( )
      {
         /* Constructor for serialization */
         gxTv_SdtgxuiButton_Id = "";
         gxTv_SdtgxuiButton_Text = "";
         gxTv_SdtgxuiButton_Tooltip = "";
         gxTv_SdtgxuiButton_Icon = "";
         gxTv_SdtgxuiButton_Iconcls = "";
         gxTv_SdtgxuiButton_Cls = "";
         gxTv_SdtgxuiButton_Type = "";
      }

      /// <summary>
      /// Keeps the context that lazily created children and readxml error reporting use, then
      /// resets the string fields through initialize.
      /// </summary>
      public SdtgxuiButton( IGxContext context )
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

      /// <summary>
      /// Serializes the whole object graph with XmlSerializer into memory and returns it as a
      /// string. sNameSpace becomes the default namespace. The XML declaration is written only when
      /// includeHeader is true.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLValue;
         XmlSerializer serialiser = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.StreamReader sr;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns;
         ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Maps the empty prefix to sNameSpace so elements carry a default xmlns instead of a
         // generated prefix.
         ns.Add("", sNameSpace);
         serialiser.Serialize(writer, this, ns);
         // The stream position sits at the end after serializing. Rewinding it is what lets
         // ReadToEnd return the text rather than an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         sr = new System.IO.StreamReader(stream);
         sXMLValue = sr.ReadToEnd();
         stream.Close();
         return sXMLValue;
      }

      /// <summary>
      /// Deserializes into a temporary instance with the namespace fixed to GXflow, then copies
      /// every property into this instance. A null s throws on Trim, and blank or whitespace-only
      /// text leaves the object unchanged.
      /// </summary>
      public override void FromXml(string s,
                                  string name)
      {
         if ( s.Trim().Length == 0 ) return;
         SdtgxuiButton obj;
         XmlSerializer deserialiser = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader reader = (new System.IO.StringReader(s));
         obj = (SdtgxuiButton)(deserialiser.Deserialize(reader));
         reader.Close();
         SdtgxuiButton r = this;
         r.gxTpr_Id = obj.gxTpr_Id;
         r.gxTpr_Text = obj.gxTpr_Text;
         r.gxTpr_Tooltip = obj.gxTpr_Tooltip;
         r.gxTpr_Icon = obj.gxTpr_Icon;
         r.gxTpr_Iconcls = obj.gxTpr_Iconcls;
         r.gxTpr_Cls = obj.gxTpr_Cls;
         r.gxTpr_Enabletoggle = obj.gxTpr_Enabletoggle;
         r.gxTpr_Pressed = obj.gxTpr_Pressed;
         r.gxTpr_Disabled = obj.gxTpr_Disabled;
         r.gxTpr_Type = obj.gxTpr_Type;
         r.gxTpr_Isdroptarget = obj.gxTpr_Isdroptarget;
         r.gxTpr_Refreshdata = obj.gxTpr_Refreshdata;
         r.gxTpr_Askconfirmation = obj.gxTpr_Askconfirmation;
         // Reading gxTpr_Confirmation and gxTpr_Items from the temporary object runs their lazy
         // getters. After FromXml this instance therefore holds non-null Confirmation and Items
         // even when the XML had neither. Both are shared by reference with the temporary object.
         r.gxTpr_Confirmation = obj.gxTpr_Confirmation;
         r.gxTpr_Items = obj.gxTpr_Items;
      }

      /// <summary>
      /// Reads the current element's children into the fields. Returns 1 for an empty element and
      /// otherwise the last reader status. When a child name is not recognised, it returns the
      /// negative count of loop passes made so far; for example, an unknown element met on the
      /// third pass yields -3.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                    string sName )
      {
         short GXSoapError = 1 ;
         // Remembers the opening element's name so the loop can recognise the matching end tag.
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            // Keeps going while the reader is not on the end tag of the opening element, meaning
            // the name differs or the node is a start element (node type 1), and the last read
            // succeeded.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Reset on every pass. Any of the checks below that matches sets it, so a pass that
               // matches nothing becomes an error.
               readOk = 0 ;
               // The checks run in a fixed order and each match advances the reader. A later check
               // in the same pass can therefore consume the next element if it comes in this
               // order; elements out of order are picked up on a later pass.
               if ( StringUtil.StrCmp(oReader.LocalName, "Id") == 0 )
               {
                  gxTv_SdtgxuiButton_Id = oReader.Value ;
                  // GXSoapError still holds the status of the previous Read here, so a failed
                  // earlier read keeps this match from counting as success.
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "Text")==0) )
               {
                  gxTv_SdtgxuiButton_Text = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "Tooltip")==0) )
               {
                  gxTv_SdtgxuiButton_Tooltip = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "Icon")==0) )
               {
                  gxTv_SdtgxuiButton_Icon = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "IconCls")==0) )
               {
                  gxTv_SdtgxuiButton_Iconcls = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "Cls")==0) )
               {
                  gxTv_SdtgxuiButton_Cls = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "EnableToggle")==0) )
               {
                  // Only the exact values "true" or "1" give true. Any other text, including an
                  // empty element, gives false.
                  gxTv_SdtgxuiButton_Enabletoggle = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "Pressed")==0) )
               {
                  gxTv_SdtgxuiButton_Pressed = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "Disabled")==0) )
               {
                  gxTv_SdtgxuiButton_Disabled = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "Type")==0) )
               {
                  gxTv_SdtgxuiButton_Type = oReader.Value ;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "IsDropTarget")==0) )
               {
                  gxTv_SdtgxuiButton_Isdroptarget = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "RefreshData")==0) )
               {
                  gxTv_SdtgxuiButton_Refreshdata = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "AskConfirmation")==0) )
               {
                  gxTv_SdtgxuiButton_Askconfirmation = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "Confirmation")==0) )
               {
                  // Creates the nested object before delegating, so a Confirmation element always
                  // leaves a non-null value, even when it is empty.
                  if ( gxTv_SdtgxuiButton_Confirmation == null )
                  {
                     gxTv_SdtgxuiButton_Confirmation = new SdtgxuiButton_Confirmation(context);
                  }
                  // Delegates only when the element has content or attributes. An empty element
                  // without attributes keeps the nested object's defaults.
                  if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
                  {
                     GXSoapError = gxTv_SdtgxuiButton_Confirmation.readxml(oReader, "Confirmation");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( (StringUtil.StrCmp(oReader.LocalName, "Items")==0) )
               {
                  if ( gxTv_SdtgxuiButton_Items == null )
                  {
                     // The strings passed name the item type and its namespace and assembly scope,
                     // so the collection can build SdtgxuiButton items while reading.
                     gxTv_SdtgxuiButton_Items = new GxObjectCollection(context, "gxuiButton", "GXflow", "SdtgxuiButton", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     // Each child element named Item becomes one entry. An empty Items element
                     // leaves the collection created but unfilled.
                     GXSoapError = gxTv_SdtgxuiButton_Items.readxmlcollection(oReader, "Items", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes so that an error code says how far reading got.
               nOutParmCount = (short)(nOutParmCount+1) ;
               if ( readOk == 0 )
               {
                  // Appends to the message kept on the shared context, so messages from nested
                  // reads build up in one place. The raw XML of the offending node is added after
                  // it.
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  // A negative value ends the loop, because the loop needs GXSoapError > 0 to go
                  // on.
                  GXSoapError = (short)(nOutParmCount*-1) ;
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes with state included by default.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this record as one element with a child element for each scalar, followed by
      /// Confirmation and Items when present. Blank names fall back to gxuiButton and GXflow.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace ,
                                    bool sIncludeState )
      {
         string sNameSpace1;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "gxuiButton";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on this element. The marker is then stripped, so "[*:nosend]GXflow" continues
         // as "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
         }
         // String values are right-trimmed, so trailing spaces do not round-trip.
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtgxuiButton_Id));
         // After each child element, an xmlns attribute for GXflow is written whenever the outer
         // namespace is something else. The same check repeats after every scalar below.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Text", StringUtil.RTrim( gxTv_SdtgxuiButton_Text));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Tooltip", StringUtil.RTrim( gxTv_SdtgxuiButton_Tooltip));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Icon", StringUtil.RTrim( gxTv_SdtgxuiButton_Icon));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("IconCls", StringUtil.RTrim( gxTv_SdtgxuiButton_Iconcls));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Cls", StringUtil.RTrim( gxTv_SdtgxuiButton_Cls));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Flags are written through BoolToStr, and readxml reads that text back through its
         // "true" or "1" check.
         oWriter.WriteElement("EnableToggle", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtgxuiButton_Enabletoggle)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Pressed", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtgxuiButton_Pressed)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Disabled", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtgxuiButton_Disabled)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtgxuiButton_Type));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("IsDropTarget", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtgxuiButton_Isdroptarget)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("RefreshData", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtgxuiButton_Refreshdata)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("AskConfirmation", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtgxuiButton_Askconfirmation)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Written only when non-null, so an untouched Confirmation is omitted. When this element
         // is already in GXflow, the marker prefix is passed so the child skips a repeated xmlns
         // declaration.
         if ( gxTv_SdtgxuiButton_Confirmation != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow" ;
            }
            else
            {
               sNameSpace1 = "GXflow" ;
            }
            gxTv_SdtgxuiButton_Confirmation.writexml(oWriter, "Confirmation", sNameSpace1);
         }
         if ( gxTv_SdtgxuiButton_Items != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow" ;
            }
            else
            {
               sNameSpace1 = "GXflow" ;
            }
            // Same namespace choice as for Confirmation. Each entry is written as an Item element
            // inside Items.
            gxTv_SdtgxuiButton_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Builds the JSON form with state included.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Always adds all thirteen scalar properties. Confirmation and Items are added only when
      /// non-null, so calling either getter beforehand makes an empty object or list appear in the
      /// output.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTv_SdtgxuiButton_Id, false);

         AddObjectProperty("Text", gxTv_SdtgxuiButton_Text, false);

         AddObjectProperty("Tooltip", gxTv_SdtgxuiButton_Tooltip, false);

         AddObjectProperty("Icon", gxTv_SdtgxuiButton_Icon, false);

         AddObjectProperty("IconCls", gxTv_SdtgxuiButton_Iconcls, false);

         AddObjectProperty("Cls", gxTv_SdtgxuiButton_Cls, false);

         AddObjectProperty("EnableToggle", gxTv_SdtgxuiButton_Enabletoggle, false);

         AddObjectProperty("Pressed", gxTv_SdtgxuiButton_Pressed, false);

         AddObjectProperty("Disabled", gxTv_SdtgxuiButton_Disabled, false);

         AddObjectProperty("Type", gxTv_SdtgxuiButton_Type, false);

         AddObjectProperty("IsDropTarget", gxTv_SdtgxuiButton_Isdroptarget, false);

         AddObjectProperty("RefreshData", gxTv_SdtgxuiButton_Refreshdata, false);

         AddObjectProperty("AskConfirmation", gxTv_SdtgxuiButton_Askconfirmation, false);


         if ( gxTv_SdtgxuiButton_Confirmation != null )
         {
            AddObjectProperty("Confirmation", gxTv_SdtgxuiButton_Confirmation, false);
         }
         if ( gxTv_SdtgxuiButton_Items != null )
         {
            AddObjectProperty("Items", gxTv_SdtgxuiButton_Items, false);
         }
      }
      #region Properties

      /// <summary>
      /// Plain pass-through properties. The SoapElement and XmlElement names match the element
      /// names that readxml and writexml use, keeping the two XML paths compatible.
      /// </summary>
      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtgxuiButton_Id ;
         }

         set {
            gxTv_SdtgxuiButton_Id = (string)(value);
         }

      }

      [SoapElement(ElementName="Text" )]
      [XmlElement(ElementName="Text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtgxuiButton_Text ;
         }

         set {
            gxTv_SdtgxuiButton_Text = (string)(value);
         }

      }

      [SoapElement(ElementName="Tooltip" )]
      [XmlElement(ElementName="Tooltip"   )]
      public string gxTpr_Tooltip
      {
         get {
            return gxTv_SdtgxuiButton_Tooltip ;
         }

         set {
            gxTv_SdtgxuiButton_Tooltip = (string)(value);
         }

      }

      [SoapElement(ElementName="Icon" )]
      [XmlElement(ElementName="Icon"   )]
      public string gxTpr_Icon
      {
         get {
            return gxTv_SdtgxuiButton_Icon ;
         }

         set {
            gxTv_SdtgxuiButton_Icon = (string)(value);
         }

      }

      [SoapElement(ElementName="IconCls" )]
      [XmlElement(ElementName="IconCls"   )]
      public string gxTpr_Iconcls
      {
         get {
            return gxTv_SdtgxuiButton_Iconcls ;
         }

         set {
            gxTv_SdtgxuiButton_Iconcls = (string)(value);
         }

      }

      [SoapElement(ElementName="Cls" )]
      [XmlElement(ElementName="Cls"   )]
      public string gxTpr_Cls
      {
         get {
            return gxTv_SdtgxuiButton_Cls ;
         }

         set {
            gxTv_SdtgxuiButton_Cls = (string)(value);
         }

      }

      /// <summary>
      /// Boolean pass-throughs, serialized by XmlSerializer as XML booleans and by writexml through
      /// BoolToStr.
      /// </summary>
      [SoapElement(ElementName="EnableToggle" )]
      [XmlElement(ElementName="EnableToggle"   )]
      public bool gxTpr_Enabletoggle
      {
         get {
            return gxTv_SdtgxuiButton_Enabletoggle ;
         }

         set {
            gxTv_SdtgxuiButton_Enabletoggle = (bool)(value);
         }

      }

      [SoapElement(ElementName="Pressed" )]
      [XmlElement(ElementName="Pressed"   )]
      public bool gxTpr_Pressed
      {
         get {
            return gxTv_SdtgxuiButton_Pressed ;
         }

         set {
            gxTv_SdtgxuiButton_Pressed = (bool)(value);
         }

      }

      [SoapElement(ElementName="Disabled" )]
      [XmlElement(ElementName="Disabled"   )]
      public bool gxTpr_Disabled
      {
         get {
            return gxTv_SdtgxuiButton_Disabled ;
         }

         set {
            gxTv_SdtgxuiButton_Disabled = (bool)(value);
         }

      }

      [SoapElement(ElementName="Type" )]
      [XmlElement(ElementName="Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtgxuiButton_Type ;
         }

         set {
            gxTv_SdtgxuiButton_Type = (string)(value);
         }

      }

      [SoapElement(ElementName="IsDropTarget" )]
      [XmlElement(ElementName="IsDropTarget"   )]
      public bool gxTpr_Isdroptarget
      {
         get {
            return gxTv_SdtgxuiButton_Isdroptarget ;
         }

         set {
            gxTv_SdtgxuiButton_Isdroptarget = (bool)(value);
         }

      }

      [SoapElement(ElementName="RefreshData" )]
      [XmlElement(ElementName="RefreshData"   )]
      public bool gxTpr_Refreshdata
      {
         get {
            return gxTv_SdtgxuiButton_Refreshdata ;
         }

         set {
            gxTv_SdtgxuiButton_Refreshdata = (bool)(value);
         }

      }

      [SoapElement(ElementName="AskConfirmation" )]
      [XmlElement(ElementName="AskConfirmation"   )]
      public bool gxTpr_Askconfirmation
      {
         get {
            return gxTv_SdtgxuiButton_Askconfirmation ;
         }

         set {
            gxTv_SdtgxuiButton_Askconfirmation = (bool)(value);
         }

      }

      /// <summary>
      /// The getter never returns null, because it creates an empty confirmation on demand. The
      /// setter still accepts null.
      /// </summary>
      [SoapElement(ElementName="Confirmation" )]
      [XmlElement(ElementName="Confirmation"   )]
      public SdtgxuiButton_Confirmation gxTpr_Confirmation
      {
         get {
            if ( gxTv_SdtgxuiButton_Confirmation == null )
            {
               gxTv_SdtgxuiButton_Confirmation = new SdtgxuiButton_Confirmation(context);
            }
            return gxTv_SdtgxuiButton_Confirmation ;
         }

         set {
            gxTv_SdtgxuiButton_Confirmation = value;
         }

      }

      /// <summary>
      /// Clears the nested object so writexml and ToJSON leave it out.
      /// </summary>
      public void gxTv_SdtgxuiButton_Confirmation_SetNull()
      {
         gxTv_SdtgxuiButton_Confirmation = null;
         return  ;
      }

      /// <summary>
      /// Tests presence without the lazy creation that the getter performs. Use this instead of the
      /// getter when the check must not change what gets serialized.
      /// </summary>
      public bool gxTv_SdtgxuiButton_Confirmation_IsNull()
      {
         if ( gxTv_SdtgxuiButton_Confirmation == null )
         {
            return true ;
         }
         return false ;
      }

      #region GxObjectCollection<SdtgxuiButton_80compatibility>

      /// <summary>
      /// The XmlSerializer view of Items. Entries named Item map to SdtgxuiButton and entries named
      /// gxuiButton map to the compatibility subclass, so both element names are accepted inside
      /// Items.
      /// </summary>
      [SoapElement(ElementName="Items" )]
      [XmlArray(ElementName="Items"  )]
      [XmlArrayItem(ElementName="Item" , IsNullable=false , Namespace="GXflow" , Type= typeof(  SdtgxuiButton  ) )]
      [XmlArrayItem(ElementName="gxuiButton" , IsNullable=false , Namespace="GXflow" , Type= typeof(  gxTv_SdtgxuiButton_Items_SdtgxuiButton_80compatibility  ) )]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtgxuiButton_Items == null )
            {
               gxTv_SdtgxuiButton_Items = new GxObjectCollection(context, "gxuiButton", "GXflow", "SdtgxuiButton", "GXflow.Programs");
            }


            // The field is typed IGxCollection. If it was set through gxTpr_Items to a collection
            // that is not a GxObjectCollection, this cast throws InvalidCastException.
            return (GxObjectCollection)(gxTv_SdtgxuiButton_Items)  ;
         }

         set {
            if ( gxTv_SdtgxuiButton_Items == null )
            {
               gxTv_SdtgxuiButton_Items = new GxObjectCollection(context, "gxuiButton", "GXflow", "SdtgxuiButton", "GXflow.Programs");
            }
            gxTv_SdtgxuiButton_Items = value;
         }

      }

      #endregion
      #region GxGenericCollection<SdtgxuiButton>
      /// <summary>
      /// The view for program code, hidden from both serializers. It shares the same backing field
      /// as the serializer view, and its getter creates an empty collection on first use.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtgxuiButton_Items == null )
            {
               gxTv_SdtgxuiButton_Items = new GxObjectCollection(context, "gxuiButton", "GXflow", "SdtgxuiButton", "GXflow.Programs");
            }
            return (IGxCollection)(gxTv_SdtgxuiButton_Items) ;
         }

         set {
            gxTv_SdtgxuiButton_Items = value;
         }
      }

      /// <summary>
      /// Clears the list so writexml and ToJSON leave out Items entirely.
      /// </summary>
      public void gxTv_SdtgxuiButton_Items_SetNull()
      {
         gxTv_SdtgxuiButton_Items = null ;
         return  ;
      }

      /// <summary>
      /// Checks for a list without triggering the lazy creation done by both Items getters.
      /// </summary>
      public bool gxTv_SdtgxuiButton_Items_IsNull()
      {
         if ( gxTv_SdtgxuiButton_Items == null )
         {
            return true ;
         }
         return false ;
      }

      #endregion


      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings and the reader's tag name. The flags, Confirmation and Items keep their
      /// current values, so calling this on a used instance is only a partial reset.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtgxuiButton_Id = "";
         gxTv_SdtgxuiButton_Text = "";
         gxTv_SdtgxuiButton_Tooltip = "";
         gxTv_SdtgxuiButton_Icon = "";
         gxTv_SdtgxuiButton_Iconcls = "";
         gxTv_SdtgxuiButton_Cls = "";
         gxTv_SdtgxuiButton_Type = "";
         sTagName = "";
         return  ;
      }



      /// <summary>
      /// An empty subclass that exists only so XmlSerializer can bind gxuiButton elements inside
      /// Items to a distinct type. Its instances behave exactly like the base class.
      /// </summary>
      public class gxTv_SdtgxuiButton_Items_SdtgxuiButton_80compatibility : SdtgxuiButton
      {
      }

      #endregion

      #region Declaration

      /// <summary>
      /// Scratch state for readxml that is reused across calls: the per-pass match flag and the
      /// pass counter that becomes the negative error code.
      /// </summary>
      protected  short readOk;
      protected  short nOutParmCount;
      protected  string gxTv_SdtgxuiButton_Id ;
      protected  string gxTv_SdtgxuiButton_Text ;
      protected  string gxTv_SdtgxuiButton_Tooltip ;
      protected  string gxTv_SdtgxuiButton_Icon ;
      protected  string gxTv_SdtgxuiButton_Iconcls ;
      protected  string gxTv_SdtgxuiButton_Cls ;
      protected  string gxTv_SdtgxuiButton_Type ;
      /// <summary>
      /// The name of the element readxml is currently reading, used to detect its end tag.
      /// </summary>
      protected  string sTagName;
      protected  bool gxTv_SdtgxuiButton_Enabletoggle ;
      protected  bool gxTv_SdtgxuiButton_Pressed ;
      protected  bool gxTv_SdtgxuiButton_Disabled ;
      protected  bool gxTv_SdtgxuiButton_Isdroptarget ;
      protected  bool gxTv_SdtgxuiButton_Refreshdata ;
      protected  bool gxTv_SdtgxuiButton_Askconfirmation ;
      /// <summary>
      /// Null until a getter, readxml or FromXml creates it. The attribute records SdtgxuiButton as
      /// the item type.
      /// </summary>
      [ObjectCollection( ItemType=typeof( SdtgxuiButton ))]
       protected IGxCollection gxTv_SdtgxuiButton_Items=null ;
      /// <summary>
      /// Null until the getter or readxml creates it. While it is null, writexml and ToJSON leave
      /// it out.
      /// </summary>
      protected SdtgxuiButton_Confirmation gxTv_SdtgxuiButton_Confirmation=null ;

      #endregion
   }
}
