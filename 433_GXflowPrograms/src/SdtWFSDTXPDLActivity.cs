/*
 * Holds one activity of a process definition as sixteen strings plus an optional nested
 * graphics-info object, and converts it to and from XML and JSON. Two XML routes exist: ToXml and
 * FromXml go through the .NET XmlSerializer, driven by the class and property attributes; readxml
 * and writexml walk a GeneXus reader or writer one element at a time. FromXml deserializes into a
 * temporary instance and copies every property onto this one. ToJSON adds each field as a named
 * property. The context field is assigned only by the context constructor, and readxml and the
 * lazy graphics getter both use it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Security.Permissions;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using PelnoDor.Programs;
namespace GXflow.Programs
{
   /// <summary>
   /// The root element and type name are WFSDTXPDLActivity in the GXflow namespace. XmlInclude
   /// registers the nested graphics type with XmlSerializer so that it can handle the
   /// NodeGraphicsInfo property.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTXPDLActivity")]
   [XmlType(TypeName="WFSDTXPDLActivity" , Namespace="GXflow" )]
   [XmlInclude(typeof(SdtWFSDTXPDLNodeGraphicsInfo))]
   [Serializable]
   public class SdtWFSDTXPDLActivity : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor and calls this one. It sets all
      /// sixteen strings to empty so that none is null. It leaves sTagName and the nested graphics
      /// object untouched, and context stays unassigned.
      /// </summary>
      public SdtWFSDTXPDLActivity( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTXPDLActivity_Id = "";
         gxTv_SdtWFSDTXPDLActivity_Name = "";
         gxTv_SdtWFSDTXPDLActivity_Description = "";
         gxTv_SdtWFSDTXPDLActivity_Type = "";
         gxTv_SdtWFSDTXPDLActivity_Implementationtype = "";
         gxTv_SdtWFSDTXPDLActivity_Gatewaytype = "";
         gxTv_SdtWFSDTXPDLActivity_Tasktype = "";
         gxTv_SdtWFSDTXPDLActivity_Eventtrigger = "";
         gxTv_SdtWFSDTXPDLActivity_Eventresult = "";
         gxTv_SdtWFSDTXPDLActivity_Activitysetid = "";
         gxTv_SdtWFSDTXPDLActivity_Eventtype = "";
         gxTv_SdtWFSDTXPDLActivity_Eventtarget = "";
         gxTv_SdtWFSDTXPDLActivity_Eventisattached = "";
         gxTv_SdtWFSDTXPDLActivity_Animationid = "";
         gxTv_SdtWFSDTXPDLActivity_Looptype = "";
         gxTv_SdtWFSDTXPDLActivity_Loopmiordering = "";

      }

      /// <summary>
      /// Stores the context before calling initialize, which empties the same sixteen strings and
      /// also sTagName. Use this constructor for instances that will run readxml, because that
      /// method writes errors to context.sSOAPErrMsg and builds the nested object with context.
      /// </summary>
      public SdtWFSDTXPDLActivity(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// The map is static, so all instances share it. It is private and only ever created empty,
      /// and nothing in this class adds to it. A Hashtable lookup on a missing key returns null, so
      /// JsonMap returns null for every key.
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

      #endregion

      /// <summary>
      /// Serializes with XmlSerializer, using sNameSpace as the default namespace. Output goes to
      /// an in-memory stream, which is read back as a string.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState,
                                string name, string sNameSpace)
      {
         System.Xml.Serialization.XmlSerializer xmlserializer = new System.Xml.Serialization.XmlSerializer(
             this.GetType(), sNameSpace);
         System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
         // The XML declaration appears only when includeHeader is true, because OmitXmlDeclaration
         // is set to its negation.
         System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(
             memoryStream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         System.Xml.Serialization.XmlSerializerNamespaces xmlSerializerNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Maps the empty prefix to sNameSpace, so the elements carry no prefix and take the
         // namespace as their default.
         xmlSerializerNamespaces.Add(string.Empty, sNameSpace);
         xmlserializer.Serialize(
             xmlWriter,
             this,
             xmlSerializerNamespaces);

         // The write leaves the stream positioned at its end. Rewinding here is required, or
         // ReadToEnd would return an empty string.
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
         string xmlString = streamReader.ReadToEnd();
         memoryStream.Close();
         return xmlString;

      }

      /// <summary>
      /// A null-free but blank or whitespace-only string returns at once and leaves every field as
      /// it was. The name argument plays no part. The serializer always expects the GXflow
      /// namespace.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;
         System.Xml.Serialization.XmlSerializer xmlserializer = new System.Xml.Serialization.XmlSerializer(
            this.GetType(),"GXflow");
         System.IO.StringReader stringReader = new System.IO.StringReader(s);
         // Deserializes into a separate instance, which XmlSerializer creates through the
         // parameterless constructor. The values are then copied field by field, so this object
         // keeps its own context and identity.
         SdtWFSDTXPDLActivity obj = (SdtWFSDTXPDLActivity)xmlserializer.Deserialize(stringReader);
         stringReader.Close();
         SdtWFSDTXPDLActivity sdt = this;
         sdt.gxTpr_Id = obj.gxTpr_Id;
         sdt.gxTpr_Name = obj.gxTpr_Name;
         sdt.gxTpr_Description = obj.gxTpr_Description;
         sdt.gxTpr_Type = obj.gxTpr_Type;
         sdt.gxTpr_Implementationtype = obj.gxTpr_Implementationtype;
         sdt.gxTpr_Gatewaytype = obj.gxTpr_Gatewaytype;
         sdt.gxTpr_Tasktype = obj.gxTpr_Tasktype;
         sdt.gxTpr_Eventtrigger = obj.gxTpr_Eventtrigger;
         sdt.gxTpr_Eventresult = obj.gxTpr_Eventresult;
         sdt.gxTpr_Activitysetid = obj.gxTpr_Activitysetid;
         sdt.gxTpr_Eventtype = obj.gxTpr_Eventtype;
         sdt.gxTpr_Eventtarget = obj.gxTpr_Eventtarget;
         sdt.gxTpr_Eventisattached = obj.gxTpr_Eventisattached;
         sdt.gxTpr_Animationid = obj.gxTpr_Animationid;
         sdt.gxTpr_Looptype = obj.gxTpr_Looptype;
         sdt.gxTpr_Loopmiordering = obj.gxTpr_Loopmiordering;
         // Reading obj.gxTpr_Nodegraphicsinfo goes through its lazy getter. When the XML had no
         // NodeGraphicsInfo element, that getter creates an empty object, so after FromXml this
         // instance always holds a non-null graphics object, shared by reference with obj.
         sdt.gxTpr_Nodegraphicsinfo = obj.gxTpr_Nodegraphicsinfo;
      }

      /// <summary>
      /// Reads the children of the element the reader is positioned on. It returns a positive value
      /// on success and zero or a negative value on failure. A simple (empty) element reads nothing
      /// and returns 1.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,string sName )
      {
         short GXSoapError = 1;


         // Remembers the opening element's name so that the loop can recognise its matching end
         // tag.
         sTagName = oReader.Name;
         if ( ! ( oReader.IsSimple != 0 ) )
         {
            GXSoapError = (short)(oReader.Read());
            nOutParmCount = (short)(0);
            // Loops until the reader reaches a node that has the remembered name and is not a
            // start element (NodeType 1), that is, the closing tag, or until a Read or a child
            // reports an error. A nested element that happens to share the tag name does not end
            // the loop, because it is still a start element.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Cleared on every pass. Any recognised child sets it again.
               readOk = (short)(0);
               // The name checks below are separate ifs in a fixed order, not else-ifs. After one
               // match advances the reader, a later check in the same pass can match the following
               // sibling. For example, Id followed by Name are both consumed in one pass, but Name
               // followed by Id takes two passes. Matching uses LocalName, so namespace prefixes
               // do not matter.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Id = oReader.Value;
                  // This tests the status left by the previous Read, before this element's own
                  // Read below. The same pattern repeats for every field.
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Description = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Type = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ImplementationType") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Implementationtype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "GatewayType") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Gatewaytype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "TaskType") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Tasktype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "EventTrigger") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Eventtrigger = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "EventResult") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Eventresult = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ActivitySetId") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Activitysetid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "EventType") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Eventtype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "EventTarget") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Eventtarget = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "EventIsAttached") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Eventisattached = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AnimationId") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Animationid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "LoopType") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Looptype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "LoopMIOrdering") )
               {
                  gxTv_SdtWFSDTXPDLActivity_Loopmiordering = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "NodeGraphicsInfo") )
               {
                  // Reuses an existing graphics object or creates one with this instance's
                  // context, so a repeated element overwrites the same object.
                  if ( gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo == null )
                  {
                     gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo = new SdtWFSDTXPDLNodeGraphicsInfo(context);
                  }
                  // Delegates to the nested reader only when the element has content or
                  // attributes. An empty NodeGraphicsInfo element still leaves a newly created,
                  // empty object in place. The nested readxml's status replaces GXSoapError, so a
                  // failure inside it ends this loop as well.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = (short)(gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo.readxml(oReader, "NodeGraphicsInfo"));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  // Steps past the nested element once the nested reader has returned.
                  GXSoapError = (short)(oReader.Read());
               }
               // Counts passes through the loop, matched or not. On failure, the count becomes the
               // error's position.
               nOutParmCount = (short)(nOutParmCount+1);
               // No known element matched on this pass. An unknown element therefore fails the
               // read instead of being skipped.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
                  // Appends the raw XML at the current reader position to the shared error text,
                  // after the tag name, so the caller can see what was rejected.
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML( );
                  // Negating the pass count makes the result non-positive and stops the loop. For
                  // example, an unknown element met on the third pass returns -3.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Writing state is the default, and the call forwards to the four-argument overload.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         // Blank or trailing-space-only names fall back to WFSDTXPDLActivity, and blank namespaces
         // fall back to GXflow.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTXPDLActivity";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" means the enclosing
         // element has already declared it. The marker is stripped and no xmlns attribute is
         // written. For example, "[*:nosend]GXflow" has length 16, so Right keeps 6 characters and
         // leaves "GXflow". Any other namespace is declared on the start element.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
			
         // Values are written with trailing spaces removed, so a padded value such as "A1  " is
         // written as "A1".
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Id));
         // When the outer namespace is not GXflow, an xmlns="GXflow" attribute is written after
         // each child element. This check repeats after every field below.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Description));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Type));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ImplementationType", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Implementationtype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("GatewayType", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Gatewaytype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("TaskType", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Tasktype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("EventTrigger", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Eventtrigger));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("EventResult", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Eventresult));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ActivitySetId", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Activitysetid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("EventType", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Eventtype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("EventTarget", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Eventtarget));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("EventIsAttached", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Eventisattached));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("AnimationId", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Animationid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("LoopType", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Looptype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("LoopMIOrdering", StringUtil.RTrim( gxTv_SdtWFSDTXPDLActivity_Loopmiordering));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The nested object is written only when the field is non-null. The field is read
         // directly, so writing never triggers the getter's lazy creation.
         if ( gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo != null )
         {
            string sNameSpace1;
            // Inside GXflow, the nested writer gets the nosend marker so that it does not repeat
            // the declaration. Under any other namespace, it gets plain GXflow and declares it
            // itself.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo.writexml(oWriter, "NodeGraphicsInfo", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Builds the JSON form with state included by default and forwards to the one-argument
      /// overload.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds the sixteen strings under the same names the XML uses, in a fixed order, and then
      /// adds the graphics object only when the field is set. The fields are read directly, so an
      /// unset graphics object is simply left out instead of being created empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTv_SdtWFSDTXPDLActivity_Id, false);


         AddObjectProperty("Name", gxTv_SdtWFSDTXPDLActivity_Name, false);


         AddObjectProperty("Description", gxTv_SdtWFSDTXPDLActivity_Description, false);


         AddObjectProperty("Type", gxTv_SdtWFSDTXPDLActivity_Type, false);


         AddObjectProperty("ImplementationType", gxTv_SdtWFSDTXPDLActivity_Implementationtype, false);


         AddObjectProperty("GatewayType", gxTv_SdtWFSDTXPDLActivity_Gatewaytype, false);


         AddObjectProperty("TaskType", gxTv_SdtWFSDTXPDLActivity_Tasktype, false);


         AddObjectProperty("EventTrigger", gxTv_SdtWFSDTXPDLActivity_Eventtrigger, false);


         AddObjectProperty("EventResult", gxTv_SdtWFSDTXPDLActivity_Eventresult, false);


         AddObjectProperty("ActivitySetId", gxTv_SdtWFSDTXPDLActivity_Activitysetid, false);


         AddObjectProperty("EventType", gxTv_SdtWFSDTXPDLActivity_Eventtype, false);


         AddObjectProperty("EventTarget", gxTv_SdtWFSDTXPDLActivity_Eventtarget, false);


         AddObjectProperty("EventIsAttached", gxTv_SdtWFSDTXPDLActivity_Eventisattached, false);


         AddObjectProperty("AnimationId", gxTv_SdtWFSDTXPDLActivity_Animationid, false);


         AddObjectProperty("LoopType", gxTv_SdtWFSDTXPDLActivity_Looptype, false);


         AddObjectProperty("LoopMIOrdering", gxTv_SdtWFSDTXPDLActivity_Loopmiordering, false);

         if (gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo != null)
         {
            AddObjectProperty("NodeGraphicsInfo", gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo, false);
         }
         return;
      }



      /// <summary>
      /// Each string property is a direct pass-through to its field and does no trimming or
      /// validation. The SoapElement and XmlElement names match the element names that readxml and
      /// writexml use. A null assigned here stays null in the field.
      /// </summary>
      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Id ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Id = value;
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Name ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Name = value;
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Description ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Description = value;
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Type ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Type = value;
         }

      }

      [SoapElement(ElementName="ImplementationType")]
      [XmlElement(ElementName="ImplementationType")]
      public string gxTpr_Implementationtype
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Implementationtype ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Implementationtype = value;
         }

      }

      [SoapElement(ElementName="GatewayType")]
      [XmlElement(ElementName="GatewayType")]
      public string gxTpr_Gatewaytype
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Gatewaytype ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Gatewaytype = value;
         }

      }

      [SoapElement(ElementName="TaskType")]
      [XmlElement(ElementName="TaskType")]
      public string gxTpr_Tasktype
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Tasktype ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Tasktype = value;
         }

      }

      [SoapElement(ElementName="EventTrigger")]
      [XmlElement(ElementName="EventTrigger")]
      public string gxTpr_Eventtrigger
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Eventtrigger ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Eventtrigger = value;
         }

      }

      [SoapElement(ElementName="EventResult")]
      [XmlElement(ElementName="EventResult")]
      public string gxTpr_Eventresult
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Eventresult ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Eventresult = value;
         }

      }

      [SoapElement(ElementName="ActivitySetId")]
      [XmlElement(ElementName="ActivitySetId")]
      public string gxTpr_Activitysetid
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Activitysetid ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Activitysetid = value;
         }

      }

      [SoapElement(ElementName="EventType")]
      [XmlElement(ElementName="EventType")]
      public string gxTpr_Eventtype
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Eventtype ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Eventtype = value;
         }

      }

      [SoapElement(ElementName="EventTarget")]
      [XmlElement(ElementName="EventTarget")]
      public string gxTpr_Eventtarget
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Eventtarget ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Eventtarget = value;
         }

      }

      [SoapElement(ElementName="EventIsAttached")]
      [XmlElement(ElementName="EventIsAttached")]
      public string gxTpr_Eventisattached
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Eventisattached ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Eventisattached = value;
         }

      }

      [SoapElement(ElementName="AnimationId")]
      [XmlElement(ElementName="AnimationId")]
      public string gxTpr_Animationid
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Animationid ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Animationid = value;
         }

      }

      [SoapElement(ElementName="LoopType")]
      [XmlElement(ElementName="LoopType")]
      public string gxTpr_Looptype
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Looptype ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Looptype = value;
         }

      }

      [SoapElement(ElementName="LoopMIOrdering")]
      [XmlElement(ElementName="LoopMIOrdering")]
      public string gxTpr_Loopmiordering
      {
         get {
            return gxTv_SdtWFSDTXPDLActivity_Loopmiordering ;
         }

         set {
            gxTv_SdtWFSDTXPDLActivity_Loopmiordering = value;
         }

      }

      /// <summary>
      /// Reading this property never returns null: the getter creates an empty graphics object with
      /// the current context on first access. A mere read therefore makes the object appear in
      /// later writexml and ToJSON output.
      /// </summary>
      [SoapElement(ElementName="NodeGraphicsInfo")]
      [XmlElement(ElementName="NodeGraphicsInfo")]
      public SdtWFSDTXPDLNodeGraphicsInfo gxTpr_Nodegraphicsinfo
      {
         get {
            if ( gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo == null )
            {
               gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo = new SdtWFSDTXPDLNodeGraphicsInfo(context);
            }
            return gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo ;
         }

         // Accepts null, which leaves the nested object out of writexml and ToJSON until the
         // getter recreates it.
         set {
            gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo = value;
         }

      }

	
      /// <summary>
      /// Clears the nested object so that writers and ToJSON omit it. The next read of
      /// gxTpr_Nodegraphicsinfo creates a fresh empty one.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo_SetNull()
      {
         gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo = null;
         return  ;
      }

      /// <summary>
      /// Checks the field directly. Unlike the property getter, this check does not create the
      /// object, so callers can test for absence without changing output.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo_IsNull()
      {
         if ( gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets the sixteen strings and the reader's tag name to empty. The nested graphics object
      /// and context are not touched. In this class, only the context constructor calls it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTXPDLActivity_Id = "";
         gxTv_SdtWFSDTXPDLActivity_Name = "";
         gxTv_SdtWFSDTXPDLActivity_Description = "";
         gxTv_SdtWFSDTXPDLActivity_Type = "";
         gxTv_SdtWFSDTXPDLActivity_Implementationtype = "";
         gxTv_SdtWFSDTXPDLActivity_Gatewaytype = "";
         gxTv_SdtWFSDTXPDLActivity_Tasktype = "";
         gxTv_SdtWFSDTXPDLActivity_Eventtrigger = "";
         gxTv_SdtWFSDTXPDLActivity_Eventresult = "";
         gxTv_SdtWFSDTXPDLActivity_Activitysetid = "";
         gxTv_SdtWFSDTXPDLActivity_Eventtype = "";
         gxTv_SdtWFSDTXPDLActivity_Eventtarget = "";
         gxTv_SdtWFSDTXPDLActivity_Eventisattached = "";
         gxTv_SdtWFSDTXPDLActivity_Animationid = "";
         gxTv_SdtWFSDTXPDLActivity_Looptype = "";
         gxTv_SdtWFSDTXPDLActivity_Loopmiordering = "";
         sTagName = "";
      }

      /// <summary>
      /// Set to 1 during a readxml pass when a known child element was consumed, and 0 otherwise.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// The number of readxml loop passes so far, used to build the negative error code.
      /// </summary>
      protected short nOutParmCount ;
      protected string gxTv_SdtWFSDTXPDLActivity_Id ;
      protected string gxTv_SdtWFSDTXPDLActivity_Name ;
      protected string gxTv_SdtWFSDTXPDLActivity_Description ;
      protected string gxTv_SdtWFSDTXPDLActivity_Type ;
      protected string gxTv_SdtWFSDTXPDLActivity_Implementationtype ;
      protected string gxTv_SdtWFSDTXPDLActivity_Gatewaytype ;
      protected string gxTv_SdtWFSDTXPDLActivity_Tasktype ;
      protected string gxTv_SdtWFSDTXPDLActivity_Eventtrigger ;
      protected string gxTv_SdtWFSDTXPDLActivity_Eventresult ;
      protected string gxTv_SdtWFSDTXPDLActivity_Activitysetid ;
      protected string gxTv_SdtWFSDTXPDLActivity_Eventtype ;
      protected string gxTv_SdtWFSDTXPDLActivity_Eventtarget ;
      protected string gxTv_SdtWFSDTXPDLActivity_Eventisattached ;
      protected string gxTv_SdtWFSDTXPDLActivity_Animationid ;
      protected string gxTv_SdtWFSDTXPDLActivity_Looptype ;
      protected string gxTv_SdtWFSDTXPDLActivity_Loopmiordering ;
      /// <summary>
      /// The name of the element readxml started on, used to detect its end tag.
      /// </summary>
      protected string sTagName ;
      /// <summary>
      /// Starts null and is created by the getter or by readxml when first needed. Writers and
      /// ToJSON skip it while it is null.
      /// </summary>
      protected SdtWFSDTXPDLNodeGraphicsInfo gxTv_SdtWFSDTXPDLActivity_Nodegraphicsinfo=null ;
   }

}
