/*
 * Holds an activity set, made of an id, a name and two lists of activity and transition items, and
 * converts it to and from XML and JSON. There are two XML paths. ToXml and FromXml use the .NET
 * XmlSerializer, steered by the attributes on the class and its properties. readxml and writexml
 * instead walk a GeneXus reader or writer one element at a time. Both collections stay null until
 * a getter, readxml or FromXml supplies them, and writexml and ToJSON leave out whichever is still
 * null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs
{
   [System.Xml.Serialization.XmlIncludeAttribute(typeof(SdtWFSDTXPDLActivity))]
   [System.Xml.Serialization.XmlIncludeAttribute(typeof(SdtWFSDTXPDLTransition))]
   [System.Xml.Serialization.XmlRootAttribute(ElementName="WFSDTXPDLActivitySet")]
   [System.Xml.Serialization.XmlTypeAttribute(TypeName="WFSDTXPDLActivitySet" , Namespace="GXflow" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtWFSDTXPDLActivitySet : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// Static and shared by every instance, created on the first JsonMap call; no code in this
      /// class adds entries, so each lookup here yields null.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Leaves context unset, so collections created later by a getter receive a null context; Id
      /// and Name start as empty strings rather than null.
      /// </summary>
      public SdtWFSDTXPDLActivitySet( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTXPDLActivitySet_Id = "";
         gxTv_SdtWFSDTXPDLActivitySet_Name = "";
      }

      /// <summary>
      /// initialize also clears sTagName, which readxml overwrites on each call anyway.
      /// </summary>
      public SdtWFSDTXPDLActivitySet( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// The name and includeState arguments are not used; sNameSpace becomes the default namespace
      /// with an empty prefix, and the XML declaration appears only when includeHeader is true.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string outStr;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream() ;
         System.Xml.XmlWriter writer;
         System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
         xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
         writer = System.Xml.XmlWriter.Create(stream, xmlWriterSettings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add( string.Empty,  sNameSpace);
         ser.Serialize( writer, this, ns);
         // The writer leaves the stream positioned at its end, so it is rewound before reading;
         // without this ReadToEnd would return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         outStr = sr.ReadToEnd();
         stream.Close();
         return outStr ;
      }

      /// <summary>
      /// Blank or whitespace-only input returns early and leaves the object unchanged; the
      /// namespace is fixed to GXflow whatever name is passed.
      /// </summary>
      public override void FromXml( string s ,  string name )
      {
         if ( s.Trim().Length == 0 )
            return ;
         SdtWFSDTXPDLActivitySet deserialized;
         System.IO.StringReader sr;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType() , "GXflow");
         sr = new System.IO.StringReader( s);
         deserialized = (SdtWFSDTXPDLActivitySet)ser.Deserialize(sr);
         sr.Close();
         SdtWFSDTXPDLActivitySet obj ;
         obj = this;
         obj.gxTpr_Id = deserialized.gxTpr_Id;
         obj.gxTpr_Name = deserialized.gxTpr_Name;
         // The collection setters assign the deserialized object's collections by reference,
         // replacing any collections this instance held before.
         obj.gxTpr_Activities = deserialized.gxTpr_Activities;
         obj.gxTpr_Transitions = deserialized.gxTpr_Transitions;
      }

      /// <summary>
      /// Returns 1 when the element is empty (simple) without reading further; otherwise a positive
      /// status means success and a negative one means failure.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short status ;
         status = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            status = oReader.Read();
            nOutParmCount = 0;
            // Loops until the reader reaches a node that has the opening tag's name and is not of
            // node type 1, or until status falls to zero or below.
            while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 ) ) && ( status > 0 ) )
            {
               readOk = 0;
               // The four name checks run one after another in the same pass, and each match
               // advances the reader, so several consecutive known children can be consumed in one
               // iteration.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  // readOk depends on the status from the previous read, not on the read that
                  // follows.
                  gxTv_SdtWFSDTXPDLActivitySet_Id = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTXPDLActivitySet_Name = oReader.Value;
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Activities") )
               {
                  // Created on demand so that an Activities element always leaves a non-null
                  // collection, even when it is empty.
                  if ( gxTv_SdtWFSDTXPDLActivitySet_Activities == null )
                  {
                     gxTv_SdtWFSDTXPDLActivitySet_Activities = new GxObjectCollection( context, "WFSDTXPDLActivity", "GXflow", "SdtWFSDTXPDLActivity", "GXflow.Programs")  ;
                  }
                  // An empty element skips item reading and keeps the current status.
                  if ( oReader.IsSimple == 0 )
                  {
                     status = gxTv_SdtWFSDTXPDLActivitySet_Activities.readxmlcollection(oReader, "Activities", "Item");
                  }
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Transitions") )
               {
                  if ( gxTv_SdtWFSDTXPDLActivitySet_Transitions == null )
                  {
                     gxTv_SdtWFSDTXPDLActivitySet_Transitions = new GxObjectCollection( context, "WFSDTXPDLTransition", "GXflow", "SdtWFSDTXPDLTransition", "GXflow.Programs")  ;
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     status = gxTv_SdtWFSDTXPDLActivitySet_Transitions.readxmlcollection(oReader, "Transitions", "Item");
                  }
                  if ( status > 0 )
                  {
                     readOk = 1;
                  }
                  status = oReader.Read();
               }
               // Counts loop passes so that a failure can be reported as a negative pass number.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( )+"Message: "+oReader.ReadRawXML();
                  // For example, if the third pass finds no known child, the message is appended
                  // to context.sSOAPErrMsg, status becomes -3 and the loop ends.
                  status = (short)(nOutParmCount*-1);
               }
            }
         }
         return status ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         // Always passes true for sIncludeState, and the four-argument overload does not read that
         // flag.
         writexml(oWriter, sName, sNameSpace, true);
      }
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         string sNameSpace1;
         if ( string.IsNullOrEmpty( StringUtil.RTrim( sName)) )
         {
            // An empty or blank name or namespace falls back to the type name and GXflow.
            sName = "WFSDTXPDLActivitySet";
         }
         if ( string.IsNullOrEmpty( StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace prefixed with the 10-character marker "[*:nosend]" means the caller has
         // already declared it. No xmlns is written, and the marker is stripped:
         // "[*:nosend]GXflow" becomes "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivitySet_Id));
         // When the effective namespace is not GXflow, an xmlns attribute naming GXflow is written
         // right after the Id child, and again after Name.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivitySet_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( gxTv_SdtWFSDTXPDLActivitySet_Activities != null )
         {
            // If the outer namespace is already GXflow, the marker is passed so the nested
            // collection elements do not repeat the declaration; otherwise plain GXflow is passed
            // so they declare it.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFSDTXPDLActivitySet_Activities.writexmlcollection(oWriter, "Activities", sNameSpace1, "Item", sNameSpace1);
         }
         if ( gxTv_SdtWFSDTXPDLActivitySet_Transitions != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFSDTXPDLActivitySet_Transitions.writexmlcollection(oWriter, "Transitions", sNameSpace1, "Item", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // Passes true; the one-argument overload does not read includeState.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // Id and Name are always emitted. A collection appears only when non-null, so one created
         // by a getter is emitted even if it is empty.
         AddObjectProperty("Id", gxTv_SdtWFSDTXPDLActivitySet_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTXPDLActivitySet_Name, false);
         if ( gxTv_SdtWFSDTXPDLActivitySet_Activities != null )
         {
            AddObjectProperty("Activities", gxTv_SdtWFSDTXPDLActivitySet_Activities, false);
         }
         if ( gxTv_SdtWFSDTXPDLActivitySet_Transitions != null )
         {
            AddObjectProperty("Transitions", gxTv_SdtWFSDTXPDLActivitySet_Transitions, false);
         }
      }

      [System.Xml.Serialization.XmlElement(ElementName="Id")]
      [System.Xml.Serialization.SoapElement(ElementName="Id" )]
      public  string gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTXPDLActivitySet_Id ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivitySet_Id = value;
         }

      }

      [System.Xml.Serialization.XmlElement(ElementName="Name")]
      [System.Xml.Serialization.SoapElement(ElementName="Name" )]
      public  string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTXPDLActivitySet_Name ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivitySet_Name = value;
         }

      }

      /// <summary>
      /// Adds nothing to its base type. It gives XmlSerializer a second item type, so array items
      /// named WFSDTXPDLActivity are accepted alongside Item.
      /// </summary>
      public class  gxTv_SdtWFSDTXPDLActivitySet_Activities_SdtWFSDTXPDLActivity_80compatibility : SdtWFSDTXPDLActivity
      {
         public gxTv_SdtWFSDTXPDLActivitySet_Activities_SdtWFSDTXPDLActivity_80compatibility( ) : base()
         {
         }

      }
      /// <summary>
      /// The XmlSerializer-facing view of Activities. Its getter never returns null, so serializing
      /// through it always produces an Activities element.
      /// </summary>
      [System.Xml.Serialization.SoapElement(ElementName="Activities" )]
      [System.Xml.Serialization.XmlArray(ElementName="Activities"  )]
      [System.Xml.Serialization.XmlArrayItemAttribute(Type=typeof( gxTv_SdtWFSDTXPDLActivitySet_Activities_SdtWFSDTXPDLActivity_80compatibility ), ElementName="WFSDTXPDLActivity"  , Namespace="GXflow" ,IsNullable=false)]
      [System.Xml.Serialization.XmlArrayItemAttribute(Type= typeof( SdtWFSDTXPDLActivity ), ElementName="Item"  , Namespace="GXflow" ,IsNullable=false)]
      public GxObjectCollection gxTpr_Activities_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFSDTXPDLActivitySet_Activities == null )
            {
               gxTv_SdtWFSDTXPDLActivitySet_Activities = new GxObjectCollection( context, "WFSDTXPDLActivity", "GXflow", "SdtWFSDTXPDLActivity", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFSDTXPDLActivitySet_Activities ;
         }

         // The collection built here is overwritten at once, so the stored reference always ends
         // up as value.
         set {
            if ( gxTv_SdtWFSDTXPDLActivitySet_Activities == null )
            {
               gxTv_SdtWFSDTXPDLActivitySet_Activities = new GxObjectCollection( context, "WFSDTXPDLActivity", "GXflow", "SdtWFSDTXPDLActivity", "GXflow.Programs");
            }
            gxTv_SdtWFSDTXPDLActivitySet_Activities = value;
         }

      }

      /// <summary>
      /// Hidden from XmlSerializer and typed as the interface. Setting it to null makes writexml
      /// and ToJSON omit Activities again.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      public GeneXus.Utils.IGxCollection gxTpr_Activities
      {
         get {
            if ( gxTv_SdtWFSDTXPDLActivitySet_Activities == null )
            {
               gxTv_SdtWFSDTXPDLActivitySet_Activities = new GxObjectCollection( context, "WFSDTXPDLActivity", "GXflow", "SdtWFSDTXPDLActivity", "GXflow.Programs");
            }
            return gxTv_SdtWFSDTXPDLActivitySet_Activities ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivitySet_Activities = value;
         }

      }

      /// <summary>
      /// After this, IsNull reports true until a getter, readxml or setter supplies a collection;
      /// the getters recreate an empty one.
      /// </summary>
      public  void gxTv_SdtWFSDTXPDLActivitySet_Activities_SetNull( )
      {
         gxTv_SdtWFSDTXPDLActivitySet_Activities = null;
         return  ;
      }

      /// <summary>
      /// Reads the field directly, unlike the getters, so checking does not create the collection.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLActivitySet_Activities_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLActivitySet_Activities == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Plays the same role for Transitions items named WFSDTXPDLTransition that the activity
      /// subclass plays for activities.
      /// </summary>
      public class  gxTv_SdtWFSDTXPDLActivitySet_Transitions_SdtWFSDTXPDLTransition_80compatibility : SdtWFSDTXPDLTransition
      {
         public gxTv_SdtWFSDTXPDLActivitySet_Transitions_SdtWFSDTXPDLTransition_80compatibility( ) : base()
         {
         }

      }
      /// <summary>
      /// Same pattern as the Activities view: the getter creates the collection on demand, and the
      /// setter's stored reference always ends up as value.
      /// </summary>
      [System.Xml.Serialization.XmlArray(ElementName="Transitions"  )]
      [System.Xml.Serialization.XmlArrayItemAttribute(Type=typeof( SdtWFSDTXPDLTransition ), ElementName="Item"  , Namespace="GXflow" ,IsNullable=false)]
      [System.Xml.Serialization.XmlArrayItemAttribute(Type=typeof( gxTv_SdtWFSDTXPDLActivitySet_Transitions_SdtWFSDTXPDLTransition_80compatibility ), ElementName="WFSDTXPDLTransition"  , Namespace="GXflow" ,IsNullable=false)]
      [System.Xml.Serialization.SoapElement(ElementName="Transitions" )]
      public GxObjectCollection gxTpr_Transitions_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFSDTXPDLActivitySet_Transitions == null )
            {
               gxTv_SdtWFSDTXPDLActivitySet_Transitions = new GxObjectCollection( context, "WFSDTXPDLTransition", "GXflow", "SdtWFSDTXPDLTransition", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFSDTXPDLActivitySet_Transitions ;
         }

         set {
            if ( gxTv_SdtWFSDTXPDLActivitySet_Transitions == null )
            {
               gxTv_SdtWFSDTXPDLActivitySet_Transitions = new GxObjectCollection( context, "WFSDTXPDLTransition", "GXflow", "SdtWFSDTXPDLTransition", "GXflow.Programs");
            }
            gxTv_SdtWFSDTXPDLActivitySet_Transitions = value;
         }

      }

      /// <summary>
      /// Same lazy getter as gxTpr_Activities; assigning null here also drops Transitions from XML
      /// and JSON output.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      public GeneXus.Utils.IGxCollection gxTpr_Transitions
      {
         get {
            if ( gxTv_SdtWFSDTXPDLActivitySet_Transitions == null )
            {
               gxTv_SdtWFSDTXPDLActivitySet_Transitions = new GxObjectCollection( context, "WFSDTXPDLTransition", "GXflow", "SdtWFSDTXPDLTransition", "GXflow.Programs");
            }
            return gxTv_SdtWFSDTXPDLActivitySet_Transitions ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivitySet_Transitions = value;
         }

      }

      /// <summary>
      /// Same effect as the Activities SetNull, applied to Transitions.
      /// </summary>
      public  void gxTv_SdtWFSDTXPDLActivitySet_Transitions_SetNull( )
      {
         gxTv_SdtWFSDTXPDLActivitySet_Transitions = null;
         return  ;
      }

      public bool gxTv_SdtWFSDTXPDLActivitySet_Transitions_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLActivitySet_Transitions == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets only the strings, so any existing collections stay as they are.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtWFSDTXPDLActivitySet_Id = "";
         gxTv_SdtWFSDTXPDLActivitySet_Name = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml, carried between its loop
      /// passes.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
      protected string gxTv_SdtWFSDTXPDLActivitySet_Id;
      protected string gxTv_SdtWFSDTXPDLActivitySet_Name;
      /// <summary>
      /// Records the item type of the collection for the GeneXus collection utilities.
      /// </summary>
      [GeneXus.Utils.ObjectCollectionAttribute(ItemType=typeof( SdtWFSDTXPDLActivity ))]
      protected GeneXus.Utils.IGxCollection gxTv_SdtWFSDTXPDLActivitySet_Activities=null ;
      [GeneXus.Utils.ObjectCollectionAttribute(ItemType=typeof( SdtWFSDTXPDLTransition ))]
      protected GeneXus.Utils.IGxCollection gxTv_SdtWFSDTXPDLActivitySet_Transitions=null ;
   }

}
