/*
 * Holds one workflow task record as string, short and int fields, and converts it to and from XML
 * and JSON. There are two XML paths. ToXml and FromXml use the .NET XmlSerializer, which reaches
 * the fields through the attributed gxTpr_ properties. readxml and writexml walk a GeneXus XML
 * reader or writer one element at a time, using the same element names. ToJSON sends every field
 * to AddObjectProperty under those names as well, so all three formats share one naming. readxml
 * keeps its progress in the instance fields readOk, nOutParmCount and sTagName rather than in
 * locals.
 */
using System;
using System.Collections;
using System.IO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.ServiceModel;
using GeneXus.Programs;
namespace GXflow.Programs
{
	/// <summary>
	/// The root and type name "WFSDTTasks.WFSDTTask" in namespace "GXflow" match the default
	/// element name that writexml uses and the namespace that FromXml hands to its serializer. A
	/// rename must be made in all three places to keep the formats aligned.
	/// </summary>
	[XmlRoot(ElementName="WFSDTTasks.WFSDTTask")]
	[XmlType(TypeName="WFSDTTasks.WFSDTTask" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
	public class SdtWFSDTTasks_WFSDTTask : GxUserType
	{
		/// <summary>
		/// XmlSerializer requires a public parameterless constructor. Only the fourteen string
		/// fields are set here, so RTrim in writexml and the serializer never meet a null string.
		/// The short and int fields keep their default of 0, and sTagName is left unset.
		/// </summary>
		public SdtWFSDTTasks_WFSDTTask( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTTasks_WFSDTTask_Name = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Description = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionname = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitiondescription = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Consultapp = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Previewapp = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Taskcls = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Type = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Application = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Projectname = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtype = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Timertype = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Guid = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Gatewaytype = "";

		}

		/// <summary>
		/// Keeps the context for readxml's error path, which appends to context.sSOAPErrMsg.
		/// initialize then sets the same empty-string defaults as the parameterless constructor and
		/// also clears sTagName.
		/// </summary>
		public SdtWFSDTTasks_WFSDTTask(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// A static table shared by every instance and created lazily in JsonMap. Because it is
		/// private, only this class could add entries, and this class never does.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks up a JSON name mapping for value in the shared table. It creates the table on
		/// first call if it does not exist yet.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// A Hashtable indexer returns null for a missing key, and the table stays empty. So
			// every lookup returns null, for example JsonMap("Name") gives null.
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes the whole object with the .NET XmlSerializer into an in-memory stream and
		/// returns the text. includeHeader decides whether the XML declaration is written. Element
		/// names come from the XmlElement attributes on the properties, not from the readxml and
		/// writexml code.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string xml;
			// sNameSpace becomes the default namespace for elements that carry no namespace of
			// their own.
			XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// When includeHeader is false the declaration is left out, so the result can be
			// embedded inside another XML document.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Binding sNameSpace to the empty prefix keeps element names unprefixed. Passing an
			// explicit namespace set also stops XmlSerializer from adding its default xsi and xsd
			// declarations.
			ns.Add(string.Empty, sNameSpace);
			s.Serialize(xmlWriter, this, ns);
			// The writer leaves the stream position at its end. Without rewinding to the start,
			// ReadToEnd would return an empty string.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			xml = sr.ReadToEnd();
			stream.Close();
			return xml;
		}

		/// <summary>
		/// Parses s with XmlSerializer into a temporary instance, then copies every field into this
		/// object. References that callers already hold therefore see the new values. s must not be
		/// null, because Trim is called on it first.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input returns at once and leaves every current field value
			// unchanged.
			if ( s.Trim().Length == 0)
			{
				return;
			}
			SdtWFSDTTasks_WFSDTTask deserialized;
			// The namespace is fixed to "GXflow" here to match the XmlType attribute. Input whose
			// elements use another namespace would not bind to the properties.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader stringReader = new StringReader(s);
			deserialized = (SdtWFSDTTasks_WFSDTTask)serializer.Deserialize(stringReader);
			stringReader.Close();
			// The copy goes field by field through the property setters, in the order the
			// properties are declared. Any property added later must also be added to this list,
			// or FromXml will silently keep its old value.
			SdtWFSDTTasks_WFSDTTask obj = this;
			obj.gxTpr_Processdefinitionid = deserialized.gxTpr_Processdefinitionid;
			obj.gxTpr_Id = deserialized.gxTpr_Id;
			obj.gxTpr_Name = deserialized.gxTpr_Name;
			obj.gxTpr_Description = deserialized.gxTpr_Description;
			obj.gxTpr_Processdefinitionname = deserialized.gxTpr_Processdefinitionname;
			obj.gxTpr_Processdefinitiondescription = deserialized.gxTpr_Processdefinitiondescription;
			obj.gxTpr_Automaticexecute = deserialized.gxTpr_Automaticexecute;
			obj.gxTpr_Automaticnext = deserialized.gxTpr_Automaticnext;
			obj.gxTpr_Disablenext = deserialized.gxTpr_Disablenext;
			obj.gxTpr_Consult = deserialized.gxTpr_Consult;
			obj.gxTpr_Consultapp = deserialized.gxTpr_Consultapp;
			obj.gxTpr_Preview = deserialized.gxTpr_Preview;
			obj.gxTpr_Previewapp = deserialized.gxTpr_Previewapp;
			obj.gxTpr_Taskcls = deserialized.gxTpr_Taskcls;
			obj.gxTpr_Cls = deserialized.gxTpr_Cls;
			obj.gxTpr_Type = deserialized.gxTpr_Type;
			obj.gxTpr_Initial = deserialized.gxTpr_Initial;
			obj.gxTpr_Final = deserialized.gxTpr_Final;
			obj.gxTpr_Subprocess = deserialized.gxTpr_Subprocess;
			obj.gxTpr_Application = deserialized.gxTpr_Application;
			obj.gxTpr_Projectname = deserialized.gxTpr_Projectname;
			obj.gxTpr_Candelegate = deserialized.gxTpr_Candelegate;
			obj.gxTpr_Cancollaborate = deserialized.gxTpr_Cancollaborate;
			obj.gxTpr_Workwithdocuments = deserialized.gxTpr_Workwithdocuments;
			obj.gxTpr_Adhoc = deserialized.gxTpr_Adhoc;
			obj.gxTpr_Selectableforadhoc = deserialized.gxTpr_Selectableforadhoc;
			obj.gxTpr_Businesseventtype = deserialized.gxTpr_Businesseventtype;
			obj.gxTpr_Businesseventtarget = deserialized.gxTpr_Businesseventtarget;
			obj.gxTpr_Timertype = deserialized.gxTpr_Timertype;
			obj.gxTpr_Interrupts = deserialized.gxTpr_Interrupts;
			obj.gxTpr_Guid = deserialized.gxTpr_Guid;
			obj.gxTpr_Gatewaytype = deserialized.gxTpr_Gatewaytype;
		}

		/// <summary>
		/// Reads child elements from oReader into the fields. It returns a positive status on
		/// success and a negative count when an element is not recognised. It starts on the element
		/// named by the reader's current name and stops at that element's closing tag.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			// The starting value is 1, so when the element is simple (IsSimple not 0) nothing is
			// read and the method reports success.
			short GXSoapError = 1;
			// The opening element's name is stored so the loop can recognise the matching end tag
			// later.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				// Moves past the opening tag to the first child. The returned status feeds the
				// loop test.
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop continues while the reader is not yet on an end node with the stored
				// tag name and the last Read returned a positive status. NodeType 1 is treated as
				// an opening node, so a child that happens to share the parent's name does not end
				// the loop.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// readOk records whether any of the checks below matched in this pass. Each
					// pass starts it at 0.
					readOk = 0;
					// The checks are separate if statements, not an else chain. One pass can
					// therefore consume several consecutive elements, as long as they appear in
					// this declared order. For example, if ProcessDefinitionId is followed by Id,
					// both are read in one pass. If Id comes first, the ProcessDefinitionId check
					// fails, Id matches, and the loop continues with a new pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "ProcessDefinitionId") )
					{
						// The element text is parsed with NumberUtil.Val, passing "." as the
						// separator argument, and the result is cast to int for this field.
						gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionid = (int)(NumberUtil.Val( oReader.Value, "."));
						// readOk is set according to the status of the previous Read, the one that
						// brought the reader onto this element.
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						// Advances past the consumed value. The new status is checked both by the
						// next if and by the loop condition.
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						// Id is stored as a short, while ProcessDefinitionId and Subprocess are
						// stored as int.
						gxTv_SdtWFSDTTasks_WFSDTTask_Id = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						// String fields take the element text exactly as the reader supplies it.
						// Trimming happens only on the write side.
						gxTv_SdtWFSDTTasks_WFSDTTask_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Description = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ProcessDefinitionName") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ProcessDefinitionDescription") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitiondescription = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AutomaticExecute") )
					{
						// This field and the other short fields written with width 1 in writexml
						// are parsed the same way as Id.
						gxTv_SdtWFSDTTasks_WFSDTTask_Automaticexecute = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AutomaticNext") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Automaticnext = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DisableNext") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Disablenext = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Consult") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Consult = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ConsultApp") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Consultapp = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Preview") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Preview = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "PreviewApp") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Previewapp = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "TaskCls") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Taskcls = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Cls") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Cls = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Type = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initial") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Initial = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Final") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Final = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Subprocess") )
					{
						// Subprocess is the second int field. writexml writes it with width 6,
						// like ProcessDefinitionId.
						gxTv_SdtWFSDTTasks_WFSDTTask_Subprocess = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Application") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Application = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ProjectName") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Projectname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CanDelegate") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Candelegate = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CanCollaborate") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Cancollaborate = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WorkWithDocuments") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Workwithdocuments = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Adhoc") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Adhoc = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SelectableForAdhoc") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Selectableforadhoc = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "BusinessEventType") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "BusinessEventTarget") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtarget = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "TimerType") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Timertype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Interrupts") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Interrupts = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// The element name is all capitals ("GUID"), even though the field and
					// property are named Guid. The same spelling is used in writexml and ToJSON.
					if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Guid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GatewayType") )
					{
						gxTv_SdtWFSDTTasks_WFSDTTask_Gatewaytype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes. The count is used only to build the negative error
					// status below.
					nOutParmCount = (short)(nOutParmCount + 1);
					// If no check matched in this pass, the reader is on an element the class does
					// not know. The error text records the start tag name and the raw XML at that
					// point.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( );
						// A negative status ends the loop. For example, an unknown element met on
						// the third pass returns -3. Fields already read before that point keep
						// their new values.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			// Returns 1 for a simple element, the last Read status after a complete read, or the
			// negative pass count after an unknown element.
			return GXSoapError ;
		}

		/// <summary>
		/// Writes with sIncludeState set to true by delegating to the four-argument overload.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the object as one element containing a child element for each field. The children
		/// follow the same order and names that readxml checks.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank or space-only name falls back to the type name "WFSDTTasks.WFSDTTask".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTTasks.WFSDTTask";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" suppresses the
			// xmlns attribute on the outer element. Any other namespace is written there as given.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// Removes the 10-character marker and keeps the rest. For example,
				// "[*:nosend]GXflow" becomes "GXflow", which also means no child element will get
				// its own xmlns.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str renders the number with length 6 and 0 decimals, and Trim strips any padding Str
			// adds around the digits.
			oWriter.WriteElement("ProcessDefinitionId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionid), 6, 0)));
			// After each child, an xmlns="GXflow" attribute is written whenever the working
			// namespace is not exactly "GXflow". This keeps the children in GXflow even when the
			// outer element uses some other namespace.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Id is rendered with length 4. BusinessEventTarget uses the same length further down.
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Id), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// String fields lose trailing spaces through RTrim, so "Task A  " is written as "Task
			// A". Leading spaces are kept.
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Description));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("ProcessDefinitionName", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("ProcessDefinitionDescription", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitiondescription));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The short fields written with length 1 from here on use the same Str and Trim path,
			// only with a width of 1.
			oWriter.WriteElement("AutomaticExecute", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Automaticexecute), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("AutomaticNext", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Automaticnext), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DisableNext", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Disablenext), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Consult", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Consult), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("ConsultApp", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Consultapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Preview", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Preview), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("PreviewApp", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Previewapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("TaskCls", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Taskcls));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Cls", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Cls), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Type));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Initial", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Initial), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Final", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Final), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Subprocess is rendered with length 6, the same as ProcessDefinitionId.
			oWriter.WriteElement("Subprocess", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Subprocess), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Application", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Application));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("ProjectName", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Projectname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CanDelegate", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Candelegate), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CanCollaborate", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Cancollaborate), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WorkWithDocuments", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Workwithdocuments), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Adhoc", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Adhoc), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("SelectableForAdhoc", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Selectableforadhoc), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("BusinessEventType", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// BusinessEventTarget is the one short field other than Id that is rendered with
			// length 4.
			oWriter.WriteElement("BusinessEventTarget", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtarget), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("TimerType", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Timertype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Interrupts", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTTasks_WFSDTTask_Interrupts), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Guid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("GatewayType", StringUtil.RTrim( gxTv_SdtWFSDTTasks_WFSDTTask_Gatewaytype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Closes the outer element opened with sName. Every child above was written as a
			// complete element, so only this one end tag is needed.
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Delegates to ToJSON(true).
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Adds each field to the JSON object under the same names used as XML element names, in
		/// the same order. Strings go in without the RTrim step that writexml applies.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// The same literal false is passed as the third argument for every field.
			AddObjectProperty("ProcessDefinitionId", gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionid, false);
			AddObjectProperty("Id", gxTv_SdtWFSDTTasks_WFSDTTask_Id, false);
			AddObjectProperty("Name", gxTv_SdtWFSDTTasks_WFSDTTask_Name, false);
			AddObjectProperty("Description", gxTv_SdtWFSDTTasks_WFSDTTask_Description, false);
			AddObjectProperty("ProcessDefinitionName", gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionname, false);
			AddObjectProperty("ProcessDefinitionDescription", gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitiondescription, false);
			AddObjectProperty("AutomaticExecute", gxTv_SdtWFSDTTasks_WFSDTTask_Automaticexecute, false);
			AddObjectProperty("AutomaticNext", gxTv_SdtWFSDTTasks_WFSDTTask_Automaticnext, false);
			AddObjectProperty("DisableNext", gxTv_SdtWFSDTTasks_WFSDTTask_Disablenext, false);
			AddObjectProperty("Consult", gxTv_SdtWFSDTTasks_WFSDTTask_Consult, false);
			AddObjectProperty("ConsultApp", gxTv_SdtWFSDTTasks_WFSDTTask_Consultapp, false);
			AddObjectProperty("Preview", gxTv_SdtWFSDTTasks_WFSDTTask_Preview, false);
			AddObjectProperty("PreviewApp", gxTv_SdtWFSDTTasks_WFSDTTask_Previewapp, false);
			AddObjectProperty("TaskCls", gxTv_SdtWFSDTTasks_WFSDTTask_Taskcls, false);
			AddObjectProperty("Cls", gxTv_SdtWFSDTTasks_WFSDTTask_Cls, false);
			AddObjectProperty("Type", gxTv_SdtWFSDTTasks_WFSDTTask_Type, false);
			AddObjectProperty("Initial", gxTv_SdtWFSDTTasks_WFSDTTask_Initial, false);
			AddObjectProperty("Final", gxTv_SdtWFSDTTasks_WFSDTTask_Final, false);
			AddObjectProperty("Subprocess", gxTv_SdtWFSDTTasks_WFSDTTask_Subprocess, false);
			AddObjectProperty("Application", gxTv_SdtWFSDTTasks_WFSDTTask_Application, false);
			AddObjectProperty("ProjectName", gxTv_SdtWFSDTTasks_WFSDTTask_Projectname, false);
			AddObjectProperty("CanDelegate", gxTv_SdtWFSDTTasks_WFSDTTask_Candelegate, false);
			AddObjectProperty("CanCollaborate", gxTv_SdtWFSDTTasks_WFSDTTask_Cancollaborate, false);
			AddObjectProperty("WorkWithDocuments", gxTv_SdtWFSDTTasks_WFSDTTask_Workwithdocuments, false);
			AddObjectProperty("Adhoc", gxTv_SdtWFSDTTasks_WFSDTTask_Adhoc, false);
			AddObjectProperty("SelectableForAdhoc", gxTv_SdtWFSDTTasks_WFSDTTask_Selectableforadhoc, false);
			AddObjectProperty("BusinessEventType", gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtype, false);
			AddObjectProperty("BusinessEventTarget", gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtarget, false);
			AddObjectProperty("TimerType", gxTv_SdtWFSDTTasks_WFSDTTask_Timertype, false);
			AddObjectProperty("Interrupts", gxTv_SdtWFSDTTasks_WFSDTTask_Interrupts, false);
			AddObjectProperty("GUID", gxTv_SdtWFSDTTasks_WFSDTTask_Guid, false);
			AddObjectProperty("GatewayType", gxTv_SdtWFSDTTasks_WFSDTTask_Gatewaytype, false);
		}

		/// <summary>
		/// Each gxTpr_ property reads and writes its gxTv_ field directly, with no checks. The
		/// XmlElement and SoapElement names match the element names in readxml and writexml, so
		/// XmlSerializer and the hand-written paths produce the same tags.
		/// </summary>
		[ XmlElement(ElementName="ProcessDefinitionId")]
		[ SoapElement(ElementName="ProcessDefinitionId" )]
		public int gxTpr_Processdefinitionid
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionid ;
			}

			set {
				// value already has the field's type, so the cast does not change it. Setters
				// below follow the same pattern.
				gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionid = (int)(value);
			}
		}

		[ XmlElement(ElementName="Id")]
		[ SoapElement(ElementName="Id" )]
		public short gxTpr_Id
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Id ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Id = (short)(value);
			}
		}

		[ XmlElement(ElementName="Name")]
		[ SoapElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Name ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Name = (string)(value);
			}
		}

		[ XmlElement(ElementName="Description")]
		[ SoapElement(ElementName="Description" )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Description ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Description = (string)(value);
			}
		}

		[ XmlElement(ElementName="ProcessDefinitionName")]
		[ SoapElement(ElementName="ProcessDefinitionName" )]
		public string gxTpr_Processdefinitionname
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionname ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionname = (string)(value);
			}
		}

		[ XmlElement(ElementName="ProcessDefinitionDescription")]
		[ SoapElement(ElementName="ProcessDefinitionDescription" )]
		public string gxTpr_Processdefinitiondescription
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitiondescription ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitiondescription = (string)(value);
			}
		}

		[ XmlElement(ElementName="AutomaticExecute")]
		[ SoapElement(ElementName="AutomaticExecute" )]
		public short gxTpr_Automaticexecute
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Automaticexecute ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Automaticexecute = (short)(value);
			}
		}

		[ XmlElement(ElementName="AutomaticNext")]
		[ SoapElement(ElementName="AutomaticNext" )]
		public short gxTpr_Automaticnext
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Automaticnext ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Automaticnext = (short)(value);
			}
		}

		[ XmlElement(ElementName="DisableNext")]
		[ SoapElement(ElementName="DisableNext" )]
		public short gxTpr_Disablenext
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Disablenext ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Disablenext = (short)(value);
			}
		}

		[ XmlElement(ElementName="Consult")]
		[ SoapElement(ElementName="Consult" )]
		public short gxTpr_Consult
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Consult ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Consult = (short)(value);
			}
		}

		[ XmlElement(ElementName="ConsultApp")]
		[ SoapElement(ElementName="ConsultApp" )]
		public string gxTpr_Consultapp
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Consultapp ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Consultapp = (string)(value);
			}
		}

		[ XmlElement(ElementName="Preview")]
		[ SoapElement(ElementName="Preview" )]
		public short gxTpr_Preview
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Preview ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Preview = (short)(value);
			}
		}

		[ XmlElement(ElementName="PreviewApp")]
		[ SoapElement(ElementName="PreviewApp" )]
		public string gxTpr_Previewapp
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Previewapp ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Previewapp = (string)(value);
			}
		}

		[ XmlElement(ElementName="TaskCls")]
		[ SoapElement(ElementName="TaskCls" )]
		public string gxTpr_Taskcls
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Taskcls ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Taskcls = (string)(value);
			}
		}

		[ XmlElement(ElementName="Cls")]
		[ SoapElement(ElementName="Cls" )]
		public short gxTpr_Cls
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Cls ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Cls = (short)(value);
			}
		}

		[ XmlElement(ElementName="Type")]
		[ SoapElement(ElementName="Type" )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Type ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Type = (string)(value);
			}
		}

		[ XmlElement(ElementName="Initial")]
		[ SoapElement(ElementName="Initial" )]
		public short gxTpr_Initial
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Initial ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Initial = (short)(value);
			}
		}

		[ XmlElement(ElementName="Final")]
		[ SoapElement(ElementName="Final" )]
		public short gxTpr_Final
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Final ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Final = (short)(value);
			}
		}

		[ XmlElement(ElementName="Subprocess")]
		[ SoapElement(ElementName="Subprocess" )]
		public int gxTpr_Subprocess
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Subprocess ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Subprocess = (int)(value);
			}
		}

		[ XmlElement(ElementName="Application")]
		[ SoapElement(ElementName="Application" )]
		public string gxTpr_Application
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Application ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Application = (string)(value);
			}
		}

		[ XmlElement(ElementName="ProjectName")]
		[ SoapElement(ElementName="ProjectName" )]
		public string gxTpr_Projectname
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Projectname ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Projectname = (string)(value);
			}
		}

		[ XmlElement(ElementName="CanDelegate")]
		[ SoapElement(ElementName="CanDelegate" )]
		public short gxTpr_Candelegate
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Candelegate ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Candelegate = (short)(value);
			}
		}

		[ XmlElement(ElementName="CanCollaborate")]
		[ SoapElement(ElementName="CanCollaborate" )]
		public short gxTpr_Cancollaborate
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Cancollaborate ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Cancollaborate = (short)(value);
			}
		}

		[ XmlElement(ElementName="WorkWithDocuments")]
		[ SoapElement(ElementName="WorkWithDocuments" )]
		public short gxTpr_Workwithdocuments
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Workwithdocuments ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Workwithdocuments = (short)(value);
			}
		}

		[ XmlElement(ElementName="Adhoc")]
		[ SoapElement(ElementName="Adhoc" )]
		public short gxTpr_Adhoc
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Adhoc ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Adhoc = (short)(value);
			}
		}

		[ XmlElement(ElementName="SelectableForAdhoc")]
		[ SoapElement(ElementName="SelectableForAdhoc" )]
		public short gxTpr_Selectableforadhoc
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Selectableforadhoc ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Selectableforadhoc = (short)(value);
			}
		}

		[ XmlElement(ElementName="BusinessEventType")]
		[ SoapElement(ElementName="BusinessEventType" )]
		public string gxTpr_Businesseventtype
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtype ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtype = (string)(value);
			}
		}

		[ XmlElement(ElementName="BusinessEventTarget")]
		[ SoapElement(ElementName="BusinessEventTarget" )]
		public short gxTpr_Businesseventtarget
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtarget ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtarget = (short)(value);
			}
		}

		[ XmlElement(ElementName="TimerType")]
		[ SoapElement(ElementName="TimerType" )]
		public string gxTpr_Timertype
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Timertype ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Timertype = (string)(value);
			}
		}

		[ XmlElement(ElementName="Interrupts")]
		[ SoapElement(ElementName="Interrupts" )]
		public short gxTpr_Interrupts
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Interrupts ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Interrupts = (short)(value);
			}
		}

		[ XmlElement(ElementName="GUID")]
		[ SoapElement(ElementName="GUID" )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Guid ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Guid = (string)(value);
			}
		}

		[ XmlElement(ElementName="GatewayType")]
		[ SoapElement(ElementName="GatewayType" )]
		public string gxTpr_Gatewaytype
		{
			get {
				return gxTv_SdtWFSDTTasks_WFSDTTask_Gatewaytype ;
			}

			set {
				gxTv_SdtWFSDTTasks_WFSDTTask_Gatewaytype = (string)(value);
			}
		}

		/// <summary>
		/// Called by the context constructor. It sets every string field to "" and clears sTagName.
		/// Numeric fields are not touched and keep whatever value they already hold.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTTasks_WFSDTTask_Name = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Description = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionname = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitiondescription = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Consultapp = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Previewapp = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Taskcls = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Type = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Application = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Projectname = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtype = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Timertype = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Guid = "";

			gxTv_SdtWFSDTTasks_WFSDTTask_Gatewaytype = "";

			// sTagName is cleared here but not by the parameterless constructor. readxml sets it
			// again on every call anyway.
			sTagName = "";

		}


		 
		/// <summary>
		/// Short fields hold Id, BusinessEventTarget and the values written with width 1 in
		/// writexml.
		/// </summary>
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Id;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Automaticexecute;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Automaticnext;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Disablenext;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Consult;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Preview;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Cls;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Initial;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Final;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Candelegate;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Cancollaborate;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Workwithdocuments;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Adhoc;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Selectableforadhoc;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtarget;
		protected short gxTv_SdtWFSDTTasks_WFSDTTask_Interrupts;
		/// <summary>
		/// Per-pass match flag used by readxml. It is meaningful only during a call.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Pass counter for readxml. Its negation becomes the error status returned when an element
		/// is not recognised.
		/// </summary>
		protected short nOutParmCount;
		/// <summary>
		/// The two int fields, ProcessDefinitionId and Subprocess, both rendered with length 6 in
		/// writexml.
		/// </summary>
		protected int gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionid;
		protected int gxTv_SdtWFSDTTasks_WFSDTTask_Subprocess;
		/// <summary>
		/// String fields start as "" through either constructor, and are trimmed on the right only
		/// when written to XML.
		/// </summary>
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Name;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Description;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitionname;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Processdefinitiondescription;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Consultapp;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Previewapp;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Taskcls;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Type;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Application;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Projectname;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Businesseventtype;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Timertype;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Guid;
		protected string gxTv_SdtWFSDTTasks_WFSDTTask_Gatewaytype;
		/// <summary>
		/// Name of the element readxml started on. The loop compares against it to detect the
		/// matching end tag.
		/// </summary>
		protected string sTagName;
	}
}
