/*
 * Holds one work item record as plain fields and converts it to and from XML and JSON by three
 * separate routes. ToXml and FromXml hand the whole object to XmlSerializer, which works through
 * the attributed gxTpr_ properties. readxml and writexml walk the elements one by one with
 * GXXMLReader and GXXMLWriter, and ToJSON passes the fields to AddObjectProperty. Across these
 * routes DateTime.MinValue stands for an empty date, and a null reference stands for an absent
 * collection or Assignment. The scratch fields sTagName, sDateCnv, sNumToPad, datetime_STZ, readOk
 * and nOutParmCount are instance state that each read or write call overwrites, so one instance
 * should serve one conversion at a time.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GXflow.Programs {
   /// <summary>
   /// XmlRoot and XmlType give the XmlSerializer route the dotted element and type name in the
   /// GXflow namespace, and writexml falls back to the same dotted name when it is given a blank
   /// one. The XmlInclude entries let the serializer handle the nested Assignment object and the
   /// collaborator items when it builds its mapping for this type.
   /// </summary>
   [XmlRoot(ElementName="WFSDTWorkitems.WFSDTWorkitem")]
   [XmlType(TypeName="WFSDTWorkitems.WFSDTWorkitem" , Namespace="GXflow" )]
   [XmlInclude(typeof(SdtWFSDTAssignment))]
   [XmlInclude(typeof(SdtWFSDTCollaborator))]
   [XmlSerializerFormat]   [Serializable]public class SdtWFSDTWorkitems_WFSDTWorkitem : GxUserType
   {
      /// <summary>
      /// Name map for JsonMap, shared by all instances and created on the first JsonMap call.
      /// Nothing in this class adds entries to it, so every lookup returns null.
      /// </summary>
      static System.Collections.Hashtable mapper;
      /// <summary>
      /// Parameterless constructor, used by XmlSerializer and so also for the temporary instance
      /// that FromXml deserializes. It sets the four dates to DateTime.MinValue, the empty-date
      /// marker, and the strings to empty strings. Numeric fields stay 0, and the collections and
      /// Assignment stay null. The context field is not set here, and readxml parses dates through
      /// context.localUtil, so readxml needs an instance built with the context constructor.
      /// </summary>
      public SdtWFSDTWorkitems_WFSDTWorkitem( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created = DateTime.MinValue;
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended = DateTime.MinValue;
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime = DateTime.MinValue;
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime = DateTime.MinValue;
         // Strings start as empty strings rather than null, so writexml and ToJSON emit an empty
         // value for a field that was never assigned.
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_State = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantid = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantname = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstancesubject = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionname = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskname = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasktype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskcls = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasklooptype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewaytype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewayexclusivetype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previewapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Queryapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhocapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignmenttype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Delegateapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborationapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Postconditionmsg = "";
         return  ;
      }

      /// <summary>
      /// Constructor for normal use. It keeps the context, which readxml needs for date parsing and
      /// which the lazily created Assignment and Collaborators receive, and then runs initialize.
      /// </summary>
      public SdtWFSDTWorkitems_WFSDTWorkitem( IGxContext context )
      {
         this.context = context;
         // initialize resets the same dates and strings as the parameterless constructor and also
         // clears the scratch fields used by the conversion methods.
         initialize();
      }

      /// <summary>
      /// Returns the entry stored for value in the shared map, or null when there is none. With the
      /// map as this class leaves it, the result is null for any value.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Serializes the whole object with XmlSerializer. Element names and order therefore come
      /// from the XmlElement, XmlArray and XmlArrayItem attributes on the gxTpr_ properties, and
      /// the DateTime fields are reached through their string _Nullable twins. The name and
      /// includeState arguments play no part in the output. sNameSpace becomes the default
      /// namespace of the result.
      /// </summary>
      public override String ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         String sXML = "";
	     XmlSerializer serializer ;
	     System.IO.MemoryStream stream = new System.IO.MemoryStream() ;
	     System.IO.StreamReader sReader ;
         XmlWriterSettings settings = new XmlWriterSettings();
         // includeHeader true keeps the XML declaration at the top of the text; false leaves it
         // out.
         settings.OmitXmlDeclaration = !(includeHeader);

         XmlWriter writer = XmlWriter.Create(stream,settings);
         // Giving sNameSpace to the serializer as its default namespace puts the root and its
         // unqualified child elements in that namespace.
         serializer = new XmlSerializer(this.GetType(),sNameSpace);

         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes the writer declare the namespace as a
         // plain xmlns attribute instead of inventing a prefix for it.
         ns.Add(String.Empty , sNameSpace);

		 serializer.Serialize(writer, this, ns );
		 // Serialize leaves the stream position at its end. Rewinding to 0 lets the reader below
		 // see the written bytes; without it, ReadToEnd would return an empty string.
		 stream.Seek(0, System.IO.SeekOrigin.Begin);
		 sReader = new System.IO.StreamReader(stream);
		 sXML = sReader.ReadToEnd();
		 stream.Close();

		 return sXML;
      }
      /// <summary>
      /// Fills this object from XML text produced by the XmlSerializer route. The text is
      /// deserialized into a separate instance, and its values are then copied here property by
      /// property, so this instance keeps its own context. The serializer is built for the fixed
      /// GXflow namespace whatever namespace ToXml was given, so a round trip works when ToXml used
      /// that same namespace. The name argument is not used.
      /// </summary>
      public override void FromXml( string s ,  string name )
      {
         // Empty or whitespace-only input returns at once and leaves every field, collections and
         // Assignment included, with its current value.
         if ( s.Trim().Length == 0 ) return ;
         SdtWFSDTWorkitems_WFSDTWorkitem sdt;
	     XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
	     System.IO.StringReader sr = new System.IO.StringReader(s);

	     // XmlSerializer creates the temporary through the parameterless constructor. Dates arrive
	     // through the _Nullable string setters, where a nil element yields DateTime.MinValue.
	     sdt = (SdtWFSDTWorkitems_WFSDTWorkitem)serializer.Deserialize(sr);
	     sr.Close();

         // The copy goes through the public properties. Reading the collection and Assignment
         // getters on the temporary creates empty ones when the XML held none, so after this
         // method those members of this object are not null. The collection and Assignment objects
         // are taken over by reference from the temporary, not rebuilt item by item.
         SdtWFSDTWorkitems_WFSDTWorkitem obj = this;
         // Each cast matches the property's own type, so none of them narrows or changes a value.
         obj.gxTpr_Id = (long)(sdt.gxTpr_Id);
         obj.gxTpr_Created = sdt.gxTpr_Created;
         obj.gxTpr_Ended = sdt.gxTpr_Ended;
         obj.gxTpr_Priority = (short)(sdt.gxTpr_Priority);
         obj.gxTpr_Warning = (short)(sdt.gxTpr_Warning);
         obj.gxTpr_Warningtime = sdt.gxTpr_Warningtime;
         obj.gxTpr_Deadline = (short)(sdt.gxTpr_Deadline);
         obj.gxTpr_Deadlinetime = sdt.gxTpr_Deadlinetime;
         obj.gxTpr_State = sdt.gxTpr_State;
         obj.gxTpr_Active = (short)(sdt.gxTpr_Active);
         obj.gxTpr_Participantid = sdt.gxTpr_Participantid;
         obj.gxTpr_Participantname = sdt.gxTpr_Participantname;
         obj.gxTpr_Processinstanceid = (long)(sdt.gxTpr_Processinstanceid);
         obj.gxTpr_Processinstancesubject = sdt.gxTpr_Processinstancesubject;
         obj.gxTpr_Processdefinitionid = (int)(sdt.gxTpr_Processdefinitionid);
         obj.gxTpr_Processdefinitionname = sdt.gxTpr_Processdefinitionname;
         obj.gxTpr_Processdefinitionversion = (int)(sdt.gxTpr_Processdefinitionversion);
         obj.gxTpr_Taskid = (short)(sdt.gxTpr_Taskid);
         obj.gxTpr_Taskname = sdt.gxTpr_Taskname;
         obj.gxTpr_Tasktype = sdt.gxTpr_Tasktype;
         obj.gxTpr_Taskcls = sdt.gxTpr_Taskcls;
         obj.gxTpr_Cls = (short)(sdt.gxTpr_Cls);
         obj.gxTpr_Tasklooptype = sdt.gxTpr_Tasklooptype;
         obj.gxTpr_Taskgatewaytype = sdt.gxTpr_Taskgatewaytype;
         obj.gxTpr_Taskgatewayexclusivetype = sdt.gxTpr_Taskgatewayexclusivetype;
         obj.gxTpr_Eventtype = sdt.gxTpr_Eventtype;
         obj.gxTpr_Eventthrow = (short)(sdt.gxTpr_Eventthrow);
         obj.gxTpr_Hasattachedevents = (short)(sdt.gxTpr_Hasattachedevents);
         obj.gxTpr_Eventtarget = (short)(sdt.gxTpr_Eventtarget);
         obj.gxTpr_Candelegate = (short)(sdt.gxTpr_Candelegate);
         obj.gxTpr_Cancollaborate = (short)(sdt.gxTpr_Cancollaborate);
         obj.gxTpr_Enabledocuments = (short)(sdt.gxTpr_Enabledocuments);
         obj.gxTpr_Disablenext = (short)(sdt.gxTpr_Disablenext);
         obj.gxTpr_Previewapp = sdt.gxTpr_Previewapp;
         obj.gxTpr_Query = (short)(sdt.gxTpr_Query);
         obj.gxTpr_Queryapp = sdt.gxTpr_Queryapp;
         obj.gxTpr_Comments = (short)(sdt.gxTpr_Comments);
         obj.gxTpr_Conditional = (short)(sdt.gxTpr_Conditional);
         obj.gxTpr_Optional = (short)(sdt.gxTpr_Optional);
         obj.gxTpr_Subprocess = (short)(sdt.gxTpr_Subprocess);
         obj.gxTpr_Subprocessid = (long)(sdt.gxTpr_Subprocessid);
         obj.gxTpr_Duration = (long)(sdt.gxTpr_Duration);
         obj.gxTpr_Documents = (short)(sdt.gxTpr_Documents);
         obj.gxTpr_Previous = (long)(sdt.gxTpr_Previous);
         obj.gxTpr_Previousactivity = (short)(sdt.gxTpr_Previousactivity);
         obj.gxTpr_Adhoc = (short)(sdt.gxTpr_Adhoc);
         obj.gxTpr_Adhocapp = sdt.gxTpr_Adhocapp;
         obj.gxTpr_Assignapp = sdt.gxTpr_Assignapp;
         obj.gxTpr_Assignmenttype = sdt.gxTpr_Assignmenttype;
         // ParticipantsIds and ParticipantsNames replace this object's collections outright, and
         // any items held before the call are no longer referenced here.
         obj.gxTpr_Participantsids = sdt.gxTpr_Participantsids;
         obj.gxTpr_Participantsnames = sdt.gxTpr_Participantsnames;
         obj.gxTpr_Delegateapp = sdt.gxTpr_Delegateapp;
         obj.gxTpr_Collaborationapp = sdt.gxTpr_Collaborationapp;
         obj.gxTpr_Collaborate = (short)(sdt.gxTpr_Collaborate);
         obj.gxTpr_Return = (short)(sdt.gxTpr_Return);
         obj.gxTpr_Dimension = (short)(sdt.gxTpr_Dimension);
         // The assigned SdtWFSDTAssignment is the one built on the temporary instance, so it
         // carries that instance's context rather than this object's.
         obj.gxTpr_Assignment = sdt.gxTpr_Assignment;
         obj.gxTpr_Index = (short)(sdt.gxTpr_Index);
         // Collaborators likewise becomes the temporary's GxObjectCollection, holding the
         // SdtWFSDTCollaborator items the serializer read.
         obj.gxTpr_Collaborators = sdt.gxTpr_Collaborators;
         obj.gxTpr_Open = (short)(sdt.gxTpr_Open);
         obj.gxTpr_Calendar = (short)(sdt.gxTpr_Calendar);
         obj.gxTpr_Interrupted = (short)(sdt.gxTpr_Interrupted);
         obj.gxTpr_Loop = (short)(sdt.gxTpr_Loop);
         obj.gxTpr_Parentid = (long)(sdt.gxTpr_Parentid);
         obj.gxTpr_Parentsubprocessid = (long)(sdt.gxTpr_Parentsubprocessid);
         obj.gxTpr_Parentprocessinstanceid = (long)(sdt.gxTpr_Parentprocessinstanceid);
         obj.gxTpr_Isparent = (short)(sdt.gxTpr_Isparent);
         obj.gxTpr_Postconditionmsg = sdt.gxTpr_Postconditionmsg;
      }

      /// <summary>
      /// Streaming reader for the element the reader is positioned on. It notes that element's name
      /// and then steps through its children until the matching closing node. Each pass of the loop
      /// tries every known child name in a fixed order, the same order writexml writes them. A
      /// matching test stores the value and calls Read, so the next test sees the following node.
      /// Data in writexml's order is consumed in one pass, while elements in another order take
      /// extra passes. Returns a positive status on success and a negative one on failure.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         // Starting the status at 1 means a self-closing element reads nothing, returns success
         // and leaves every field unchanged.
         short sStatus = 1 ;
         // sTagName keeps the outer element's name so the loop can recognise its closing node; the
         // name also goes into the error message.
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            // Steps from the opening tag to the first child. nOutParmCount then counts loop passes
            // so it can be used for the error status.
            sStatus = oReader.Read();
            nOutParmCount = (short)(0) ;
            // The loop continues while the current node is not this element's end, judged by name
            // together with NodeType, and while the last Read or nested read returned a positive
            // status. End of input or a failed read therefore also ends it.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( sStatus > 0 ) )
            {
               // readOk records whether any test in this pass matched, and it is cleared at the
               // start of every pass.
               readOk = (short)(0) ;
               if ( StringUtil.StrCmp(oReader.LocalName, "Id") == 0 )
               {
                  // NumberUtil.Val reads the element's value with '.' as the decimal separator,
                  // and the result is cast to the field's integer type.
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Id = (long)(NumberUtil.Val( oReader.Value, "."));
                  // readOk is set only when the status before this element's Read was positive.
                  // The Read then moves past the element so the next test looks at the following
                  // sibling.
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Dates arrive as fixed-layout text: year-month-day, a T, then
               // hours:minutes:seconds. An all-zero value or an xsi:nil attribute maps back to
               // DateTime.MinValue, which matches the nil element writexml emits for an empty
               // date.
               if ( StringUtil.StrCmp(oReader.LocalName, "Created") == 0 )
               {
                  if ( ( StringUtil.StrCmp( oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     // The parts are cut at fixed 1-based positions: the year from position 1 for
                     // 4 characters, then month from 6, day from 9, hour from 12, minute from 15
                     // and second from 18, each 2 characters long. Anything after the seconds,
                     // such as a fraction or a zone suffix, is ignored. The six numbers go to
                     // context.localUtil.YMDHMSToT, so this branch depends on the instance having
                     // a context.
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Ended follows the same nil and fixed-position rules as Created.
               if ( StringUtil.StrCmp(oReader.LocalName, "Ended") == 0 )
               {
                  if ( ( StringUtil.StrCmp( oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // An element that never appears leaves its field as it was before the call. readxml
               // does not reset fields first, so reading into an instance that already holds data
               // mixes old and new values.
               if ( StringUtil.StrCmp(oReader.LocalName, "Priority") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Priority = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Warning and Deadline are short values read like Priority. Their time companions,
               // WarningTime and DeadlineTime, are separate date elements.
               if ( StringUtil.StrCmp(oReader.LocalName, "Warning") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warning = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // WarningTime uses the same empty-date rule, so a nil element here clears any
               // earlier value back to DateTime.MinValue.
               if ( StringUtil.StrCmp(oReader.LocalName, "WarningTime") == 0 )
               {
                  if ( ( StringUtil.StrCmp( oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Deadline") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadline = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // DeadlineTime follows the date rule and is stored independently of the Deadline
               // value read just before it.
               if ( StringUtil.StrCmp(oReader.LocalName, "DeadlineTime") == 0 )
               {
                  if ( ( StringUtil.StrCmp( oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Strings are stored exactly as read. writexml right-trims them on the way out, so
               // trailing spaces in a stored value are lost over a write-and-read cycle.
               if ( StringUtil.StrCmp(oReader.LocalName, "State") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_State = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Active is stored as whatever short the text yields, and nothing here limits it to
               // particular values.
               if ( StringUtil.StrCmp(oReader.LocalName, "Active") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Active = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "ParticipantId") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantid = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "ParticipantName") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantname = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // ProcessInstanceId is a long, ProcessDefinitionId and ProcessDefinitionVersion
               // below are int, and TaskId is short. The same numeric conversion therefore lands
               // in fields of different ranges.
               if ( StringUtil.StrCmp(oReader.LocalName, "ProcessInstanceId") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstanceid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "ProcessInstanceSubject") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstancesubject = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // ProcessDefinitionId is cast to int, the type that writexml formats with width 6.
               if ( StringUtil.StrCmp(oReader.LocalName, "ProcessDefinitionId") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "ProcessDefinitionName") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionname = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "ProcessDefinitionVersion") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionversion = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "TaskId") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "TaskName") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskname = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "TaskType") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasktype = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "TaskCls") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskcls = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Cls is numeric, while TaskCls above is kept as text. They are separate elements
               // backed by separate fields.
               if ( StringUtil.StrCmp(oReader.LocalName, "Cls") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cls = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // The loop, gateway and exclusive-gateway types and EventType are stored as text,
               // with no check on their contents.
               if ( StringUtil.StrCmp(oReader.LocalName, "TaskLoopType") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasklooptype = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "TaskGatewayType") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewaytype = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "TaskGatewayExclusiveType") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewayexclusivetype = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "EventType") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtype = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // EventThrow, HasAttachedEvents, EventTarget and the CanDelegate, CanCollaborate,
               // EnableDocuments and DisableNext elements after them are all numeric and cast to
               // short.
               if ( StringUtil.StrCmp(oReader.LocalName, "EventThrow") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventthrow = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "HasAttachedEvents") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Hasattachedevents = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "EventTarget") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtarget = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CanDelegate") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Candelegate = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CanCollaborate") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cancollaborate = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "EnableDocuments") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Enabledocuments = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DisableNext") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Disablenext = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // PreviewApp and the other elements whose names end in App hold text stored as
               // read.
               if ( StringUtil.StrCmp(oReader.LocalName, "PreviewApp") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previewapp = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Query is the numeric element, and QueryApp below is the string one. They are
               // distinct element names with distinct fields.
               if ( StringUtil.StrCmp(oReader.LocalName, "Query") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Query = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "QueryApp") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Queryapp = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Comments") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Comments = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Conditional") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Conditional = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Optional") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Optional = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Subprocess is a short, while SubprocessId right after it is a long id.
               if ( StringUtil.StrCmp(oReader.LocalName, "Subprocess") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocess = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "SubprocessId") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocessid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Duration is a long read with the same NumberUtil.Val call, and any fractional
               // part of the converted number is dropped by the cast to long.
               if ( StringUtil.StrCmp(oReader.LocalName, "Duration") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Duration = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Documents") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Documents = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Previous is a long and PreviousActivity a short, read from separate elements.
               if ( StringUtil.StrCmp(oReader.LocalName, "Previous") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previous = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "PreviousActivity") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previousactivity = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AdHoc") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhoc = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AdHocApp") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhocapp = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AssignApp") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignapp = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // AssignmentType is text, unlike the nested Assignment object read further on.
               if ( StringUtil.StrCmp(oReader.LocalName, "AssignmentType") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignmenttype = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // For a collection element, the field is created when it is null, but only an
               // element with content is passed to readxmlcollection, along with the container
               // name and the Item child name. A self-closing ParticipantsIds leaves the
               // collection present and untouched, so items from an earlier read remain.
               if ( StringUtil.StrCmp(oReader.LocalName, "ParticipantsIds") == 0 )
               {
                  if ( (null == gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids) )
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids = new GxSimpleCollection();
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     // The nested reader's status decides whether this branch sets readOk. The
                     // Read that follows then overwrites sStatus with its own result.
                     sStatus = gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids.readxmlcollection(oReader, "ParticipantsIds", "Item");
                  }
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // ParticipantsNames gets the same handling as ParticipantsIds, under its own
               // container name.
               if ( StringUtil.StrCmp(oReader.LocalName, "ParticipantsNames") == 0 )
               {
                  if ( (null == gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames) )
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames = new GxSimpleCollection();
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     sStatus = gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames.readxmlcollection(oReader, "ParticipantsNames", "Item");
                  }
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "DelegateApp") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Delegateapp = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "CollaborationApp") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborationapp = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Collaborate, Return and Dimension are short values read the same way as the other
               // flags.
               if ( StringUtil.StrCmp(oReader.LocalName, "Collaborate") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborate = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Return") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Return = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Dimension") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Dimension = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Assignment is read by its own readxml and is created with this object's context
               // when missing. Unlike the collections, a self-closing Assignment element is still
               // passed on when it carries attributes.
               if ( StringUtil.StrCmp(oReader.LocalName, "Assignment") == 0 )
               {
                  if ( (null == gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment) )
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment = new SdtWFSDTAssignment(context);
                  }
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     sStatus = (short)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment.readxml(oReader, "Assignment"));
                  }
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Index is read as a short. In writexml's order it sits between Assignment and
               // Collaborators.
               if ( StringUtil.StrCmp(oReader.LocalName, "Index") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Index = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // The Collaborators collection is created with the same element, type and namespace
               // arguments that the property getters use, so every route builds an equivalent
               // empty collection before any items are read into it.
               if ( StringUtil.StrCmp(oReader.LocalName, "Collaborators") == 0 )
               {
                  if ( (null == gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators) )
                  {
                     gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators = new GxObjectCollection( context, "WFSDTCollaborator", "", "SdtWFSDTCollaborator", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     sStatus = gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators.readxmlcollection(oReader, "Collaborators", "Item");
                  }
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // Open, Calendar, Interrupted and Loop are short values.
               if ( StringUtil.StrCmp(oReader.LocalName, "Open") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Open = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Calendar") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Calendar = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Interrupted") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Interrupted = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Loop") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Loop = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // The three Parent ids are long values, and IsParent after them is a short.
               if ( StringUtil.StrCmp(oReader.LocalName, "ParentId") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "ParentSubprocessId") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentsubprocessid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "ParentProcessInstanceId") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentprocessinstanceid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "IsParent") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Isparent = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // PostConditionMsg is the last test in each pass. A node matching no test at this
               // point is left for the readOk check.
               if ( StringUtil.StrCmp(oReader.LocalName, "PostConditionMsg") == 0 )
               {
                  gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Postconditionmsg = oReader.Value;
                  if ( sStatus > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  sStatus = oReader.Read() ;
               }
               // nOutParmCount counts passes, including a failing one. For a failure on the third
               // pass, the status becomes 3 times -1, which is -3.
               nOutParmCount = (short)(nOutParmCount+1) ;
               // readOk stays 0 when no test in this pass matched, for example at an element name
               // this class does not know. The outer tag name and the raw XML from the reader's
               // position are appended to context.sSOAPErrMsg. The negative status then ends the
               // loop and becomes the return value.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  sStatus = (short)(nOutParmCount*-1) ;
               }
            }
         }
         // Returns 1 for a self-closing element, otherwise the status of the last read after the
         // loop, or the negative pass count after a failed pass.
         return sStatus ;
      }

      /// <summary>
      /// Shorthand that writes with sIncludeState set to true. The four-argument version does not
      /// look at that flag, so both produce the same output.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
         return  ;
      }

      /// <summary>
      /// Writes this object as one element with a child per field, in the same order that readxml
      /// tests them. Scalars and strings are written unconditionally, and empty dates become nil
      /// elements. The two string collections, Assignment and Collaborators are written only when
      /// not null, so they are the only children that can be missing from the output.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         String sXMLns;
         // A blank or all-space sName falls back to the dotted type name also used by the XmlRoot
         // attribute.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTWorkitems.WFSDTWorkitem";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker [*:nosend] means no xmlns attribute
         // is written on the root. The marker is also cut off so that the comparisons below see
         // the bare name. For [*:nosend]GXflow, the length 16 minus 10 keeps the rightmost 6
         // characters, GXflow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers go through Str with a width and no decimals, and Trim then removes the padding,
         // so a value of 42 is written as 42.
         oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Id), 10, 0)));
         // When the effective namespace is not GXflow, each child gets an xmlns attribute for
         // GXflow right after it is written, so the children stay in that namespace even under a
         // root in another one.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // An empty date is written as an empty element marked xsi:nil true, which declares the
         // xsi prefix on that element itself; readxml turns this back into DateTime.MinValue.
         if ( DateTime.MinValue == gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created )
         {
            oWriter.WriteStartElement("Created");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // The text is built part by part. Each number is trimmed and then left-padded with
            // zeros taken from a 4- or 2-character string of zeros, using 4 or 2 minus its length
            // characters. Month 3 gives the text 3, length 1, so one zero is taken, giving 03.
            // Year 987 gives 0987. The result has the fixed layout that readxml cuts at fixed
            // positions.
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            // The element is written only once the whole text is built, and it is followed by the
            // same namespace attribute rule used for every child.
            oWriter.WriteElement("Created", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Ended follows the same nil-or-formatted rule as Created.
         if ( DateTime.MinValue == gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended )
         {
            oWriter.WriteStartElement("Ended");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("Ended", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Priority is formatted with width 1. The widths differ per field (1, 4, 6 or 10), but
         // every numeric value is trimmed afterwards, so the width does not add spaces to the
         // output.
         oWriter.WriteElement("Priority", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Priority), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Warning, like Priority, is formatted with width 1.
         oWriter.WriteElement("Warning", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warning), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // WarningTime gets the same nil element or padded text as the other dates.
         if ( DateTime.MinValue == gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime )
         {
            oWriter.WriteStartElement("WarningTime");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("WarningTime", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Deadline is written before DeadlineTime, matching the order of readxml's tests.
         oWriter.WriteElement("Deadline", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadline), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( DateTime.MinValue == gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime )
         {
            oWriter.WriteStartElement("DeadlineTime");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("DeadlineTime", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Strings are right-trimmed only, so leading spaces are kept.
         oWriter.WriteElement("State", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_State));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Active comes between State and the participant strings.
         oWriter.WriteElement("Active", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Active), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ParticipantId", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ParticipantName", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // ProcessInstanceId uses width 10, and ProcessDefinitionId and ProcessDefinitionVersion
         // below use width 6.
         oWriter.WriteElement("ProcessInstanceId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstanceid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ProcessInstanceSubject", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstancesubject));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ProcessDefinitionId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionid), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ProcessDefinitionName", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ProcessDefinitionVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionversion), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // TaskId uses width 4.
         oWriter.WriteElement("TaskId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskid), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("TaskName", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("TaskType", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasktype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("TaskCls", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskcls));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Cls, a short value, uses width 1 and follows its text counterpart TaskCls.
         oWriter.WriteElement("Cls", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cls), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("TaskLoopType", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasklooptype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("TaskGatewayType", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewaytype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("TaskGatewayExclusiveType", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewayexclusivetype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("EventType", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // EventThrow and HasAttachedEvents use width 1, and EventTarget after them uses width 4.
         oWriter.WriteElement("EventThrow", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventthrow), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("HasAttachedEvents", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Hasattachedevents), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("EventTarget", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtarget), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CanDelegate", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Candelegate), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CanCollaborate", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cancollaborate), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("EnableDocuments", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Enabledocuments), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("DisableNext", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Disablenext), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("PreviewApp", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previewapp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Query", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Query), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("QueryApp", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Queryapp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Comments", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Comments), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Conditional", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Conditional), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Optional", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Optional), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Subprocess", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocess), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // SubprocessId uses width 10, like the other long ids.
         oWriter.WriteElement("SubprocessId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocessid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Duration", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Duration), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Documents", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Documents), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Previous", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previous), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("PreviousActivity", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previousactivity), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("AdHoc", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhoc), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("AdHocApp", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhocapp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("AssignApp", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignapp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("AssignmentType", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignmenttype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Collections are written only when the field is not null. Reading a collection property
         // elsewhere creates an empty one, which is then written here as well. The nested writer
         // receives the marker form [*:nosend]GXflow when the outer namespace already is GXflow,
         // and the plain name otherwise, which is the same convention this method handles at its
         // start.
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sXMLns = "[*:nosend]GXflow";
            }
            else
            {
               sXMLns = "GXflow";
            }
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids.writexmlcollection(oWriter, "ParticipantsIds", sXMLns, "Item", sXMLns);
         }
         // ParticipantsNames follows the same rule, with its own element name and Item children.
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sXMLns = "[*:nosend]GXflow";
            }
            else
            {
               sXMLns = "GXflow";
            }
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames.writexmlcollection(oWriter, "ParticipantsNames", sXMLns, "Item", sXMLns);
         }
         // DelegateApp and CollaborationApp are written after the two participant collections
         // whether or not those were written.
         oWriter.WriteElement("DelegateApp", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Delegateapp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("CollaborationApp", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborationapp));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Collaborate", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborate), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Return", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Return), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Dimension", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Dimension), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Assignment is written by its own writexml under the element name Assignment, with the
         // same namespace choice as the collections.
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sXMLns = "[*:nosend]GXflow";
            }
            else
            {
               sXMLns = "GXflow";
            }
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment.writexml(oWriter, "Assignment", sXMLns);
         }
         // Index is written between Assignment and Collaborators whether or not either of them
         // exists.
         oWriter.WriteElement("Index", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Index), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Collaborators is written with Item children under the same null and namespace rules as
         // the string collections.
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators != null )
         {
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sXMLns = "[*:nosend]GXflow";
            }
            else
            {
               sXMLns = "GXflow";
            }
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators.writexmlcollection(oWriter, "Collaborators", sXMLns, "Item", sXMLns);
         }
         // Open, Calendar, Interrupted and Loop follow, with Calendar using width 4 and the others
         // width 1.
         oWriter.WriteElement("Open", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Open), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Calendar", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Calendar), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Interrupted", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Interrupted), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Loop", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Loop), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ParentId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ParentSubprocessId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentsubprocessid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ParentProcessInstanceId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentprocessinstanceid), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("IsParent", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Isparent), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // PostConditionMsg is the last child, and the namespace rule applies to it as to all the
         // others.
         oWriter.WriteElement("PostConditionMsg", StringUtil.RTrim( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Postconditionmsg));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Closes the root element opened at the start.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// JSON counterpart of the writexml shorthand: it passes includeState as true, which the full
      /// version does not read.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the fields as properties in the same order as writexml. Unlike writexml, an empty
      /// date gets no null marker: DateTime.MinValue still goes through the formatting below. Null
      /// collections and a null Assignment are left out, and every other field is added.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Id, false);
         // datetime_STZ holds the date being formatted. The padding steps match writexml and
         // produce the same year-month-dayThh:mm:ss text.
         datetime_STZ = gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // Created is added as formatted text, not as a DateTime value.
         AddObjectProperty("Created", sDateCnv, false);
         datetime_STZ = gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("Ended", sDateCnv, false);
         // Numbers are added as their field values rather than as formatted text, so the width
         // used in writexml plays no part here.
         AddObjectProperty("Priority", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Priority, false);
         AddObjectProperty("Warning", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warning, false);
         datetime_STZ = gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("WarningTime", sDateCnv, false);
         AddObjectProperty("Deadline", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadline, false);
         datetime_STZ = gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("DeadlineTime", sDateCnv, false);
         // Strings are added as stored, without the right-trim that writexml applies.
         AddObjectProperty("State", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_State, false);
         AddObjectProperty("Active", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Active, false);
         AddObjectProperty("ParticipantId", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantid, false);
         AddObjectProperty("ParticipantName", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantname, false);
         // Long, int and short fields are passed with their own types.
         AddObjectProperty("ProcessInstanceId", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstanceid, false);
         AddObjectProperty("ProcessInstanceSubject", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstancesubject, false);
         AddObjectProperty("ProcessDefinitionId", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionid, false);
         AddObjectProperty("ProcessDefinitionName", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionname, false);
         AddObjectProperty("ProcessDefinitionVersion", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionversion, false);
         AddObjectProperty("TaskId", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskid, false);
         AddObjectProperty("TaskName", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskname, false);
         AddObjectProperty("TaskType", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasktype, false);
         AddObjectProperty("TaskCls", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskcls, false);
         AddObjectProperty("Cls", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cls, false);
         AddObjectProperty("TaskLoopType", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasklooptype, false);
         AddObjectProperty("TaskGatewayType", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewaytype, false);
         AddObjectProperty("TaskGatewayExclusiveType", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewayexclusivetype, false);
         AddObjectProperty("EventType", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtype, false);
         AddObjectProperty("EventThrow", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventthrow, false);
         AddObjectProperty("HasAttachedEvents", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Hasattachedevents, false);
         AddObjectProperty("EventTarget", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtarget, false);
         AddObjectProperty("CanDelegate", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Candelegate, false);
         AddObjectProperty("CanCollaborate", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cancollaborate, false);
         AddObjectProperty("EnableDocuments", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Enabledocuments, false);
         AddObjectProperty("DisableNext", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Disablenext, false);
         AddObjectProperty("PreviewApp", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previewapp, false);
         AddObjectProperty("Query", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Query, false);
         AddObjectProperty("QueryApp", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Queryapp, false);
         AddObjectProperty("Comments", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Comments, false);
         AddObjectProperty("Conditional", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Conditional, false);
         AddObjectProperty("Optional", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Optional, false);
         AddObjectProperty("Subprocess", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocess, false);
         AddObjectProperty("SubprocessId", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocessid, false);
         AddObjectProperty("Duration", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Duration, false);
         AddObjectProperty("Documents", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Documents, false);
         AddObjectProperty("Previous", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previous, false);
         AddObjectProperty("PreviousActivity", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previousactivity, false);
         AddObjectProperty("AdHoc", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhoc, false);
         AddObjectProperty("AdHocApp", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhocapp, false);
         AddObjectProperty("AssignApp", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignapp, false);
         AddObjectProperty("AssignmentType", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignmenttype, false);
         // The field is tested directly, not through its property, so this call does not create an
         // empty collection.
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids != null )
         {
            AddObjectProperty("ParticipantsIds", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids, false);
         }
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames != null )
         {
            AddObjectProperty("ParticipantsNames", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames, false);
         }
         AddObjectProperty("DelegateApp", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Delegateapp, false);
         AddObjectProperty("CollaborationApp", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborationapp, false);
         AddObjectProperty("Collaborate", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborate, false);
         AddObjectProperty("Return", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Return, false);
         AddObjectProperty("Dimension", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Dimension, false);
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment != null )
         {
            // Assignment and Collaborators are added as the nested objects themselves.
            AddObjectProperty("Assignment", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment, false);
         }
         AddObjectProperty("Index", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Index, false);
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators != null )
         {
            AddObjectProperty("Collaborators", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators, false);
         }
         AddObjectProperty("Open", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Open, false);
         AddObjectProperty("Calendar", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Calendar, false);
         AddObjectProperty("Interrupted", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Interrupted, false);
         AddObjectProperty("Loop", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Loop, false);
         AddObjectProperty("ParentId", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentid, false);
         AddObjectProperty("ParentSubprocessId", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentsubprocessid, false);
         AddObjectProperty("ParentProcessInstanceId", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentprocessinstanceid, false);
         AddObjectProperty("IsParent", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Isparent, false);
         AddObjectProperty("PostConditionMsg", gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Postconditionmsg, false);
         return  ;
      }

      #region Properties

      /// <summary>
      /// The gxTpr_ properties are the public face of the fields, and their XmlElement and
      /// SoapElement names are what ToXml and FromXml use. Most are plain get and set wrappers with
      /// a cast to the field's own type.
      /// </summary>
      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Id ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Id = (long)(value);
         }

      }

      /// <summary>
      /// This is what XmlSerializer sees for Created, because it ignores the DateTime property. The
      /// getter turns DateTime.MinValue into null, which with IsNullable true is written as a nil
      /// element; otherwise it formats the date through GxDatetimeString. The setter maps null or
      /// GxDatetimeString.NullValue back to DateTime.MinValue and parses anything else with
      /// DateTime.Parse, which follows the current culture and throws FormatException on text it
      /// cannot read.
      /// </summary>
      [XmlElement(ElementName="Created"  , IsNullable=true )]
      [SoapElement(ElementName="Created" )]
      public string gxTpr_Created_Nullable
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created == DateTime.MinValue)
               return null;
            return new GeneXus.Utils.GxDatetimeString(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created).value ;
         }

         set {
            if (value == null || value == GeneXus.Utils.GxDatetimeString.NullValue)
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created = DateTime.MinValue;
            else
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// Direct access to Created for program code and for the copy in FromXml. XmlIgnore and
      /// SoapIgnore keep it out of serialization so the element is not produced twice.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created = (DateTime)(value);
         }

      }

      /// <summary>
      /// Ended's string form uses the same null and parse rules as Created's.
      /// </summary>
      [XmlElement(ElementName="Ended"  , IsNullable=true )]
      [SoapElement(ElementName="Ended" )]
      public string gxTpr_Ended_Nullable
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended == DateTime.MinValue)
               return null;
            return new GeneXus.Utils.GxDatetimeString(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended).value ;
         }

         set {
            if (value == null || value == GeneXus.Utils.GxDatetimeString.NullValue)
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended = DateTime.MinValue;
            else
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime view of Ended, hidden from the serializers like the other date properties.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Ended
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended = (DateTime)(value);
         }

      }

      [SoapElement(ElementName="Priority" )]
      [XmlElement(ElementName="Priority"   )]
      public short gxTpr_Priority
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Priority ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Priority = (short)(value);
         }

      }

      [SoapElement(ElementName="Warning" )]
      [XmlElement(ElementName="Warning"   )]
      public short gxTpr_Warning
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warning ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warning = (short)(value);
         }

      }

      /// <summary>
      /// Same DateTime.MinValue-to-null mapping: a WarningTime of DateTime.MinValue serializes as
      /// nil and reads back as DateTime.MinValue.
      /// </summary>
      [XmlElement(ElementName="WarningTime"  , IsNullable=true )]
      [SoapElement(ElementName="WarningTime" )]
      public string gxTpr_Warningtime_Nullable
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime == DateTime.MinValue)
               return null;
            return new GeneXus.Utils.GxDatetimeString(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime).value ;
         }

         set {
            if (value == null || value == GeneXus.Utils.GxDatetimeString.NullValue)
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime = DateTime.MinValue;
            else
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Warningtime
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime = (DateTime)(value);
         }

      }

      [SoapElement(ElementName="Deadline" )]
      [XmlElement(ElementName="Deadline"   )]
      public short gxTpr_Deadline
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadline ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadline = (short)(value);
         }

      }

      /// <summary>
      /// DeadlineTime's string form follows the same rules as the other three dates.
      /// </summary>
      [XmlElement(ElementName="DeadlineTime"  , IsNullable=true )]
      [SoapElement(ElementName="DeadlineTime" )]
      public string gxTpr_Deadlinetime_Nullable
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime == DateTime.MinValue)
               return null;
            return new GeneXus.Utils.GxDatetimeString(gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime).value ;
         }

         set {
            if (value == null || value == GeneXus.Utils.GxDatetimeString.NullValue)
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime = DateTime.MinValue;
            else
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime view of DeadlineTime for program code.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Deadlinetime
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime = (DateTime)(value);
         }

      }

      /// <summary>
      /// The setter accepts any string, null included, and nothing here checks State against a set
      /// of values.
      /// </summary>
      [SoapElement(ElementName="State" )]
      [XmlElement(ElementName="State"   )]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_State ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_State = (string)(value);
         }

      }

      [SoapElement(ElementName="Active" )]
      [XmlElement(ElementName="Active"   )]
      public short gxTpr_Active
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Active ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Active = (short)(value);
         }

      }

      [SoapElement(ElementName="ParticipantId" )]
      [XmlElement(ElementName="ParticipantId"   )]
      public string gxTpr_Participantid
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantid ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantid = (string)(value);
         }

      }

      [SoapElement(ElementName="ParticipantName" )]
      [XmlElement(ElementName="ParticipantName"   )]
      public string gxTpr_Participantname
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantname ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantname = (string)(value);
         }

      }

      /// <summary>
      /// ProcessInstanceId is a long, written by writexml with width 10.
      /// </summary>
      [XmlElement(ElementName="ProcessInstanceId"   )]
      [SoapElement(ElementName="ProcessInstanceId" )]
      public long gxTpr_Processinstanceid
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstanceid ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstanceid = (long)(value);
         }

      }

      [XmlElement(ElementName="ProcessInstanceSubject"   )]
      [SoapElement(ElementName="ProcessInstanceSubject" )]
      public string gxTpr_Processinstancesubject
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstancesubject ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstancesubject = (string)(value);
         }

      }

      [XmlElement(ElementName="ProcessDefinitionId"   )]
      [SoapElement(ElementName="ProcessDefinitionId" )]
      public int gxTpr_Processdefinitionid
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionid ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionid = (int)(value);
         }

      }

      [SoapElement(ElementName="ProcessDefinitionName" )]
      [XmlElement(ElementName="ProcessDefinitionName"   )]
      public string gxTpr_Processdefinitionname
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionname ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionname = (string)(value);
         }

      }

      [XmlElement(ElementName="ProcessDefinitionVersion"   )]
      [SoapElement(ElementName="ProcessDefinitionVersion" )]
      public int gxTpr_Processdefinitionversion
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionversion ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionversion = (int)(value);
         }

      }

      [SoapElement(ElementName="TaskId" )]
      [XmlElement(ElementName="TaskId"   )]
      public short gxTpr_Taskid
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskid ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskid = (short)(value);
         }

      }

      [XmlElement(ElementName="TaskName" )]
      [SoapElement(ElementName="TaskName" )]
      public string gxTpr_Taskname
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskname ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskname = (string)(value);
         }

      }

      [SoapElement(ElementName="TaskType" )]
      [XmlElement(ElementName="TaskType"   )]
      public string gxTpr_Tasktype
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasktype ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasktype = (string)(value);
         }

      }

      [SoapElement(ElementName="TaskCls" )]
      [XmlElement(ElementName="TaskCls"   )]
      public string gxTpr_Taskcls
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskcls ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskcls = (string)(value);
         }

      }

      [XmlElement(ElementName="Cls" )]
      [SoapElement(ElementName="Cls" )]
      public short gxTpr_Cls
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cls ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cls = (short)(value);
         }

      }

      [XmlElement(ElementName="TaskLoopType"   )]
      [SoapElement(ElementName="TaskLoopType" )]
      public string gxTpr_Tasklooptype
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasklooptype ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasklooptype = (string)(value);
         }

      }

      [XmlElement(ElementName="TaskGatewayType"   )]
      [SoapElement(ElementName="TaskGatewayType" )]
      public string gxTpr_Taskgatewaytype
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewaytype ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewaytype = (string)(value);
         }

      }

      [SoapElement(ElementName="TaskGatewayExclusiveType" )]
      [XmlElement(ElementName="TaskGatewayExclusiveType"   )]
      public string gxTpr_Taskgatewayexclusivetype
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewayexclusivetype ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewayexclusivetype = (string)(value);
         }

      }

      [XmlElement(ElementName="EventType"   )]
      [SoapElement(ElementName="EventType" )]
      public string gxTpr_Eventtype
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtype ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtype = (string)(value);
         }

      }

      [SoapElement(ElementName="EventThrow" )]
      [XmlElement(ElementName="EventThrow"   )]
      public short gxTpr_Eventthrow
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventthrow ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventthrow = (short)(value);
         }

      }

      [XmlElement(ElementName="HasAttachedEvents"   )]
      [SoapElement(ElementName="HasAttachedEvents" )]
      public short gxTpr_Hasattachedevents
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Hasattachedevents ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Hasattachedevents = (short)(value);
         }

      }

      [XmlElement(ElementName="EventTarget" )]
      [SoapElement(ElementName="EventTarget" )]
      public short gxTpr_Eventtarget
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtarget ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtarget = (short)(value);
         }

      }

      [SoapElement(ElementName="CanDelegate" )]
      [XmlElement(ElementName="CanDelegate"   )]
      public short gxTpr_Candelegate
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Candelegate ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Candelegate = (short)(value);
         }

      }

      [SoapElement(ElementName="CanCollaborate" )]
      [XmlElement(ElementName="CanCollaborate"   )]
      public short gxTpr_Cancollaborate
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cancollaborate ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cancollaborate = (short)(value);
         }

      }

      [SoapElement(ElementName="EnableDocuments" )]
      [XmlElement(ElementName="EnableDocuments"   )]
      public short gxTpr_Enabledocuments
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Enabledocuments ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Enabledocuments = (short)(value);
         }

      }

      [XmlElement(ElementName="DisableNext"   )]
      [SoapElement(ElementName="DisableNext" )]
      public short gxTpr_Disablenext
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Disablenext ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Disablenext = (short)(value);
         }

      }

      [SoapElement(ElementName="PreviewApp" )]
      [XmlElement(ElementName="PreviewApp"   )]
      public string gxTpr_Previewapp
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previewapp ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previewapp = (string)(value);
         }

      }

      [SoapElement(ElementName="Query" )]
      [XmlElement(ElementName="Query"   )]
      public short gxTpr_Query
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Query ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Query = (short)(value);
         }

      }

      [XmlElement(ElementName="QueryApp" )]
      [SoapElement(ElementName="QueryApp" )]
      public string gxTpr_Queryapp
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Queryapp ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Queryapp = (string)(value);
         }

      }

      [XmlElement(ElementName="Comments" )]
      [SoapElement(ElementName="Comments" )]
      public short gxTpr_Comments
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Comments ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Comments = (short)(value);
         }

      }

      [XmlElement(ElementName="Conditional" )]
      [SoapElement(ElementName="Conditional" )]
      public short gxTpr_Conditional
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Conditional ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Conditional = (short)(value);
         }

      }

      [SoapElement(ElementName="Optional" )]
      [XmlElement(ElementName="Optional"   )]
      public short gxTpr_Optional
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Optional ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Optional = (short)(value);
         }

      }

      [XmlElement(ElementName="Subprocess" )]
      [SoapElement(ElementName="Subprocess" )]
      public short gxTpr_Subprocess
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocess ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocess = (short)(value);
         }

      }

      [XmlElement(ElementName="SubprocessId"   )]
      [SoapElement(ElementName="SubprocessId" )]
      public long gxTpr_Subprocessid
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocessid ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocessid = (long)(value);
         }

      }

      [SoapElement(ElementName="Duration" )]
      [XmlElement(ElementName="Duration"   )]
      public long gxTpr_Duration
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Duration ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Duration = (long)(value);
         }

      }

      [SoapElement(ElementName="Documents")]
      [XmlElement(ElementName="Documents" )]
      public short gxTpr_Documents
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Documents ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Documents = (short)(value);
         }

      }

      [XmlElement(ElementName="Previous" )]
      [SoapElement(ElementName="Previous" )]
      public long gxTpr_Previous
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previous ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previous = (long)(value);
         }

      }

      [SoapElement(ElementName="PreviousActivity" )]
      [XmlElement(ElementName="PreviousActivity"   )]
      public short gxTpr_Previousactivity
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previousactivity ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previousactivity = (short)(value);
         }

      }

      [XmlElement(ElementName="AdHoc" )]
      [SoapElement(ElementName="AdHoc" )]
      public short gxTpr_Adhoc
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhoc ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhoc = (short)(value);
         }

      }

      [SoapElement(ElementName="AdHocApp" )]
      [XmlElement(ElementName="AdHocApp"   )]
      public string gxTpr_Adhocapp
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhocapp ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhocapp = (string)(value);
         }

      }

      [SoapElement(ElementName="AssignApp" )]
      [XmlElement(ElementName="AssignApp"   )]
      public string gxTpr_Assignapp
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignapp ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignapp = (string)(value);
         }

      }

      [XmlElement(ElementName="AssignmentType"   )]
      [SoapElement(ElementName="AssignmentType" )]
      public string gxTpr_Assignmenttype
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignmenttype ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignmenttype = (string)(value);
         }

      }

      /// <summary>
      /// View of ParticipantsIds for XmlSerializer: an array element holding string Item elements.
      /// The getter creates an empty GxSimpleCollection when the field is null. Serializing through
      /// XmlSerializer, or merely reading this property, therefore leaves the field non-null, and
      /// writexml and ToJSON then include it. The getter casts the field to GxSimpleCollection.
      /// </summary>
      [XmlArray(ElementName="ParticipantsIds"  )]
      [XmlArrayItem(Type= typeof( string ), ElementName="Item"  , IsNullable=false)]
      [SoapElement(ElementName="ParticipantsIds" )]
      public GxSimpleCollection gxTpr_Participantsids_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids == null )
            {
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids = new GxSimpleCollection();
            }
            return (GxSimpleCollection)gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids ;
         }

         // The field ends up holding value, null included.
         set {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids == null )
            {
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids = new GxSimpleCollection();
            }
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids =  value;
         }

      }

      /// <summary>
      /// IGxCollection view for program code, hidden from the serializers. Its getter creates an
      /// empty collection on demand like the array view does, and its setter stores any
      /// IGxCollection, null included.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore( )]
      public IGxCollection gxTpr_Participantsids
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids == null )
            {
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids = new GxSimpleCollection();
            }
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids = (IGxCollection)(value);
         }

      }

      /// <summary>
      /// Returns the field to null so writexml and ToJSON leave ParticipantsIds out. The next read
      /// of either property creates an empty collection again.
      /// </summary>
      public void gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids_SetNull( )
      {
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids = null ;
         return  ;
      }

      /// <summary>
      /// Tests the field without the lazy creation the getters perform, so absence can be checked
      /// without changing it.
      /// </summary>
      public bool gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids_IsNull( )
      {
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// XmlSerializer view of ParticipantsNames, with the same lazy creation and cast as the
      /// ParticipantsIds view.
      /// </summary>
      [XmlArray(ElementName="ParticipantsNames"  )]
      [XmlArrayItem(Type= typeof( string ), ElementName="Item"  , IsNullable=false)]
      [SoapElement(ElementName="ParticipantsNames" )]
      public GxSimpleCollection gxTpr_Participantsnames_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames == null )
            {
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames = new GxSimpleCollection();
            }
            return (GxSimpleCollection)gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames ;
         }

         set {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames == null )
            {
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames = new GxSimpleCollection();
            }
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames =  value;
         }

      }

      /// <summary>
      /// Program view of ParticipantsNames, creating an empty collection on first read.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore( )]
      public IGxCollection gxTpr_Participantsnames
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames == null )
            {
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames = new GxSimpleCollection();
            }
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames = (IGxCollection)(value);
         }

      }

      /// <summary>
      /// Clearing to null makes writexml and ToJSON omit ParticipantsNames until a getter recreates
      /// it.
      /// </summary>
      public void gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames_SetNull( )
      {
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames = null ;
         return  ;
      }

      /// <summary>
      /// Null test that does not trigger lazy creation.
      /// </summary>
      public bool gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames_IsNull( )
      {
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames == null )
         {
            return true ;
         }
         return false ;
      }

      [SoapElement(ElementName="DelegateApp" )]
      [XmlElement(ElementName="DelegateApp"   )]
      public string gxTpr_Delegateapp
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Delegateapp ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Delegateapp = (string)(value);
         }

      }

      [XmlElement(ElementName="CollaborationApp"   )]
      [SoapElement(ElementName="CollaborationApp" )]
      public string gxTpr_Collaborationapp
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborationapp ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborationapp = (string)(value);
         }

      }

      [SoapElement(ElementName="Collaborate" )]
      [XmlElement(ElementName="Collaborate"   )]
      public short gxTpr_Collaborate
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborate ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborate = (short)(value);
         }

      }

      [SoapElement(ElementName="Return" )]
      [XmlElement(ElementName="Return"   )]
      public short gxTpr_Return
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Return ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Return = (short)(value);
         }

      }

      [XmlElement(ElementName="Dimension"   )]
      [SoapElement(ElementName="Dimension" )]
      public short gxTpr_Dimension
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Dimension ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Dimension = (short)(value);
         }

      }

      /// <summary>
      /// The getter creates an SdtWFSDTAssignment with this object's context on first read, so
      /// XmlSerializer output always includes an Assignment element. The setter stores value as
      /// given, null included.
      /// </summary>
      [XmlElement(ElementName="Assignment" )]
      [SoapElement(ElementName="Assignment" )]
      public SdtWFSDTAssignment gxTpr_Assignment
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment == null )
            {
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment = new SdtWFSDTAssignment(context);
            }
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment =  value;
         }

      }

      /// <summary>
      /// Setting Assignment back to null makes writexml and ToJSON skip it.
      /// </summary>
      public void gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment_SetNull( )
      {
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment = null ;
         return  ;
      }

      /// <summary>
      /// Checks for Assignment without creating one.
      /// </summary>
      public bool gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment_IsNull( )
      {
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment == null )
         {
            return true ;
         }
         return false ;
      }

      [XmlElement(ElementName="Index"   )]
      [SoapElement(ElementName="Index" )]
      public short gxTpr_Index
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Index ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Index = (short)(value);
         }

      }

      /// <summary>
      /// XmlSerializer view of Collaborators. Items are written as Item elements of type
      /// SdtWFSDTCollaborator. The second XmlArrayItem maps WFSDTCollaborator elements to the empty
      /// subclass at the end of this class, so on reading, items under either element name are
      /// accepted. As with the other lazy getters, reading it makes the field non-null.
      /// </summary>
      [SoapElement(ElementName="Collaborators" )]
      [XmlArray(ElementName="Collaborators"  )]
      [XmlArrayItem(Type= typeof( SdtWFSDTCollaborator ), ElementName="Item" , Namespace="GXflow" , IsNullable=false)]
      [XmlArrayItem(Type= typeof( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators_SdtWFSDTCollaborator_80compatibility ), ElementName="WFSDTCollaborator" , Namespace="GXflow" , IsNullable=false)]
      public GxObjectCollection gxTpr_Collaborators_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators == null )
            {
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators = new GxObjectCollection( context, "WFSDTCollaborator", "", "SdtWFSDTCollaborator", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators ;
         }

         // The field ends up holding value; the collection created just before is replaced by it.
         set {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators == null )
            {
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators = new GxObjectCollection( context, "WFSDTCollaborator", "", "SdtWFSDTCollaborator", "GXflow.Programs");
            }
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators =  value;
         }

      }

      /// <summary>
      /// IGxCollection view of Collaborators for program code, hidden from the serializers, with
      /// the same lazy creation arguments.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore( )]
      public IGxCollection gxTpr_Collaborators
      {
         get {
            if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators == null )
            {
               gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators = new GxObjectCollection( context, "WFSDTCollaborator", "", "SdtWFSDTCollaborator", "GXflow.Programs");
            }
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators = (IGxCollection)(value);
         }

      }

      /// <summary>
      /// Clearing to null makes writexml and ToJSON omit Collaborators.
      /// </summary>
      public void gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators_SetNull( )
      {
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators = null ;
         return  ;
      }

      /// <summary>
      /// Null test that does not trigger lazy creation.
      /// </summary>
      public bool gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators_IsNull( )
      {
         if ( gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// The remaining scalar properties are plain wrappers. Their fields start at 0, and writexml
      /// and ToJSON output 0 like any other value.
      /// </summary>
      [SoapElement(ElementName="Open" )]
      [XmlElement(ElementName="Open"   )]
      public short gxTpr_Open
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Open ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Open = (short)(value);
         }

      }

      /// <summary>
      /// Calendar is written with width 4 in writexml, like TaskId, EventTarget, PreviousActivity
      /// and Index.
      /// </summary>
      [XmlElement(ElementName="Calendar" )]
      [SoapElement(ElementName="Calendar" )]
      public short gxTpr_Calendar
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Calendar ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Calendar = (short)(value);
         }

      }

      [SoapElement(ElementName="Interrupted" )]
      [XmlElement(ElementName="Interrupted"   )]
      public short gxTpr_Interrupted
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Interrupted ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Interrupted = (short)(value);
         }

      }

      [SoapElement(ElementName="Loop" )]
      [XmlElement(ElementName="Loop"   )]
      public short gxTpr_Loop
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Loop ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Loop = (short)(value);
         }

      }

      /// <summary>
      /// ParentId, ParentSubprocessId and ParentProcessInstanceId are long fields written with
      /// width 10, as are Id, ProcessInstanceId, SubprocessId, Duration and Previous.
      /// </summary>
      [XmlElement(ElementName="ParentId" )]
      [SoapElement(ElementName="ParentId" )]
      public long gxTpr_Parentid
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentid ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentid = (long)(value);
         }

      }

      [XmlElement(ElementName="ParentSubprocessId"   )]
      [SoapElement(ElementName="ParentSubprocessId" )]
      public long gxTpr_Parentsubprocessid
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentsubprocessid ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentsubprocessid = (long)(value);
         }

      }

      [SoapElement(ElementName="ParentProcessInstanceId" )]
      [XmlElement(ElementName="ParentProcessInstanceId"   )]
      public long gxTpr_Parentprocessinstanceid
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentprocessinstanceid ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentprocessinstanceid = (long)(value);
         }

      }

      [XmlElement(ElementName="IsParent" )]
      [SoapElement(ElementName="IsParent" )]
      public short gxTpr_Isparent
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Isparent ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Isparent = (short)(value);
         }

      }

      /// <summary>
      /// PostConditionMsg is the last field in the order of every route.
      /// </summary>
      [SoapElement(ElementName="PostConditionMsg" )]
      [XmlElement(ElementName="PostConditionMsg"   )]
      public string gxTpr_Postconditionmsg
      {
         get {
            return gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Postconditionmsg ;
         }

         set {
            gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Postconditionmsg = (string)(value);
         }

      }

      #endregion

      /// <summary>
      /// Resets the dates to DateTime.MinValue, the strings to empty and the scratch fields. It
      /// does not touch the numeric fields, the collections or Assignment, so calling it on an
      /// instance already in use leaves those values in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created = DateTime.MinValue;
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended = DateTime.MinValue;
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime = DateTime.MinValue;
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime = DateTime.MinValue;
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_State = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantid = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantname = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstancesubject = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionname = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskname = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasktype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskcls = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasklooptype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewaytype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewayexclusivetype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previewapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Queryapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhocapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignmenttype = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Delegateapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborationapp = "";
         gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Postconditionmsg = "";
         // sTagName, sDateCnv and sNumToPad are working values of readxml, writexml and ToJSON,
         // cleared so a new instance starts with no leftovers.
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount live on the instance but carry meaning only during a readxml
      /// call, as the per-pass match flag and the pass counter used for the error status.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      /// <summary>
      /// Numeric fields have no empty marker: 0 is both the starting value and a real value, and
      /// every route writes it out.
      /// </summary>
      protected int gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionid;
      protected int gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionversion;
      protected long gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Id;
      protected long gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstanceid;
      protected long gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocessid;
      protected long gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Duration;
      protected long gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previous;
      protected long gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentid;
      protected long gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentsubprocessid;
      protected long gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Parentprocessinstanceid;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Priority;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warning;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadline;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Active;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskid;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cls;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventthrow;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Hasattachedevents;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtarget;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Candelegate;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Cancollaborate;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Enabledocuments;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Disablenext;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Query;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Comments;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Conditional;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Optional;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Subprocess;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Documents;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previousactivity;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhoc;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborate;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Return;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Dimension;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Index;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Open;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Calendar;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Interrupted;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Loop;
      protected short gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Isparent;
      /// <summary>
      /// String fields start empty. readxml stores element values as they are, and the setters
      /// accept null.
      /// </summary>
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_State ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantid ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantname ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processinstancesubject ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Processdefinitionname ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskname ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasktype ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskcls ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Tasklooptype ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewaytype ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Taskgatewayexclusivetype ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Eventtype ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Previewapp ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Queryapp ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Adhocapp ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignapp ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignmenttype ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Delegateapp ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborationapp ;
      protected string gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Postconditionmsg ;
      /// <summary>
      /// Working strings shared by the formatting code, overwritten by each date conversion.
      /// </summary>
      protected string sTagName ;
      protected string sDateCnv ;
      protected string sNumToPad ;
      /// <summary>
      /// DateTime.MinValue in these four fields means no date. writexml and the _Nullable getters
      /// turn it into nil, and readxml and the _Nullable setters turn nil back into it.
      /// </summary>
      protected DateTime gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Created ;
      protected DateTime gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Ended ;
      protected DateTime gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Warningtime ;
      protected DateTime gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Deadlinetime ;
      /// <summary>
      /// datetime_STZ only holds the date that ToJSON is formatting at the moment.
      /// </summary>
      protected DateTime datetime_STZ ;
      /// <summary>
      /// The ObjectCollection attributes record the item type of each collection field: string for
      /// the two participant lists and SdtWFSDTCollaborator for Collaborators. These fields stay
      /// null until they are read, assigned or filled by readxml.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      protected IGxCollection gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsids=null ;
      [ObjectCollection(ItemType=typeof( string ))]
      protected IGxCollection gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Participantsnames=null ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTCollaborator ))]
      protected IGxCollection gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators=null ;
      /// <summary>
      /// Assignment stays null until its getter, readxml or FromXml creates one, and writexml and
      /// ToJSON skip it while it is null.
      /// </summary>
      protected SdtWFSDTAssignment gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Assignment=null ;

      /// <summary>
      /// Empty subclass named by the second XmlArrayItem on the Collaborators array view. It gives
      /// XmlSerializer a distinct type for WFSDTCollaborator elements and adds no members.
      /// </summary>
      public class gxTv_SdtWFSDTWorkitems_WFSDTWorkitem_Collaborators_SdtWFSDTCollaborator_80compatibility : SdtWFSDTCollaborator
      {
      }

   }

}
