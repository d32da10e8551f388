/*
 * Holds one process record (an Id, a Name and seven optional child collections: activities,
 * activity sets, transitions, pools, message flows, associations and artifacts) and converts it to
 * and from XML and JSON. There are two XML paths. ToXml and FromXml go through the .NET
 * XmlSerializer, which follows the attributes on the class and on the *_GxObjectCollection
 * properties. readxml and writexml walk the elements by hand through the GeneXus reader and
 * writer. Each collection field starts null and is created on the first read through either of its
 * properties. writexml and ToJSON skip null collections, so reading a property or running ToXml
 * before writing changes the output. readxml keeps its progress in the instance fields readOk,
 * nOutParmCount and sTagName, so two parses running at once on one instance would share them.
 */
using System;
using System.Collections;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Security;
namespace GXflow.Programs
{
   /// <summary>
   /// The root element and the type are named WFSDTXPDLProcess in the GXflow namespace. Each
   /// XmlInclude names an item type held in the collections, so XmlSerializer knows these types
   /// when it builds its mapping for this class.
   /// </summary>
   [XmlRoot(ElementName="WFSDTXPDLProcess" )]
   [XmlType(TypeName =   "WFSDTXPDLProcess" , Namespace = "GXflow" )]
   [XmlSerializerFormat]
   [XmlInclude(typeof(SdtWFSDTXPDLArtifact))]
   [XmlInclude(typeof(SdtWFSDTXPDLActivity))]
   [XmlInclude(typeof(SdtWFSDTXPDLActivitySet))]
   [XmlInclude(typeof(SdtWFSDTXPDLTransition))]
   [XmlInclude(typeof(SdtWFSDTXPDLPool))]
   [XmlInclude(typeof(SdtWFSDTXPDLMessageFlow))]
   [XmlInclude(typeof(SdtWFSDTXPDLAssociation))]
   [Serializable]
   public class SdtWFSDTXPDLProcess : GxUserType
   {
      /// <summary>
      /// Parameterless form that XmlSerializer needs to create instances in FromXml. It sets Id and
      /// Name to empty strings so they are never null. It does not call initialize and does not
      /// assign context.
      /// </summary>
      public SdtWFSDTXPDLProcess( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTXPDLProcess_Id = "";

         gxTv_SdtWFSDTXPDLProcess_Name = "";

      }

      /// <summary>
      /// Stores the context before initialize runs, so every collection this instance later creates
      /// on demand is built with it.
      /// </summary>
      public SdtWFSDTXPDLProcess( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances of this class and created on the first JsonMap call rather than at
      /// type load.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// Looks value up in the shared table and casts the entry to string. A key with no entry
      /// yields null.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Serializes this object through XmlSerializer into a memory stream, then reads the stream
      /// back as text. The name and includeState arguments take no part in the result.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String sXMLValue;
         // GetType() lets a subclass serialize with its own attributes. sNameSpace becomes the
         // default namespace for elements that have none of their own.
         XmlSerializer sSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream sStream = new System.IO.MemoryStream();
         XmlWriterSettings oWriterSettings = new XmlWriterSettings();
         // When includeHeader is false the <?xml ...?> declaration is left out of the text.
         oWriterSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter oWriter = XmlWriter.Create(sStream, oWriterSettings);
         // Mapping the empty prefix to sNameSpace makes the output use a default xmlns declaration
         // instead of generated prefixes.
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         // Serialization reads each *_GxObjectCollection getter, and that getter creates any
         // missing collection. After ToXml every collection is therefore non-null, and all seven
         // array elements are written, empty ones included.
         sSerializer.Serialize(oWriter, this, ns);
         // Writing leaves the stream position at the end. Rewinding to the start is what lets
         // ReadToEnd see the written text.
         sStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sRead = new System.IO.StreamReader(sStream);
         sXMLValue = sRead.ReadToEnd();
         sStream.Close();
         return sXMLValue;
      }

      /// <summary>
      /// Blank or whitespace-only input returns at once and leaves every field as it was. Otherwise
      /// the text is deserialized into a separate instance, and its values are then copied onto
      /// this one.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;
         SdtWFSDTXPDLProcess deserialized = new SdtWFSDTXPDLProcess();
         // The expected default namespace is fixed to GXflow here, whatever namespace ToXml was
         // given.
         XmlSerializer sSerializer = new XmlSerializer(GetType(), "GXflow");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         deserialized = (SdtWFSDTXPDLProcess)(sSerializer.Deserialize(sr));
         sr.Close();
         // Copying onto this keeps the object's identity, so callers holding a reference see the
         // new values. The collections are assigned by reference, so this object and the
         // deserialized one share them.
         SdtWFSDTXPDLProcess three = this;
         three.gxTpr_Id = deserialized.gxTpr_Id;
         three.gxTpr_Name = deserialized.gxTpr_Name;
         // Reading a collection property on the deserialized instance creates an empty collection
         // if none was parsed. After FromXml all seven collections are therefore non-null, and
         // writexml and ToJSON will emit each of them.
         three.gxTpr_Activities = deserialized.gxTpr_Activities;
         three.gxTpr_Activitysets = deserialized.gxTpr_Activitysets;
         three.gxTpr_Transitions = deserialized.gxTpr_Transitions;
         three.gxTpr_Pools = deserialized.gxTpr_Pools;
         three.gxTpr_Messageflows = deserialized.gxTpr_Messageflows;
         three.gxTpr_Associations = deserialized.gxTpr_Associations;
         three.gxTpr_Artifacts = deserialized.gxTpr_Artifacts;
      }

      /// <summary>
      /// Parses the children of the current element by name. The return is positive on success;
      /// zero or a negative value signals failure. A negative value from the error branch equals
      /// minus the number of loop passes made.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // When IsSimple is nonzero nothing is read, no field changes and 1 is returned.
         if (oReader.IsSimple == 0)
         {
            // Moves from the opening tag to its first child before the loop starts matching names.
            GXSoapError = oReader.Read();
            // Reset per call so the failure code counts only this element's passes.
            nOutParmCount = 0;
            // Loops until the reader is at a node with the same name as the opening tag that is
            // not of node type 1, or until a read returns zero or less. Each pass tries every
            // known child in turn. The tests are separate ifs, so one pass can consume several
            // consecutive children, for example Id followed by Name.
            while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && GXSoapError > 0 )
            {
               // Cleared at the start of each pass; any matching branch whose read state is still
               // positive sets it back to 1.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  // The value is taken before the reader advances. The readOk test that follows
                  // checks the result of the previous read, because taking Value does not change
                  // GXSoapError.
                  gxTv_SdtWFSDTXPDLProcess_Id = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // Advances past Id so the Name test below can match in the same pass.
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  // Same pattern as Id: take the text, mark success if the last read was good,
                  // then advance.
                  gxTv_SdtWFSDTXPDLProcess_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Activities") )
               {
                  // An existing collection is reused; one is created only when the field is null.
                  if ( gxTv_SdtWFSDTXPDLProcess_Activities == null )
                  {
                     gxTv_SdtWFSDTXPDLProcess_Activities = new GxObjectCollection( context, "WFSDTXPDLActivity", "GXflow", "SdtWFSDTXPDLActivity", "GXflow.Programs") ;
                  }
                  // For an empty Activities element readxmlcollection is skipped, and the Read
                  // below moves past the element.
                  if ( oReader.IsSimple == 0 )
                  {
                     // The collection reads its own Item children; its return value replaces
                     // GXSoapError and decides readOk and whether the loop continues.
                     GXSoapError = gxTv_SdtWFSDTXPDLProcess_Activities.readxmlcollection(oReader, "Activities", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // ActivitySets follows the same create-if-null, read-if-not-empty, then advance
               // pattern as Activities.
               if ( StringUtil.StrCmp2(oReader.LocalName, "ActivitySets") )
               {
                  if ( gxTv_SdtWFSDTXPDLProcess_Activitysets == null )
                  {
                     gxTv_SdtWFSDTXPDLProcess_Activitysets = new GxObjectCollection( context, "WFSDTXPDLActivitySet", "GXflow", "SdtWFSDTXPDLActivitySet", "GXflow.Programs") ;
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFSDTXPDLProcess_Activitysets.readxmlcollection(oReader, "ActivitySets", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Transitions uses the same pattern with its own item type.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Transitions") )
               {
                  if ( gxTv_SdtWFSDTXPDLProcess_Transitions == null )
                  {
                     gxTv_SdtWFSDTXPDLProcess_Transitions = new GxObjectCollection( context, "WFSDTXPDLTransition", "GXflow", "SdtWFSDTXPDLTransition", "GXflow.Programs") ;
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFSDTXPDLProcess_Transitions.readxmlcollection(oReader, "Transitions", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Pools uses the same pattern with its own item type.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Pools") )
               {
                  if ( gxTv_SdtWFSDTXPDLProcess_Pools == null )
                  {
                     gxTv_SdtWFSDTXPDLProcess_Pools = new GxObjectCollection( context, "WFSDTXPDLPool", "GXflow", "SdtWFSDTXPDLPool", "GXflow.Programs") ;
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFSDTXPDLProcess_Pools.readxmlcollection(oReader, "Pools", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // MessageFlows uses the same pattern with its own item type.
               if ( StringUtil.StrCmp2(oReader.LocalName, "MessageFlows") )
               {
                  if ( gxTv_SdtWFSDTXPDLProcess_Messageflows == null )
                  {
                     gxTv_SdtWFSDTXPDLProcess_Messageflows = new GxObjectCollection( context, "WFSDTXPDLMessageFlow", "GXflow", "SdtWFSDTXPDLMessageFlow", "GXflow.Programs") ;
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFSDTXPDLProcess_Messageflows.readxmlcollection(oReader, "MessageFlows", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Associations uses the same pattern with its own item type.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Associations") )
               {
                  if ( gxTv_SdtWFSDTXPDLProcess_Associations == null )
                  {
                     gxTv_SdtWFSDTXPDLProcess_Associations = new GxObjectCollection( context, "WFSDTXPDLAssociation", "GXflow", "SdtWFSDTXPDLAssociation", "GXflow.Programs") ;
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFSDTXPDLProcess_Associations.readxmlcollection(oReader, "Associations", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Artifacts is the last name tried in a pass; a child matching none of the nine
               // names leaves readOk at 0.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Artifacts") )
               {
                  if ( gxTv_SdtWFSDTXPDLProcess_Artifacts == null )
                  {
                     gxTv_SdtWFSDTXPDLProcess_Artifacts = new GxObjectCollection( context, "WFSDTXPDLArtifact", "GXflow", "SdtWFSDTXPDLArtifact", "GXflow.Programs") ;
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFSDTXPDLProcess_Artifacts.readxmlcollection(oReader, "Artifacts", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes so the failure code shows how far parsing got.
               nOutParmCount = (short)(nOutParmCount + 1);
               // readOk stays 0 when no branch matched, or when every matched branch followed a
               // failed read. The tag name and the raw XML at the reader are then appended to
               // context.sSOAPErrMsg. The negated pass count ends the loop. Example: an unknown
               // child on the third pass makes nOutParmCount 3 and the return value -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading "+sTagName+StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: "+oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writes with state included; this is the same as calling the four-argument overload with
      /// true.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml( oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes one element containing Id, Name and each non-null collection, in the order
      /// Activities, ActivitySets, Transitions, Pools, MessageFlows, Associations, Artifacts.
      /// readxml matches children by name, so it does not depend on that order.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         String sTagName;
         // A blank or trailing-space-only name falls back to WFSDTXPDLProcess; a blank namespace
         // falls back to GXflow.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTXPDLProcess";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character marker [*:nosend] suppresses the xmlns
         // attribute and has the marker stripped. For example, [*:nosend]GXflow has length 16, so
         // Right keeps the last 6 characters, GXflow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // RTrim drops trailing spaces, so an Id of "P1  " is written as "P1".
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtWFSDTXPDLProcess_Id));
         // When the effective namespace is not GXflow, an xmlns attribute naming GXflow is written
         // at this point in the output.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Name is trimmed and followed by the same namespace check as Id.
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTXPDLProcess_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A null collection is omitted entirely, while an empty non-null one is still passed to
         // writexmlcollection.
         if ( gxTv_SdtWFSDTXPDLProcess_Activities != null )
         {
            // If the parent namespace is already GXflow, the marker is prepended, the same form
            // that this method treats as "write no xmlns". Otherwise the plain GXflow namespace is
            // passed.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sTagName = "[*:nosend]GXflow";
            }
            else
            {
               sTagName = "GXflow";
            }
            // The collection is written as an Activities element whose items are named Item.
            gxTv_SdtWFSDTXPDLProcess_Activities.writexmlcollection(oWriter, "Activities", sTagName, "Item", sTagName);
         }
         // ActivitySets is written the same way, under its own wrapper name.
         if ( gxTv_SdtWFSDTXPDLProcess_Activitysets != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sTagName = "[*:nosend]GXflow";
            }
            else
            {
               sTagName = "GXflow";
            }
            gxTv_SdtWFSDTXPDLProcess_Activitysets.writexmlcollection(oWriter, "ActivitySets", sTagName, "Item", sTagName);
         }
         // Transitions is written the same way, under its own wrapper name.
         if ( gxTv_SdtWFSDTXPDLProcess_Transitions != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sTagName = "[*:nosend]GXflow";
            }
            else
            {
               sTagName = "GXflow";
            }
            gxTv_SdtWFSDTXPDLProcess_Transitions.writexmlcollection(oWriter, "Transitions", sTagName, "Item", sTagName);
         }
         // Pools is written the same way, under its own wrapper name.
         if ( gxTv_SdtWFSDTXPDLProcess_Pools != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sTagName = "[*:nosend]GXflow";
            }
            else
            {
               sTagName = "GXflow";
            }
            gxTv_SdtWFSDTXPDLProcess_Pools.writexmlcollection(oWriter, "Pools", sTagName, "Item", sTagName);
         }
         // MessageFlows is written the same way, under its own wrapper name.
         if ( gxTv_SdtWFSDTXPDLProcess_Messageflows != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sTagName = "[*:nosend]GXflow";
            }
            else
            {
               sTagName = "GXflow";
            }
            gxTv_SdtWFSDTXPDLProcess_Messageflows.writexmlcollection(oWriter, "MessageFlows", sTagName, "Item", sTagName);
         }
         // Associations is written the same way, under its own wrapper name.
         if ( gxTv_SdtWFSDTXPDLProcess_Associations != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sTagName = "[*:nosend]GXflow";
            }
            else
            {
               sTagName = "GXflow";
            }
            gxTv_SdtWFSDTXPDLProcess_Associations.writexmlcollection(oWriter, "Associations", sTagName, "Item", sTagName);
         }
         // Artifacts is written the same way and is the last child.
         if ( gxTv_SdtWFSDTXPDLProcess_Artifacts != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sTagName = "[*:nosend]GXflow";
            }
            else
            {
               sTagName = "GXflow";
            }
            gxTv_SdtWFSDTXPDLProcess_Artifacts.writexmlcollection(oWriter, "Artifacts", sTagName, "Item", sTagName);
         }
         // Closes the element opened at the top; every branch above writes inside it.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Shorthand for ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds Id and Name every time, even when empty, and each collection only when its field is
      /// non-null. A collection cleared through SetNull is therefore absent from the JSON, while an
      /// empty one appears.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTv_SdtWFSDTXPDLProcess_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTXPDLProcess_Name, false);
         if ( gxTv_SdtWFSDTXPDLProcess_Activities != null )
         {
            AddObjectProperty("Activities", gxTv_SdtWFSDTXPDLProcess_Activities, false);
         }
         if ( gxTv_SdtWFSDTXPDLProcess_Activitysets != null )
         {
            AddObjectProperty("ActivitySets", gxTv_SdtWFSDTXPDLProcess_Activitysets, false);
         }
         if ( gxTv_SdtWFSDTXPDLProcess_Transitions != null )
         {
            AddObjectProperty("Transitions", gxTv_SdtWFSDTXPDLProcess_Transitions, false);
         }
         if ( gxTv_SdtWFSDTXPDLProcess_Pools != null )
         {
            AddObjectProperty("Pools", gxTv_SdtWFSDTXPDLProcess_Pools, false);
         }
         if ( gxTv_SdtWFSDTXPDLProcess_Messageflows != null )
         {
            AddObjectProperty("MessageFlows", gxTv_SdtWFSDTXPDLProcess_Messageflows, false);
         }
         if ( gxTv_SdtWFSDTXPDLProcess_Associations != null )
         {
            AddObjectProperty("Associations", gxTv_SdtWFSDTXPDLProcess_Associations, false);
         }
         if ( gxTv_SdtWFSDTXPDLProcess_Artifacts != null )
         {
            AddObjectProperty("Artifacts", gxTv_SdtWFSDTXPDLProcess_Artifacts, false);
         }
         return  ;
      }
      /// <summary>
      /// Plain accessor over the Id field. XmlSerializer reads and writes it as the Id element, and
      /// FromXml copies it through here.
      /// </summary>
      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTXPDLProcess_Id ;
         }

         set {
            gxTv_SdtWFSDTXPDLProcess_Id = (string)(value);
         }

      }

      /// <summary>
      /// Plain accessor over the Name field, serialized as the Name element.
      /// </summary>
      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTXPDLProcess_Name ;
         }

         set {
            gxTv_SdtWFSDTXPDLProcess_Name = (string)(value);
         }

      }

      /// <summary>
      /// XML-facing view of Activities, used by XmlSerializer. On write, items of the exact type
      /// SdtWFSDTXPDLActivity go out as Item elements. On read, both Item and WFSDTXPDLActivity
      /// elements are accepted; the latter become the nested compatibility subclass.
      /// </summary>
      [SoapElement(ElementName="Activities")]
      [XmlArray(ElementName="Activities")]
      [XmlArrayItem(ElementName="WFSDTXPDLActivity", Namespace="GXflow" , Type= typeof( gxTv_SdtWFSDTXPDLProcess_Activities_SdtWFSDTXPDLActivity_80compatibility ), IsNullable=false)]
      [XmlArrayItem(ElementName="Item", Namespace="GXflow" , Type= typeof( SdtWFSDTXPDLActivity ), IsNullable=false)]
      public GxObjectCollection gxTpr_Activities_GxObjectCollection
      {
         // Creates the collection on demand, so the serializer never sees null. The cast requires
         // the field to hold a GxObjectCollection; any other IGxCollection set through
         // gxTpr_Activities makes it throw InvalidCastException.
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Activities == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Activities = new GxObjectCollection( context, "WFSDTXPDLActivity", "GXflow", "SdtWFSDTXPDLActivity", "GXflow.Programs") ;
            }
            return (GxObjectCollection)gxTv_SdtWFSDTXPDLProcess_Activities ;
         }

         // The value passed replaces the field outright, so assigning null leaves the field null.
         set {
            if ( gxTv_SdtWFSDTXPDLProcess_Activities == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Activities = new GxObjectCollection( context, "WFSDTXPDLActivity", "GXflow", "SdtWFSDTXPDLActivity", "GXflow.Programs") ;
            }
            gxTv_SdtWFSDTXPDLProcess_Activities = (GxObjectCollection)(value);
         }

      }

      /// <summary>
      /// Program-facing view, hidden from both serializers. Reading it creates an empty collection
      /// if none exists; setting it accepts any IGxCollection, including null.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Activities
      {
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Activities == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Activities = new GxObjectCollection( context, "WFSDTXPDLActivity", "GXflow", "SdtWFSDTXPDLActivity", "GXflow.Programs") ;
            }
            return gxTv_SdtWFSDTXPDLProcess_Activities ;
         }

         set {
            gxTv_SdtWFSDTXPDLProcess_Activities = value;
         }

      }

      /// <summary>
      /// Clearing the field makes writexml and ToJSON omit Activities until a property read creates
      /// the collection again.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLProcess_Activities_SetNull( )
      {
         gxTv_SdtWFSDTXPDLProcess_Activities = null;
      }

      /// <summary>
      /// True only while no Activities collection exists; any read through either Activities
      /// property ends that state.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLProcess_Activities_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLProcess_Activities == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Same dual-name mapping as Activities: items are written as Item, and either Item or
      /// WFSDTXPDLActivitySet is accepted on read.
      /// </summary>
      [SoapElement(ElementName="ActivitySets")]
      [XmlArray(ElementName="ActivitySets")]
      [XmlArrayItem(ElementName="WFSDTXPDLActivitySet", Namespace="GXflow" , Type= typeof( gxTv_SdtWFSDTXPDLProcess_Activitysets_SdtWFSDTXPDLActivitySet_80compatibility ), IsNullable=false)]
      [XmlArrayItem(ElementName="Item", Namespace="GXflow" , Type= typeof( SdtWFSDTXPDLActivitySet ), IsNullable=false)]
      public GxObjectCollection gxTpr_Activitysets_GxObjectCollection
      {
         // Creates on demand; the field must hold a GxObjectCollection for the cast to succeed.
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Activitysets == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Activitysets = new GxObjectCollection( context, "WFSDTXPDLActivitySet", "GXflow", "SdtWFSDTXPDLActivitySet", "GXflow.Programs") ;
            }
            return (GxObjectCollection)gxTv_SdtWFSDTXPDLProcess_Activitysets ;
         }

         // Replaces the field with the value given, null included.
         set {
            if ( gxTv_SdtWFSDTXPDLProcess_Activitysets == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Activitysets = new GxObjectCollection( context, "WFSDTXPDLActivitySet", "GXflow", "SdtWFSDTXPDLActivitySet", "GXflow.Programs") ;
            }
            gxTv_SdtWFSDTXPDLProcess_Activitysets = (GxObjectCollection)(value);
         }

      }

      /// <summary>
      /// Program-facing ActivitySets view; reads never return null, and writes accept null.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Activitysets
      {
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Activitysets == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Activitysets = new GxObjectCollection( context, "WFSDTXPDLActivitySet", "GXflow", "SdtWFSDTXPDLActivitySet", "GXflow.Programs") ;
            }
            return gxTv_SdtWFSDTXPDLProcess_Activitysets ;
         }

         set {
            gxTv_SdtWFSDTXPDLProcess_Activitysets = value;
         }

      }

      /// <summary>
      /// After this call writexml and ToJSON skip ActivitySets.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLProcess_Activitysets_SetNull( )
      {
         gxTv_SdtWFSDTXPDLProcess_Activitysets = null;
      }

      /// <summary>
      /// Reports whether ActivitySets is currently absent.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLProcess_Activitysets_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLProcess_Activitysets == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Transitions mapping: written as Item, read from Item or WFSDTXPDLTransition.
      /// </summary>
      [SoapElement(ElementName="Transitions")]
      [XmlArray(ElementName="Transitions")]
      [XmlArrayItem(ElementName="WFSDTXPDLTransition", Namespace="GXflow" , Type= typeof( gxTv_SdtWFSDTXPDLProcess_Transitions_SdtWFSDTXPDLTransition_80compatibility ), IsNullable=false)]
      [XmlArrayItem(ElementName="Item", Namespace="GXflow" , Type= typeof( SdtWFSDTXPDLTransition ), IsNullable=false)]
      public GxObjectCollection gxTpr_Transitions_GxObjectCollection
      {
         // Creates on demand before the cast to GxObjectCollection.
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Transitions == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Transitions = new GxObjectCollection( context, "WFSDTXPDLTransition", "GXflow", "SdtWFSDTXPDLTransition", "GXflow.Programs") ;
            }
            return (GxObjectCollection)gxTv_SdtWFSDTXPDLProcess_Transitions ;
         }

         // Replaces the field with the value given, null included.
         set {
            if ( gxTv_SdtWFSDTXPDLProcess_Transitions == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Transitions = new GxObjectCollection( context, "WFSDTXPDLTransition", "GXflow", "SdtWFSDTXPDLTransition", "GXflow.Programs") ;
            }
            gxTv_SdtWFSDTXPDLProcess_Transitions = (GxObjectCollection)(value);
         }

      }

      /// <summary>
      /// Program-facing Transitions view, created empty on first read.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Transitions
      {
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Transitions == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Transitions = new GxObjectCollection( context, "WFSDTXPDLTransition", "GXflow", "SdtWFSDTXPDLTransition", "GXflow.Programs") ;
            }
            return gxTv_SdtWFSDTXPDLProcess_Transitions ;
         }

         set {
            gxTv_SdtWFSDTXPDLProcess_Transitions = value;
         }

      }

      /// <summary>
      /// Makes Transitions absent from writexml and ToJSON output.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLProcess_Transitions_SetNull( )
      {
         gxTv_SdtWFSDTXPDLProcess_Transitions = null;
      }

      /// <summary>
      /// True until some read through a Transitions property creates the collection.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLProcess_Transitions_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLProcess_Transitions == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Pools mapping: written as Item, read from Item or WFSDTXPDLPool.
      /// </summary>
      [SoapElement(ElementName="Pools")]
      [XmlArray(ElementName="Pools")]
      [XmlArrayItem(ElementName="WFSDTXPDLPool", Namespace="GXflow" , Type= typeof( gxTv_SdtWFSDTXPDLProcess_Pools_SdtWFSDTXPDLPool_80compatibility ), IsNullable=false)]
      [XmlArrayItem(ElementName="Item", Namespace="GXflow" , Type= typeof( SdtWFSDTXPDLPool ), IsNullable=false)]
      public GxObjectCollection gxTpr_Pools_GxObjectCollection
      {
         // Creates on demand before the cast to GxObjectCollection.
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Pools == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Pools = new GxObjectCollection( context, "WFSDTXPDLPool", "GXflow", "SdtWFSDTXPDLPool", "GXflow.Programs") ;
            }
            return (GxObjectCollection)gxTv_SdtWFSDTXPDLProcess_Pools ;
         }

         // Replaces the field with the value given, null included.
         set {
            if ( gxTv_SdtWFSDTXPDLProcess_Pools == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Pools = new GxObjectCollection( context, "WFSDTXPDLPool", "GXflow", "SdtWFSDTXPDLPool", "GXflow.Programs") ;
            }
            gxTv_SdtWFSDTXPDLProcess_Pools = (GxObjectCollection)(value);
         }

      }

      /// <summary>
      /// Program-facing Pools view, created empty on first read.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Pools
      {
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Pools == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Pools = new GxObjectCollection( context, "WFSDTXPDLPool", "GXflow", "SdtWFSDTXPDLPool", "GXflow.Programs") ;
            }
            return gxTv_SdtWFSDTXPDLProcess_Pools ;
         }

         set {
            gxTv_SdtWFSDTXPDLProcess_Pools = value;
         }

      }

      /// <summary>
      /// Makes Pools absent from writexml and ToJSON output.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLProcess_Pools_SetNull( )
      {
         gxTv_SdtWFSDTXPDLProcess_Pools = null;
      }

      /// <summary>
      /// True until some read through a Pools property creates the collection.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLProcess_Pools_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLProcess_Pools == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// MessageFlows mapping: written as Item, read from Item or WFSDTXPDLMessageFlow.
      /// </summary>
      [SoapElement(ElementName="MessageFlows")]
      [XmlArray(ElementName="MessageFlows")]
      [XmlArrayItem(ElementName="WFSDTXPDLMessageFlow", Namespace="GXflow" , Type= typeof( gxTv_SdtWFSDTXPDLProcess_Messageflows_SdtWFSDTXPDLMessageFlow_80compatibility ), IsNullable=false)]
      [XmlArrayItem(ElementName="Item", Namespace="GXflow" , Type= typeof( SdtWFSDTXPDLMessageFlow ), IsNullable=false)]
      public GxObjectCollection gxTpr_Messageflows_GxObjectCollection
      {
         // Creates on demand before the cast to GxObjectCollection.
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Messageflows == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Messageflows = new GxObjectCollection( context, "WFSDTXPDLMessageFlow", "GXflow", "SdtWFSDTXPDLMessageFlow", "GXflow.Programs") ;
            }
            return (GxObjectCollection)gxTv_SdtWFSDTXPDLProcess_Messageflows ;
         }

         // Replaces the field with the value given, null included.
         set {
            if ( gxTv_SdtWFSDTXPDLProcess_Messageflows == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Messageflows = new GxObjectCollection( context, "WFSDTXPDLMessageFlow", "GXflow", "SdtWFSDTXPDLMessageFlow", "GXflow.Programs") ;
            }
            gxTv_SdtWFSDTXPDLProcess_Messageflows = (GxObjectCollection)(value);
         }

      }

      /// <summary>
      /// Program-facing MessageFlows view, created empty on first read.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Messageflows
      {
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Messageflows == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Messageflows = new GxObjectCollection( context, "WFSDTXPDLMessageFlow", "GXflow", "SdtWFSDTXPDLMessageFlow", "GXflow.Programs") ;
            }
            return gxTv_SdtWFSDTXPDLProcess_Messageflows ;
         }

         set {
            gxTv_SdtWFSDTXPDLProcess_Messageflows = value;
         }

      }

      /// <summary>
      /// Makes MessageFlows absent from writexml and ToJSON output.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLProcess_Messageflows_SetNull( )
      {
         gxTv_SdtWFSDTXPDLProcess_Messageflows = null;
      }

      /// <summary>
      /// True until some read through a MessageFlows property creates the collection.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLProcess_Messageflows_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLProcess_Messageflows == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Associations mapping: written as Item, read from Item or WFSDTXPDLAssociation.
      /// </summary>
      [SoapElement(ElementName="Associations")]
      [XmlArray(ElementName="Associations")]
      [XmlArrayItem(ElementName="WFSDTXPDLAssociation", Namespace="GXflow" , Type= typeof( gxTv_SdtWFSDTXPDLProcess_Associations_SdtWFSDTXPDLAssociation_80compatibility ), IsNullable=false)]
      [XmlArrayItem(ElementName="Item", Namespace="GXflow" , Type= typeof( SdtWFSDTXPDLAssociation ), IsNullable=false)]
      public GxObjectCollection gxTpr_Associations_GxObjectCollection
      {
         // Creates on demand before the cast to GxObjectCollection.
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Associations == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Associations = new GxObjectCollection( context, "WFSDTXPDLAssociation", "GXflow", "SdtWFSDTXPDLAssociation", "GXflow.Programs") ;
            }
            return (GxObjectCollection)gxTv_SdtWFSDTXPDLProcess_Associations ;
         }

         // Replaces the field with the value given, null included.
         set {
            if ( gxTv_SdtWFSDTXPDLProcess_Associations == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Associations = new GxObjectCollection( context, "WFSDTXPDLAssociation", "GXflow", "SdtWFSDTXPDLAssociation", "GXflow.Programs") ;
            }
            gxTv_SdtWFSDTXPDLProcess_Associations = (GxObjectCollection)(value);
         }

      }

      /// <summary>
      /// Program-facing Associations view, created empty on first read.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Associations
      {
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Associations == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Associations = new GxObjectCollection( context, "WFSDTXPDLAssociation", "GXflow", "SdtWFSDTXPDLAssociation", "GXflow.Programs") ;
            }
            return gxTv_SdtWFSDTXPDLProcess_Associations ;
         }

         set {
            gxTv_SdtWFSDTXPDLProcess_Associations = value;
         }

      }

      /// <summary>
      /// Makes Associations absent from writexml and ToJSON output.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLProcess_Associations_SetNull( )
      {
         gxTv_SdtWFSDTXPDLProcess_Associations = null;
      }

      /// <summary>
      /// True until some read through an Associations property creates the collection.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLProcess_Associations_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLProcess_Associations == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Artifacts mapping: written as Item, read from Item or WFSDTXPDLArtifact.
      /// </summary>
      [SoapElement(ElementName="Artifacts")]
      [XmlArray(ElementName="Artifacts")]
      [XmlArrayItem(ElementName="WFSDTXPDLArtifact", Namespace="GXflow" , Type= typeof( gxTv_SdtWFSDTXPDLProcess_Artifacts_SdtWFSDTXPDLArtifact_80compatibility ), IsNullable=false)]
      [XmlArrayItem(ElementName="Item", Namespace="GXflow" , Type= typeof( SdtWFSDTXPDLArtifact ), IsNullable=false)]
      public GxObjectCollection gxTpr_Artifacts_GxObjectCollection
      {
         // Creates on demand before the cast to GxObjectCollection.
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Artifacts == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Artifacts = new GxObjectCollection( context, "WFSDTXPDLArtifact", "GXflow", "SdtWFSDTXPDLArtifact", "GXflow.Programs") ;
            }
            return (GxObjectCollection)gxTv_SdtWFSDTXPDLProcess_Artifacts ;
         }

         // Replaces the field with the value given, null included.
         set {
            if ( gxTv_SdtWFSDTXPDLProcess_Artifacts == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Artifacts = new GxObjectCollection( context, "WFSDTXPDLArtifact", "GXflow", "SdtWFSDTXPDLArtifact", "GXflow.Programs") ;
            }
            gxTv_SdtWFSDTXPDLProcess_Artifacts = (GxObjectCollection)(value);
         }

      }

      /// <summary>
      /// Program-facing Artifacts view, created empty on first read.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Artifacts
      {
         get {
            if ( gxTv_SdtWFSDTXPDLProcess_Artifacts == null )
            {
               gxTv_SdtWFSDTXPDLProcess_Artifacts = new GxObjectCollection( context, "WFSDTXPDLArtifact", "GXflow", "SdtWFSDTXPDLArtifact", "GXflow.Programs") ;
            }
            return gxTv_SdtWFSDTXPDLProcess_Artifacts ;
         }

         set {
            gxTv_SdtWFSDTXPDLProcess_Artifacts = value;
         }

      }

      /// <summary>
      /// Makes Artifacts absent from writexml and ToJSON output.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLProcess_Artifacts_SetNull( )
      {
         gxTv_SdtWFSDTXPDLProcess_Artifacts = null;
      }

      /// <summary>
      /// True until some read through an Artifacts property creates the collection.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLProcess_Artifacts_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLProcess_Artifacts == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets the scalar fields and the parse tag name. Collections are left as they are, so on a
      /// new instance they stay null until first read.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTXPDLProcess_Id = "";
         gxTv_SdtWFSDTXPDLProcess_Name = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Scratch state for readxml, kept on the instance between loop passes. readOk is the
      /// per-pass match flag and nOutParmCount is the pass count.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTXPDLProcess_Id;
      protected string gxTv_SdtWFSDTXPDLProcess_Name;
      /// <summary>
      /// Name of the element readxml is parsing; writexml uses its own local variable of the same
      /// name instead.
      /// </summary>
      protected string sTagName;
      /// <summary>
      /// Each collection field is typed IGxCollection, but the XML-facing getters cast it to
      /// GxObjectCollection. The attribute records the item type.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFSDTXPDLActivity ))]
      protected IGxCollection gxTv_SdtWFSDTXPDLProcess_Activities=null ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTXPDLActivitySet ))]
      protected IGxCollection gxTv_SdtWFSDTXPDLProcess_Activitysets=null ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTXPDLTransition ))]
      protected IGxCollection gxTv_SdtWFSDTXPDLProcess_Transitions=null ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTXPDLPool ))]
      protected IGxCollection gxTv_SdtWFSDTXPDLProcess_Pools=null ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTXPDLMessageFlow ))]
      protected IGxCollection gxTv_SdtWFSDTXPDLProcess_Messageflows=null ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTXPDLAssociation ))]
      protected IGxCollection gxTv_SdtWFSDTXPDLProcess_Associations=null ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTXPDLArtifact ))]
      protected IGxCollection gxTv_SdtWFSDTXPDLProcess_Artifacts=null ;

      /// <summary>
      /// Empty subclass that exists so the second XmlArrayItem on
      /// gxTpr_Activities_GxObjectCollection has its own type. XmlSerializer needs a different type
      /// for each element name it maps within one array.
      /// </summary>
      public class gxTv_SdtWFSDTXPDLProcess_Activities_SdtWFSDTXPDLActivity_80compatibility : SdtWFSDTXPDLActivity
      {
         public gxTv_SdtWFSDTXPDLProcess_Activities_SdtWFSDTXPDLActivity_80compatibility( )
         {
         }

      }

      /// <summary>
      /// Alternate item type that lets ActivitySets accept WFSDTXPDLActivitySet elements.
      /// </summary>
      public class gxTv_SdtWFSDTXPDLProcess_Activitysets_SdtWFSDTXPDLActivitySet_80compatibility : SdtWFSDTXPDLActivitySet
      {
         public gxTv_SdtWFSDTXPDLProcess_Activitysets_SdtWFSDTXPDLActivitySet_80compatibility( )
         {
         }

      }

      /// <summary>
      /// Alternate item type that lets Transitions accept WFSDTXPDLTransition elements.
      /// </summary>
      public class gxTv_SdtWFSDTXPDLProcess_Transitions_SdtWFSDTXPDLTransition_80compatibility : SdtWFSDTXPDLTransition
      {
         public gxTv_SdtWFSDTXPDLProcess_Transitions_SdtWFSDTXPDLTransition_80compatibility( )
         {
         }

      }

      /// <summary>
      /// Alternate item type that lets Pools accept WFSDTXPDLPool elements.
      /// </summary>
      public class gxTv_SdtWFSDTXPDLProcess_Pools_SdtWFSDTXPDLPool_80compatibility : SdtWFSDTXPDLPool
      {
         public gxTv_SdtWFSDTXPDLProcess_Pools_SdtWFSDTXPDLPool_80compatibility( )
         {
         }

      }

      /// <summary>
      /// Alternate item type that lets MessageFlows accept WFSDTXPDLMessageFlow elements.
      /// </summary>
      public class gxTv_SdtWFSDTXPDLProcess_Messageflows_SdtWFSDTXPDLMessageFlow_80compatibility : SdtWFSDTXPDLMessageFlow
      {
         public gxTv_SdtWFSDTXPDLProcess_Messageflows_SdtWFSDTXPDLMessageFlow_80compatibility( )
         {
         }

      }

      /// <summary>
      /// Alternate item type that lets Associations accept WFSDTXPDLAssociation elements.
      /// </summary>
      public class gxTv_SdtWFSDTXPDLProcess_Associations_SdtWFSDTXPDLAssociation_80compatibility : SdtWFSDTXPDLAssociation
      {
         public gxTv_SdtWFSDTXPDLProcess_Associations_SdtWFSDTXPDLAssociation_80compatibility( )
         {
         }

      }

      /// <summary>
      /// Alternate item type that lets Artifacts accept WFSDTXPDLArtifact elements; like the
      /// others, it adds no members to its base.
      /// </summary>
      public class gxTv_SdtWFSDTXPDLProcess_Artifacts_SdtWFSDTXPDLArtifact_80compatibility : SdtWFSDTXPDLArtifact
      {
         public gxTv_SdtWFSDTXPDLProcess_Artifacts_SdtWFSDTXPDLArtifact_80compatibility( )
         {
         }

      }

   }

}
