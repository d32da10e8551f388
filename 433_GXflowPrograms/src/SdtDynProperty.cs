/*
 * Holds one dynamic-form property as seven strings and six collections, and moves it between
 * objects, XML and JSON. Five collections hold nested SdtDynProperty or SdtDynProperty_Action
 * objects and one holds plain strings. ToXml and FromXml go through the .NET XmlSerializer, which
 * is steered by the attributes on the gxTpr_*_GxObjectCollection properties. readxml and writexml
 * walk the elements by hand through the GeneXus reader and writer, and ToJSON pushes each field
 * through AddObjectProperty. Each collection field stays null until a getter or readxml creates
 * it, and writexml and ToJSON skip null collections, so null and empty give different output.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GXflow.Programs {
   /// <summary>
   /// The root element and type are both named DynProperty in the DynForm namespace. The XmlInclude
   /// entries tell XmlSerializer about the nested item types it may meet inside the collections.
   /// </summary>
   [XmlRoot(ElementName="DynProperty")]
   [XmlType(TypeName="DynProperty" , Namespace="DynForm" )]
   [Serializable]
   [XmlInclude( typeof(SdtDynProperty) )]
   [XmlInclude( typeof(SdtDynProperty_Action) )]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDynProperty : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer and the compatibility subclasses. It sets every string field to
      /// empty so that none of them starts as null. Unlike the context constructor, it assigns
      /// neither context nor sTagName.
      /// </summary>
      public SdtDynProperty( )
      {
         /* Constructor for serialization */
         gxTv_SdtDynProperty_Id = "";

         gxTv_SdtDynProperty_Name = "";

         gxTv_SdtDynProperty_Mode = "";

         gxTv_SdtDynProperty_Type = "";

         gxTv_SdtDynProperty_Uitypeeditor = "";

         gxTv_SdtDynProperty_Uitypeviewer = "";

         gxTv_SdtDynProperty_Value = "";


      }

      /// <summary>
      /// context is stored before initialize runs, and every collection created later in this
      /// object is built with this context.
      /// </summary>
      public SdtDynProperty(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Static and shared by every instance, and created empty on the first JsonMap call. Because
      /// the Hashtable indexer gives null for a missing key, JsonMap returns null for any name
      /// unless entries are added to this table somewhere else.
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

      /// <summary>
      /// Serializes this object with XmlSerializer, using sNameSpace as the default namespace, into
      /// a memory stream and returns the text. When includeHeader is false the XML declaration is
      /// left out. Mapping the empty prefix to sNameSpace keeps the elements unprefixed.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
		 System.IO.MemoryStream sITStream=stream;
         System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
         writerSettings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sITStream, writerSettings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         ser.Serialize(writer, this, ns);
         // The stream position sits at the end after writing, so it is rewound here; without this
         // step ReadToEnd would return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         string serStr = sr.ReadToEnd();
         stream.Close();
         return serStr;
      }

      /// <summary>
      /// Blank or whitespace-only input returns at once and leaves the object unchanged, while a
      /// null s throws on Trim. The text is always read in the DynForm namespace, whatever name is
      /// passed. It is deserialized into a new instance and then copied onto this one, so
      /// references already held to this object stay valid.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;

         SdtDynProperty deserialized;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "DynForm");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         deserialized = (SdtDynProperty)ser.Deserialize(sr);
         sr.Close();  
         SdtDynProperty obj = this; 
         // The collections are copied as references to the deserialized object's collections. The
         // getters on the deserialized object create an empty collection for any list that was
         // absent from the XML, so after FromXml all six collections are non-null, and a later
         // writexml emits them as empty elements.
         obj.gxTpr_Id=deserialized.gxTpr_Id;
         obj.gxTpr_Name=deserialized.gxTpr_Name;
         obj.gxTpr_Mode=deserialized.gxTpr_Mode;
         obj.gxTpr_Type=deserialized.gxTpr_Type;
         obj.gxTpr_Uitypeeditor=deserialized.gxTpr_Uitypeeditor;
         obj.gxTpr_Uitypeviewer=deserialized.gxTpr_Uitypeviewer;
         obj.gxTpr_Value=deserialized.gxTpr_Value;
         obj.gxTpr_Values=deserialized.gxTpr_Values;
         obj.gxTpr_Validvalues=deserialized.gxTpr_Validvalues;
         obj.gxTpr_Composition=deserialized.gxTpr_Composition;
         obj.gxTpr_Actions=deserialized.gxTpr_Actions;
         obj.gxTpr_Metadata=deserialized.gxTpr_Metadata;
         obj.gxTpr_Rules=deserialized.gxTpr_Rules;
      }
      #endregion

      #region Xml
      /// <summary>
      /// Reads the child elements of the current element into the fields. It returns a positive
      /// event count on success and a negative count when a child is not recognized. readOk,
      /// nOutParmCount and sTagName are kept in instance fields while it runs.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                    string sName )
      {
         // The count starts at 1, so when the reader reports a simple element the method reads
         // nothing, leaves every field as it is, and returns 1.
         short event_cnt = 1 ;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            event_cnt = oReader.Read();
            nOutParmCount = 0 ;
            // The loop runs until it reaches a node with the starting tag name that is not of
            // NodeType 1, that is, the matching end of the element. A start element with the same
            // name does not stop it. The loop also stops once the event count drops to zero or
            // below.
            while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 ) ) && ( event_cnt > 0 ) )
            {
               // readOk is reset on every pass. The if blocks below are not chained with else, so
               // after one match reads ahead, the next blocks test the new node. For example, Id
               // followed by Name is consumed in one pass, but only when the elements come in the
               // order of these checks.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  gxTv_SdtDynProperty_Id = oReader.Value;
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtDynProperty_Name = oReader.Value;
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtDynProperty_Mode = oReader.Value;
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
               {
                  gxTv_SdtDynProperty_Type = oReader.Value;
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UITypeEditor") )
               {
                  gxTv_SdtDynProperty_Uitypeeditor = oReader.Value;
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UITypeViewer") )
               {
                  gxTv_SdtDynProperty_Uitypeviewer = oReader.Value;
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Value") )
               {
                  gxTv_SdtDynProperty_Value = oReader.Value;
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Values") )
               {
                  // The collection is created only if it is missing and is otherwise kept. An
                  // element such as an empty Values still leaves a non-null, empty collection
                  // behind, because the item read below is skipped for simple elements.
                  if ( gxTv_SdtDynProperty_Values == null )
                  {
                     gxTv_SdtDynProperty_Values = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     // The collection reads its own ValueItem children and returns the event count
                     // that the readOk check below uses.
                     event_cnt = gxTv_SdtDynProperty_Values.readxmlcollection(oReader, "Values", "ValueItem");
                  }
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ValidValues") )
               {
                  if ( gxTv_SdtDynProperty_Validvalues == null )
                  {
                     gxTv_SdtDynProperty_Validvalues = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     event_cnt = gxTv_SdtDynProperty_Validvalues.readxmlcollection(oReader, "ValidValues", "ValidValueItem");
                  }
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Composition") )
               {
                  if ( gxTv_SdtDynProperty_Composition == null )
                  {
                     gxTv_SdtDynProperty_Composition = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     event_cnt = gxTv_SdtDynProperty_Composition.readxmlcollection(oReader, "Composition", "DynProperty");
                  }
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Actions") )
               {
                  if ( gxTv_SdtDynProperty_Actions == null )
                  {
                     // Actions is the only object collection whose items are
                     // SdtDynProperty_Action, registered under the type name DynProperty.Action.
                     gxTv_SdtDynProperty_Actions = new GxObjectCollection( context, "DynProperty.Action", "DynForm", "SdtDynProperty_Action", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     event_cnt = gxTv_SdtDynProperty_Actions.readxmlcollection(oReader, "Actions", "Action");
                  }
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Metadata") )
               {
                  if ( gxTv_SdtDynProperty_Metadata == null )
                  {
                     gxTv_SdtDynProperty_Metadata = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     event_cnt = gxTv_SdtDynProperty_Metadata.readxmlcollection(oReader, "Metadata", "MetadataItem");
                  }
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Rules") )
               {
                  if ( gxTv_SdtDynProperty_Rules == null )
                  {
                     // Rules holds plain strings, so it is a simple collection built without the
                     // context.
                     gxTv_SdtDynProperty_Rules = new GxSimpleCollection();
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     event_cnt = gxTv_SdtDynProperty_Rules.readxmlcollection(oReader, "Rules", "RuleItem");
                  }
                  if ( event_cnt > 0 )
                  {
                     readOk = 1;
                  }
                  event_cnt = oReader.Read();
               }
               // nOutParmCount counts passes through the loop. If nothing matched on a pass, the
               // count becomes its negative; for example, an unknown element on the third pass
               // returns -3, and because the count is no longer positive the loop ends too.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // The message is appended to context.sSOAPErrMsg and never cleared here, so
                  // errors from several reads pile up. The raw XML of the unrecognized node is
                  // added after it.
                  context.sSOAPErrMsg += "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  event_cnt = (short)(nOutParmCount*-1);
               }
            }
         }
         return event_cnt ;
      }

      /// <summary>
      /// Writes with the state flag set to true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace )
      {
         writexml( oWriter ,
                   sName ,
                   sNameSpace ,
                   true );
      }

      /// <summary>
      /// Writes this object as one element holding the seven strings and then every non-null
      /// collection, in a fixed order. Nested SdtDynProperty items come back through this same
      /// method via the collection writer.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace ,
                                    bool  sIncludeState )
      {
         // A blank name or namespace falls back to DynProperty and DynForm, the same names the XML
         // attributes use.
         if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "DynProperty";
         }
         if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "DynForm";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker [*:nosend] suppresses the xmlns
         // attribute, and the marker is stripped so that the checks below use the real namespace.
         // For example, [*:nosend]DynForm writes no xmlns and continues with DynForm, so the
         // element inherits its parent's namespace.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
         }
         // Strings are written even when empty, with trailing spaces removed, so "abc  " is
         // written as "abc".
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtDynProperty_Id));
         // When the effective namespace is not DynForm, an xmlns attribute naming DynForm is
         // written after each simple element, keeping these children in DynForm even when the
         // outer element uses another namespace.
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtDynProperty_Name));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtDynProperty_Mode));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtDynProperty_Type));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("UITypeEditor", StringUtil.RTrim( gxTv_SdtDynProperty_Uitypeeditor));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("UITypeViewer", StringUtil.RTrim( gxTv_SdtDynProperty_Uitypeviewer));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtDynProperty_Value));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         // A null collection is left out entirely. Inside DynForm, the collection receives the
         // [*:nosend] marker so that it and its items do not repeat the declaration; under any
         // other namespace it receives plain DynForm and declares it explicitly.
         if ( gxTv_SdtDynProperty_Values != null )
         {
            string sNameSpace1 ;
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
            {
               sNameSpace1 = "[*:nosend]DynForm";
            }
            else
            {
               sNameSpace1 = "DynForm";
            }
            gxTv_SdtDynProperty_Values.writexmlcollection(oWriter, "Values", sNameSpace1, "ValueItem", sNameSpace1);
         }
         if ( gxTv_SdtDynProperty_Validvalues != null )
         {
            string sNameSpace1 ;
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
            {
               sNameSpace1 = "[*:nosend]DynForm";
            }
            else
            {
               sNameSpace1 = "DynForm";
            }
            gxTv_SdtDynProperty_Validvalues.writexmlcollection(oWriter, "ValidValues", sNameSpace1, "ValidValueItem", sNameSpace1);
         }
         if ( gxTv_SdtDynProperty_Composition != null )
         {
            string sNameSpace1 ;
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
            {
               sNameSpace1 = "[*:nosend]DynForm";
            }
            else
            {
               sNameSpace1 = "DynForm";
            }
            gxTv_SdtDynProperty_Composition.writexmlcollection(oWriter, "Composition", sNameSpace1, "DynProperty", sNameSpace1);
         }
         if ( gxTv_SdtDynProperty_Actions != null )
         {
            string sNameSpace1 ;
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
            {
               sNameSpace1 = "[*:nosend]DynForm";
            }
            else
            {
               sNameSpace1 = "DynForm";
            }
            gxTv_SdtDynProperty_Actions.writexmlcollection(oWriter, "Actions", sNameSpace1, "Action", sNameSpace1);
         }
         if ( gxTv_SdtDynProperty_Metadata != null )
         {
            string sNameSpace1 ;
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
            {
               sNameSpace1 = "[*:nosend]DynForm";
            }
            else
            {
               sNameSpace1 = "DynForm";
            }
            gxTv_SdtDynProperty_Metadata.writexmlcollection(oWriter, "Metadata", sNameSpace1, "MetadataItem", sNameSpace1);
         }
         if ( gxTv_SdtDynProperty_Rules != null )
         {
            string sNameSpace1 ;
            if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
            {
               sNameSpace1 = "[*:nosend]DynForm";
            }
            else
            {
               sNameSpace1 = "DynForm";
            }
            gxTv_SdtDynProperty_Rules.writexmlcollection(oWriter, "Rules", sNameSpace1, "RuleItem", sNameSpace1);
         }
         // Closes the element opened by WriteStartElement above; each collection writer is
         // expected to close its own elements.
         oWriter.WriteEndElement();
      }

      #endregion

      #region Json

      /// <summary>
      /// Serializes with the state flag set to true.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// The seven strings are always added, even when empty, while each collection is added only
      /// when it is non-null, matching how writexml omits null collections.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTv_SdtDynProperty_Id, false);
         AddObjectProperty("Name", gxTv_SdtDynProperty_Name, false);
         AddObjectProperty("Mode", gxTv_SdtDynProperty_Mode, false);
         AddObjectProperty("Type", gxTv_SdtDynProperty_Type, false);
         AddObjectProperty("UITypeEditor", gxTv_SdtDynProperty_Uitypeeditor, false);
         AddObjectProperty("UITypeViewer", gxTv_SdtDynProperty_Uitypeviewer, false);
         AddObjectProperty("Value", gxTv_SdtDynProperty_Value, false);
         if (gxTv_SdtDynProperty_Values != null)
         {
            AddObjectProperty("Values", gxTv_SdtDynProperty_Values, false);
         }
         if (gxTv_SdtDynProperty_Validvalues != null)
         {
            AddObjectProperty("ValidValues", gxTv_SdtDynProperty_Validvalues, false);
         }
         if (gxTv_SdtDynProperty_Composition != null)
         {
            AddObjectProperty("Composition", gxTv_SdtDynProperty_Composition, false);
         }
         if (gxTv_SdtDynProperty_Actions != null)
         {
            AddObjectProperty("Actions", gxTv_SdtDynProperty_Actions, false);
         }
         if (gxTv_SdtDynProperty_Metadata != null)
         {
            AddObjectProperty("Metadata", gxTv_SdtDynProperty_Metadata, false);
         }
         if (gxTv_SdtDynProperty_Rules != null)
         {
            AddObjectProperty("Rules", gxTv_SdtDynProperty_Rules, false);
         }
         return;
      }

      #endregion

      #region Properties

      /// <summary>
      /// The XmlElement and SoapElement names here, not the property names, decide the element
      /// names that ToXml and FromXml use. The setters accept null without checking.
      /// </summary>
      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get { 
            return gxTv_SdtDynProperty_Id ;
         }

         set { 
            gxTv_SdtDynProperty_Id = (string)(value);
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get { 
            return gxTv_SdtDynProperty_Name ;
         }

         set { 
            gxTv_SdtDynProperty_Name = (string)(value);
         }

      }

      [SoapElement(ElementName="Mode")]
      [XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get { 
            return gxTv_SdtDynProperty_Mode ;
         }

         set { 
            gxTv_SdtDynProperty_Mode = (string)(value);
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get { 
            return gxTv_SdtDynProperty_Type ;
         }

         set { 
            gxTv_SdtDynProperty_Type = (string)(value);
         }

      }

      [SoapElement(ElementName="UITypeEditor")]
      [XmlElement(ElementName="UITypeEditor")]
      public string gxTpr_Uitypeeditor
      {
         get { 
            return gxTv_SdtDynProperty_Uitypeeditor ;
         }

         set { 
            gxTv_SdtDynProperty_Uitypeeditor = (string)(value);
         }

      }

      [SoapElement(ElementName="UITypeViewer")]
      [XmlElement(ElementName="UITypeViewer")]
      public string gxTpr_Uitypeviewer
      {
         get { 
            return gxTv_SdtDynProperty_Uitypeviewer ;
         }

         set { 
            gxTv_SdtDynProperty_Uitypeviewer = (string)(value);
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get { 
            return gxTv_SdtDynProperty_Value ;
         }

         set { 
            gxTv_SdtDynProperty_Value = (string)(value);
         }

      }

      /// <summary>
      /// This is the view that XmlSerializer uses; the IGxCollection property below is ignored by
      /// it. Items named ValueItem are read as SdtDynProperty, and items named DynProperty are read
      /// as the compatibility subclass, so both element names load.
      /// </summary>
      [SoapElement(ElementName="Values")]
      [XmlArray(ElementName="Values"  )]
      [XmlArrayItem(Type=typeof( gxTv_SdtDynProperty_Values_SdtDynProperty_80compatibility ), ElementName="DynProperty"  , Namespace="DynForm"  , IsNullable=false)]
      [XmlArrayItem(Type=typeof( SdtDynProperty ), ElementName="ValueItem", Namespace="DynForm"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Values_GxObjectCollection
      {
         get {
            if ( gxTv_SdtDynProperty_Values == null )
            {
               gxTv_SdtDynProperty_Values = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            // The cast throws InvalidCastException if the field holds an IGxCollection that is not
            // a GxObjectCollection, for example one assigned through gxTpr_Values.
            return (GxObjectCollection)gxTv_SdtDynProperty_Values ;
         }

         set {
            if ( gxTv_SdtDynProperty_Values == null )
            {
               gxTv_SdtDynProperty_Values = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            // Whatever is passed, including null, ends up as the stored collection.
            gxTv_SdtDynProperty_Values = value;
         }

      }

      /// <summary>
      /// The view used by program code. Its getter creates an empty collection on first read, so
      /// merely reading it makes writexml and ToJSON emit an empty Values element.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Values
      {
         get {
            if ( gxTv_SdtDynProperty_Values == null )
            {
               gxTv_SdtDynProperty_Values = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            return gxTv_SdtDynProperty_Values ;
         }

         set {
            gxTv_SdtDynProperty_Values = (IGxCollection)(value);
         }

      }

      /// <summary>
      /// Setting the field back to null makes writexml and ToJSON leave Values out again.
      /// </summary>
      public void gxTv_SdtDynProperty_Values_SetNull()
      {
         gxTv_SdtDynProperty_Values = null;
         return  ;
      }

      /// <summary>
      /// Checks the field directly, so unlike the getter it never creates a collection.
      /// </summary>
      public bool gxTv_SdtDynProperty_Values_IsNull()
      {
         if ( gxTv_SdtDynProperty_Values == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same pattern as Values, with items named ValidValueItem and DynProperty as the accepted
      /// alternate name.
      /// </summary>
      [SoapElement(ElementName="ValidValues")]
      [XmlArray(ElementName="ValidValues"  )]
      [XmlArrayItem(Type=typeof( gxTv_SdtDynProperty_Validvalues_SdtDynProperty_80compatibility ), ElementName="DynProperty"  , Namespace="DynForm"  , IsNullable=false)]
      [XmlArrayItem(Type=typeof( SdtDynProperty ), ElementName="ValidValueItem", Namespace="DynForm"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Validvalues_GxObjectCollection
      {
         get {
            if ( gxTv_SdtDynProperty_Validvalues == null )
            {
               gxTv_SdtDynProperty_Validvalues = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtDynProperty_Validvalues ;
         }

         set {
            if ( gxTv_SdtDynProperty_Validvalues == null )
            {
               gxTv_SdtDynProperty_Validvalues = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            gxTv_SdtDynProperty_Validvalues = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Validvalues
      {
         get {
            if ( gxTv_SdtDynProperty_Validvalues == null )
            {
               gxTv_SdtDynProperty_Validvalues = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            return gxTv_SdtDynProperty_Validvalues ;
         }

         set {
            gxTv_SdtDynProperty_Validvalues = (IGxCollection)(value);
         }

      }

      public void gxTv_SdtDynProperty_Validvalues_SetNull()
      {
         gxTv_SdtDynProperty_Validvalues = null;
         return  ;
      }

      public bool gxTv_SdtDynProperty_Validvalues_IsNull()
      {
         if ( gxTv_SdtDynProperty_Validvalues == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Only one item name, DynProperty, is mapped here, and its items are full SdtDynProperty
      /// objects. This lets a property nest child properties to any depth.
      /// </summary>
      [SoapElement(ElementName="Composition")]
      [XmlArray(ElementName="Composition"  )]
      [XmlArrayItem(Type=typeof( SdtDynProperty ), ElementName="DynProperty", Namespace="DynForm"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Composition_GxObjectCollection
      {
         get {
            if ( gxTv_SdtDynProperty_Composition == null )
            {
               gxTv_SdtDynProperty_Composition = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtDynProperty_Composition ;
         }

         set {
            if ( gxTv_SdtDynProperty_Composition == null )
            {
               gxTv_SdtDynProperty_Composition = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            gxTv_SdtDynProperty_Composition = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Composition
      {
         get {
            if ( gxTv_SdtDynProperty_Composition == null )
            {
               gxTv_SdtDynProperty_Composition = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            return gxTv_SdtDynProperty_Composition ;
         }

         set {
            gxTv_SdtDynProperty_Composition = (IGxCollection)(value);
         }

      }

      public void gxTv_SdtDynProperty_Composition_SetNull()
      {
         gxTv_SdtDynProperty_Composition = null;
         return  ;
      }

      public bool gxTv_SdtDynProperty_Composition_IsNull()
      {
         if ( gxTv_SdtDynProperty_Composition == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Action items are mapped without a namespace, and DynProperty.Action is accepted as the
      /// alternate item name through the compatibility subclass.
      /// </summary>
      [SoapElement(ElementName="Actions")]
      [XmlArray(ElementName="Actions"  )]
      [XmlArrayItem(Type=typeof( SdtDynProperty_Action ), ElementName="Action"  , IsNullable=false)]
      [XmlArrayItem(Type=typeof( gxTv_SdtDynProperty_Actions_SdtDynProperty_Action_80compatibility ), ElementName="DynProperty.Action"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Actions_GxObjectCollection
      {
         get {
            if ( gxTv_SdtDynProperty_Actions == null )
            {
               gxTv_SdtDynProperty_Actions = new GxObjectCollection( context, "DynProperty.Action", "DynForm", "SdtDynProperty_Action", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtDynProperty_Actions ;
         }

         set {
            if ( gxTv_SdtDynProperty_Actions == null )
            {
               gxTv_SdtDynProperty_Actions = new GxObjectCollection( context, "DynProperty.Action", "DynForm", "SdtDynProperty_Action", "GXflow.Programs");
            }
            gxTv_SdtDynProperty_Actions = value;
         }

      }

      /// <summary>
      /// Reading this getter creates an empty Actions collection of SdtDynProperty_Action items if
      /// none exists.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Actions
      {
         get {
            if ( gxTv_SdtDynProperty_Actions == null )
            {
               gxTv_SdtDynProperty_Actions = new GxObjectCollection( context, "DynProperty.Action", "DynForm", "SdtDynProperty_Action", "GXflow.Programs");
            }
            return gxTv_SdtDynProperty_Actions ;
         }

         set {
            gxTv_SdtDynProperty_Actions = (IGxCollection)(value);
         }

      }

      public void gxTv_SdtDynProperty_Actions_SetNull()
      {
         gxTv_SdtDynProperty_Actions = null;
         return  ;
      }

      public bool gxTv_SdtDynProperty_Actions_IsNull()
      {
         if ( gxTv_SdtDynProperty_Actions == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same pattern as Values, with items named MetadataItem.
      /// </summary>
      [SoapElement(ElementName="Metadata")]
      [XmlArray(ElementName="Metadata"  )]
      [XmlArrayItem(Type=typeof( gxTv_SdtDynProperty_Metadata_SdtDynProperty_80compatibility ), ElementName="DynProperty"  , Namespace="DynForm"  , IsNullable=false)]
      [XmlArrayItem(Type=typeof( SdtDynProperty ), ElementName="MetadataItem", Namespace="DynForm"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Metadata_GxObjectCollection
      {
         get {
            if ( gxTv_SdtDynProperty_Metadata == null )
            {
               gxTv_SdtDynProperty_Metadata = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtDynProperty_Metadata ;
         }

         set {
            if ( gxTv_SdtDynProperty_Metadata == null )
            {
               gxTv_SdtDynProperty_Metadata = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            gxTv_SdtDynProperty_Metadata = value;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Metadata
      {
         get {
            if ( gxTv_SdtDynProperty_Metadata == null )
            {
               gxTv_SdtDynProperty_Metadata = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs");
            }
            return gxTv_SdtDynProperty_Metadata ;
         }

         set {
            gxTv_SdtDynProperty_Metadata = (IGxCollection)(value);
         }

      }

      public void gxTv_SdtDynProperty_Metadata_SetNull()
      {
         gxTv_SdtDynProperty_Metadata = null;
         return  ;
      }

      public bool gxTv_SdtDynProperty_Metadata_IsNull()
      {
         if ( gxTv_SdtDynProperty_Metadata == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Rules are plain strings written as RuleItem elements. The collection is created without
      /// the context, as in readxml.
      /// </summary>
      [SoapElement(ElementName="Rules")]
      [XmlArray(ElementName="Rules"  )]
      [XmlArrayItem(Type=typeof( string ), ElementName="RuleItem"  , IsNullable=false)]
      public GxSimpleCollection gxTpr_Rules_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtDynProperty_Rules == null )
            {
               gxTv_SdtDynProperty_Rules = new GxSimpleCollection();
            }
            return (GxSimpleCollection)gxTv_SdtDynProperty_Rules ;
         }

         set {
            if ( gxTv_SdtDynProperty_Rules == null )
            {
               gxTv_SdtDynProperty_Rules = new GxSimpleCollection();
            }
            gxTv_SdtDynProperty_Rules = value;
         }

      }

      /// <summary>
      /// Lazily creates an empty string collection on first read, which then shows up as an empty
      /// Rules element in writexml and ToJSON.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Rules
      {
         get {
            if ( gxTv_SdtDynProperty_Rules == null )
            {
               gxTv_SdtDynProperty_Rules = new GxSimpleCollection();
            }
            return gxTv_SdtDynProperty_Rules ;
         }

         set {
            gxTv_SdtDynProperty_Rules = (IGxCollection)(value);
         }

      }

      public void gxTv_SdtDynProperty_Rules_SetNull()
      {
         gxTv_SdtDynProperty_Rules = null;
         return  ;
      }

      public bool gxTv_SdtDynProperty_Rules_IsNull()
      {
         if ( gxTv_SdtDynProperty_Rules == null )
         {
            return true ;
         }
         return false ;
      }

      #endregion

      /// <summary>
      /// Resets the strings and sTagName to empty but leaves all six collections untouched, so
      /// calling it on a used object keeps its lists.
      /// </summary>
      public void initialize(  )
      {
         gxTv_SdtDynProperty_Id = "";
         gxTv_SdtDynProperty_Name = "";
         gxTv_SdtDynProperty_Mode = "";
         gxTv_SdtDynProperty_Type = "";
         gxTv_SdtDynProperty_Uitypeeditor = "";
         gxTv_SdtDynProperty_Uitypeviewer = "";
         gxTv_SdtDynProperty_Value = "";

         sTagName = "";
         return  ;
      }



      /// <summary>
      /// readOk, nOutParmCount and sTagName serve only as working values for readxml and carry
      /// nothing between calls that matters to the data.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtDynProperty_Id ;
      protected string gxTv_SdtDynProperty_Name ;
      protected string gxTv_SdtDynProperty_Mode ;
      protected string gxTv_SdtDynProperty_Type ;
      protected string gxTv_SdtDynProperty_Uitypeeditor ;
      protected string gxTv_SdtDynProperty_Uitypeviewer ;
      protected string gxTv_SdtDynProperty_Value ;
      protected string sTagName;
      /// <summary>
      /// Every collection field starts as null, and null is what the IsNull methods, writexml and
      /// ToJSON treat as absent.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtDynProperty ))]
      protected IGxCollection gxTv_SdtDynProperty_Values=null ;
      [ObjectCollection(ItemType=typeof( SdtDynProperty ))]
      protected IGxCollection gxTv_SdtDynProperty_Validvalues=null ;
      [ObjectCollection(ItemType=typeof( SdtDynProperty ))]
      protected IGxCollection gxTv_SdtDynProperty_Composition=null ;
      [ObjectCollection(ItemType=typeof( SdtDynProperty_Action ))]
      protected IGxCollection gxTv_SdtDynProperty_Actions=null ;
      [ObjectCollection(ItemType=typeof( SdtDynProperty ))]
      protected IGxCollection gxTv_SdtDynProperty_Metadata=null ;
      [ObjectCollection(ItemType=typeof( string ))]
      protected IGxCollection gxTv_SdtDynProperty_Rules=null ;


      /// <summary>
      /// This subclass adds nothing to SdtDynProperty. It exists as a separate type so that
      /// XmlSerializer can map the alternate item name DynProperty under Values, and items read
      /// that way are still SdtDynProperty instances.
      /// </summary>
      public class gxTv_SdtDynProperty_Values_SdtDynProperty_80compatibility : SdtDynProperty
      {
         public gxTv_SdtDynProperty_Values_SdtDynProperty_80compatibility( )
         {
         }

      }
      /// <summary>
      /// Gives ValidValues a separate type for its alternate DynProperty item name.
      /// </summary>
      public class gxTv_SdtDynProperty_Validvalues_SdtDynProperty_80compatibility : SdtDynProperty
      {
         public gxTv_SdtDynProperty_Validvalues_SdtDynProperty_80compatibility( )
         {
         }

      }
      /// <summary>
      /// Has the same empty shape as the other compatibility subclasses, for the Composition list.
      /// </summary>
      public class gxTv_SdtDynProperty_Composition_SdtDynProperty_80compatibility : SdtDynProperty
      {
         public gxTv_SdtDynProperty_Composition_SdtDynProperty_80compatibility( )
         {
         }

      }
      /// <summary>
      /// Derives from SdtDynProperty_Action, so items read under the DynProperty.Action name are
      /// still Action objects.
      /// </summary>
      public class gxTv_SdtDynProperty_Actions_SdtDynProperty_Action_80compatibility : SdtDynProperty_Action
      {
         public gxTv_SdtDynProperty_Actions_SdtDynProperty_Action_80compatibility( )
         {
         }

      }
      /// <summary>
      /// Gives Metadata a separate type for its alternate DynProperty item name.
      /// </summary>
      public class gxTv_SdtDynProperty_Metadata_SdtDynProperty_80compatibility : SdtDynProperty
      {
         public gxTv_SdtDynProperty_Metadata_SdtDynProperty_80compatibility( )
         {
         }

      }
   }
}
