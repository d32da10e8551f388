/*
 * Holds one record with a long id, a form id and version, a form name, a timestamp, a signer name
 * and a signed PDF file, and moves it between XML, JSON and a transaction object. Each stored
 * value has a twin field with a _Z suffix, and a Mode string and Initialized number travel as
 * extra state. The context constructor calls initialize, which creates a transaction object and
 * links it to this instance. Load and GetMessages call getTransaction, so they need that
 * constructor to have run first. Two XML paths exist: ToXml and FromXml go through XmlSerializer
 * and the property attributes, while readxml and writexml walk elements by hand through the
 * GeneXus reader and writer. Setting the id to a new value resets Mode to "INS" and clears every
 * _Z field.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using System.IO;
using System.Xml;

namespace GXflow.Programs
{
	/// <summary>
	/// The XmlType, XmlRoot and XmlSerializerFormat attributes set the element name and the
	/// "GXflow" namespace that ToXml and FromXml use with XmlSerializer.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="DFFormInst", Namespace="GXflow")]
	[XmlSerializerFormat]
	[XmlRoot(ElementName="DFFormInst")]
	public class SdtDFFormInst : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Shared by all instances and created lazily by JsonMap; nothing in this class ever adds
		/// an entry to it.
		/// </summary>
		private static Hashtable mapper;
		private short gxTv_SdtDFFormInst_Initialized ;
		/// <summary>
		/// Name null flag: the name's SetNull sets it to 1, and the name's property setter sets it
		/// back to 0.
		/// </summary>
		private short gxTv_SdtDFFormInst_Dfforminstformname_N ;
		/// <summary>
		/// Scratch values for readxml: readOk records whether the current pass matched any element,
		/// and nOutParmCount counts the passes made.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private int gxTv_SdtDFFormInst_Dfforminstformid ;
		private int gxTv_SdtDFFormInst_Dfforminstformver ;
		/// <summary>
		/// The _Z fields form a second set of values that is serialized only with state; the id
		/// setter clears them all when the id changes.
		/// </summary>
		private int gxTv_SdtDFFormInst_Dfforminstformid_Z ;
		private int gxTv_SdtDFFormInst_Dfforminstformver_Z ;
		private long gxTv_SdtDFFormInst_Dfforminstid ;
		private long gxTv_SdtDFFormInst_Dfforminstid_Z ;
		private string gxTv_SdtDFFormInst_Dfforminstformname ;
		private string gxTv_SdtDFFormInst_Mode ;
		private string gxTv_SdtDFFormInst_Dfforminstformname_Z ;
		/// <summary>
		/// Name of the element readxml started on, used to find its closing tag and in error
		/// messages.
		/// </summary>
		private string sTagName ;
		/// <summary>
		/// Scratch strings for building padded date text; writexml and ToJSON share them and
		/// overwrite them on each call.
		/// </summary>
		private string sDateCnv ;
		private string sNumToPad ;
		private DateTime gxTv_SdtDFFormInst_Dfforminstdt ;
		private DateTime gxTv_SdtDFFormInst_Dfforminstdt_Z ;
		/// <summary>
		/// Holds the timestamp that ToJSON is formatting at the moment, first the main value and
		/// then the _Z value.
		/// </summary>
		private DateTime datetime_STZ ;
		private string gxTv_SdtDFFormInst_Dfforminstsignedby ;
		private string gxTv_SdtDFFormInst_Dfforminstsignedby_Z ;
		private string gxTv_SdtDFFormInst_Dfforminstsignedpdf ;

		/// <summary>
		/// Set by the context constructor before it calls initialize, which passes it to
		/// ClassLoader to find the transaction class.
		/// </summary>
		private Assembly constructorCallingAssembly ;
		/// <summary>
		/// XmlSerializer builds instances through this constructor. It sets the default strings and
		/// dates but leaves the context, the calling assembly and the transaction unset.
		/// </summary>
		public SdtDFFormInst(  )
		{
			/* Constructor for serialization */
			gxTv_SdtDFFormInst_Dfforminstformname = "";
			gxTv_SdtDFFormInst_Dfforminstdt = (DateTime)(System.DateTime.MinValue);
			gxTv_SdtDFFormInst_Dfforminstsignedby = "";
			gxTv_SdtDFFormInst_Dfforminstsignedpdf = "";
			gxTv_SdtDFFormInst_Mode = "";
			gxTv_SdtDFFormInst_Dfforminstformname_Z = "";
			gxTv_SdtDFFormInst_Dfforminstdt_Z = (DateTime)(System.DateTime.MinValue);
			gxTv_SdtDFFormInst_Dfforminstsignedby_Z = "";
		}

		/// <summary>
		/// Stores the context and calling assembly before calling initialize. Both values are
		/// needed there to create and link the transaction object.
		/// </summary>
		public SdtDFFormInst(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

	  	/// <summary>
	  	/// Looks the key up in the shared table. The table is never filled, so the Hashtable
	  	/// indexer returns null for every key.
	  	/// </summary>
	  	public override String JsonMap(String value)
	  	{
	  		if (mapper == null)
	  		{
	  			mapper = new Hashtable();
	  		}
	  		return (String)mapper[value];
	  	}

		/// <summary>
		/// Asks the transaction object to load the record by its key. The key array has a single
		/// long, which matches the one key column listed by GetBCKey.
		/// </summary>
		public  void Load( long AV126DFFormInstId )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(long)AV126DFFormInstId});
			return  ;
		}

		/// <summary>
		/// Lists one key column, DFFormInstId, with type long; Load builds its key array in the
		/// same shape.
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][])(new Object[][]{new Object[]{"DFFormInstId", typeof(long)}}) ;
		}

	   /// <summary>
	   /// Copies the transaction's messages into a new collection of SdtMessages_Message items with
	   /// the same id, text and type. If the list is empty, an empty collection is returned.
	   /// </summary>
	   public override IGxCollection GetMessages( )
	   {
		   short itemNumber = (short)(1) ;
		   GxObjectCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs") ;
		   SdtMessages_Message m1 ;
		   IGxSilentTrn obj;
		   obj = getTransaction();
		   msglist msgList = obj.GetMessages();
		   // Items in msglist are numbered from 1, so the loop runs from 1 through ItemCount;
		   // three messages produce items 1, 2 and 3.
		   while (itemNumber <= msgList.ItemCount )
		   {
		         m1 =new SdtMessages_Message(context);
				 m1.gxTpr_Id = msgList.getItemValue(itemNumber);
				 m1.gxTpr_Description = msgList.getItemText(itemNumber);
				 m1.gxTpr_Type = msgList.getItemType(itemNumber);
				 msgs.Add(m1, 0);
				 itemNumber = (short)(itemNumber+1);
		   }
		   return msgs;
		}

		/// <summary>
		/// Describes the record as JSON-like text values: the key, whether the key is assigned, and
		/// the allowed insert, update and delete actions.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "DFFormInst");
			metadata.Set("BT", "DFFormInst");
			metadata.Set("PK", "[ \"DFFormInstId\" ]");
			metadata.Set("PKAssigned", "[ \"DFFormInstId\" ]");
			// Maps the two local columns to the referenced table's key: DFFormInstFormId goes to
			// DFFormId and DFFormInstFormVer goes to DFFormVer.
			metadata.Set("FKList", "[ { \"FK\":[ \"DFFormId\",\"DFFormVer\" ],\"FKMap\":[ \"DFFormInstFormId-DFFormId\",\"DFFormInstFormVer-DFFormVer\" ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Serializes the whole object with XmlSerializer into a memory stream, then reads the
		/// stream back as a string.
		/// </summary>
		public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
		{
			string sXml;
			XmlSerializer xmlSerializer;
			// Without state, overrides mark Mode, Initialized, every _Z property and the _N flag
			// as XmlIgnore, so only the record's own values are written.
			if (! includeState)
			{
				/* Custom serialization code */
				XmlAttributeOverrides xmlAttrOverrides = new XmlAttributeOverrides();
				XmlAttributes xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true ;
				xmlAttrOverrides.Add(this.GetType(),"gxTpr_Mode", xmlAttrAttributes);
				xmlAttrOverrides.Add(this.GetType(),"gxTpr_Initialized", xmlAttrAttributes);
				xmlAttrOverrides.Add(this.GetType(),"gxTpr_Dfforminstid_Z", xmlAttrAttributes);
				xmlAttrOverrides.Add(this.GetType(),"gxTpr_Dfforminstformid_Z", xmlAttrAttributes);
				xmlAttrOverrides.Add(this.GetType(),"gxTpr_Dfforminstformver_Z", xmlAttrAttributes);
				xmlAttrOverrides.Add(this.GetType(),"gxTpr_Dfforminstformname_Z", xmlAttrAttributes);
				// The _Z timestamp is serialized through its string-typed Nullable property, so
				// that is the property ignored here.
				xmlAttrOverrides.Add(this.GetType(),"gxTpr_Dfforminstdt_Z_Nullable", xmlAttrAttributes);
				xmlAttrOverrides.Add(this.GetType(),"gxTpr_Dfforminstsignedby_Z", xmlAttrAttributes);
				xmlAttrOverrides.Add(this.GetType(),"gxTpr_Dfforminstformname_N", xmlAttrAttributes);
				xmlSerializer = new XmlSerializer(this.GetType(), xmlAttrOverrides, new Type[]{}, null, sNameSpace);
			}
			else
			{
				xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			System.Xml.XmlWriter xmlWriter;
			XmlWriterSettings settings = new XmlWriterSettings();
			// The XML declaration is left out unless includeHeader is true.
			settings.OmitXmlDeclaration = !includeHeader;
			xmlWriter = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Maps the empty prefix to the caller's namespace, so elements carry no prefix.
			ns.Add(string.Empty, sNameSpace);
			xmlSerializer.Serialize(xmlWriter, this, ns);
			// The stream is rewound to its start so the reader gets everything the serializer
			// wrote.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			sXml = streamReader.ReadToEnd();
			stream.Close();
			return sXml;
		}

		/// <summary>
		/// Deserializes into a new temporary instance, then copies each property onto this one
		/// through the public setters.
		/// </summary>
		public override void FromXml( string s ,  string name )
		{
			// Blank or whitespace-only input returns at once and leaves the object unchanged.
			if (StringUtil.Trim(s).Length == 0)
				return;
			StringReader reader = new StringReader(s);
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "GXflow");
			// The namespace is fixed to "GXflow" here, whatever namespace ToXml was given.
			SdtDFFormInst deserialized = (SdtDFFormInst) xmlSerializer.Deserialize(reader);
			reader.Close();
			// The id goes first because its setter, on a change, sets Mode to "INS" and clears the
			// _Z values. Copying Mode and the _Z values afterwards brings back the deserialized
			// ones.
			this.gxTpr_Dfforminstid = deserialized.gxTpr_Dfforminstid;
			this.gxTpr_Dfforminstformid = deserialized.gxTpr_Dfforminstformid;
			this.gxTpr_Dfforminstformver = deserialized.gxTpr_Dfforminstformver;
			this.gxTpr_Dfforminstformname = deserialized.gxTpr_Dfforminstformname;
			this.gxTpr_Dfforminstdt = deserialized.gxTpr_Dfforminstdt;
			this.gxTpr_Dfforminstsignedby = deserialized.gxTpr_Dfforminstsignedby;
			this.gxTpr_Dfforminstsignedpdf = deserialized.gxTpr_Dfforminstsignedpdf;
			// Mode and Initialized are copied as read. If the XML came from ToXml without state,
			// they hold the temporary instance's defaults.
			this.gxTpr_Mode = deserialized.gxTpr_Mode;
			this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
			this.gxTpr_Dfforminstid_Z = deserialized.gxTpr_Dfforminstid_Z;
			this.gxTpr_Dfforminstformid_Z = deserialized.gxTpr_Dfforminstformid_Z;
			this.gxTpr_Dfforminstformver_Z = deserialized.gxTpr_Dfforminstformver_Z;
			this.gxTpr_Dfforminstformname_Z = deserialized.gxTpr_Dfforminstformname_Z;
			this.gxTpr_Dfforminstdt_Z = deserialized.gxTpr_Dfforminstdt_Z;
			this.gxTpr_Dfforminstsignedby_Z = deserialized.gxTpr_Dfforminstsignedby_Z;
			// This comes last because the form name setter above reset the flag to 0; copying it
			// here restores the value that was read.
			this.gxTpr_Dfforminstformname_N = deserialized.gxTpr_Dfforminstformname_N;
		}

		/// <summary>
		/// Reads child elements by hand until the reader returns to the closing tag of the element
		/// it started on. Returns a positive reader state on success or a negative number on an
		/// unknown element.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			// If the reader reports the element as simple, the loop is skipped and 1 is returned.
			short StateUnMarshaled = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				// Moves past the opening tag to the first child.
				StateUnMarshaled = (short)(oReader.Read());
				nOutParmCount = (short)(0);
				// Keeps going while the reader is not on the starting element's closing tag and
				// the last read succeeded. The NodeType check stops a nested element with the same
				// name from ending the loop too early.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( StateUnMarshaled > 0 ) )
				{
					readOk = (short)(0);
					// The checks are separate ifs in a fixed order, so one pass can use up several
					// consecutive elements when they arrive in this order. Each match stores the
					// value and advances the reader.
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstId") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstFormId") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstformid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstFormVer") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstformver = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstFormName") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstformname = (string)(oReader.Value);
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstDT") == 0 )
					{
						// Both the all-zero text and an xsi:nil attribute map to
						// DateTime.MinValue, which writexml writes back as xsi:nil.
						if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
						{
							gxTv_SdtDFFormInst_Dfforminstdt = (DateTime)(System.DateTime.MinValue);
						}
						else
						{
							// Takes 1-based substrings of text shaped like YYYY-MM-DDTHH:MM:SS:
							// year at 1 for 4 characters, then month at 6, day at 9, hour at 12,
							// minute at 15 and second at 18, 2 characters each.
							gxTv_SdtDFFormInst_Dfforminstdt = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						}
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstSignedBy") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstsignedby = (string)(oReader.Value);
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstSignedPDF") == 0 )
					{
						// The element holds Base64 text; context.FileFromBase64 turns it into the
						// string kept in the PDF field.
						gxTv_SdtDFFormInst_Dfforminstsignedpdf = (string)(context.FileFromBase64( oReader.Value));
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
					{
						gxTv_SdtDFFormInst_Mode = (string)(oReader.Value);
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
					{
						gxTv_SdtDFFormInst_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstId_Z") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstFormId_Z") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstformid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstFormVer_Z") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstformver_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstFormName_Z") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstformname_Z = (string)(oReader.Value);
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstDT_Z") == 0 )
					{
						if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
						{
							gxTv_SdtDFFormInst_Dfforminstdt_Z = (DateTime)(System.DateTime.MinValue);
						}
						else
						{
							gxTv_SdtDFFormInst_Dfforminstdt_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						}
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstSignedBy_Z") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstsignedby_Z = (string)(oReader.Value);
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "DFFormInstFormName_N") == 0 )
					{
						gxTv_SdtDFFormInst_Dfforminstformname_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( StateUnMarshaled > 0 )
						{
							readOk = (short)(1);
						}
						StateUnMarshaled = (short)(oReader.Read());
					}
					// Counts passes through the loop, not elements; a single pass can read several
					// elements.
					nOutParmCount = (short)(nOutParmCount+1);
					// If a pass matched nothing, the text and raw XML are added to
					// context.sSOAPErrMsg and the state becomes the negative pass count. For
					// example, if the first pass reads every known element and the second finds an
					// unknown one, readxml returns -2.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// A negative value fails the loop condition, so reading stops here.
						StateUnMarshaled = (short)((nOutParmCount*-1));
					}
				}
			}
			return StateUnMarshaled ;
		}

		/// <summary>
		/// Writes with state, that is with Mode, Initialized, the _Z values and the _N flag.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes each element in the same order that readxml checks them, so output from here can
		/// be read back in one pass.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
		{
			// An empty or blank element name becomes "DFFormInst", and an empty or blank namespace
			// becomes "GXflow".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DFFormInst";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character prefix "[*:nosend]" writes no xmlns on
			// the root element. The prefix is then removed before the comparisons that follow.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// For example, "[*:nosend]GXflow" becomes "GXflow", so no child gets an extra
				// xmlns attribute either.
				sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			// Numbers are formatted with no decimals, and the padding from the fixed width is
			// trimmed.
			oWriter.WriteElement("DFFormInstId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFFormInst_Dfforminstid), 10, 0)));
			// After each child element, an xmlns attribute naming GXflow is written if the
			// caller's namespace differs from it.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFFormInstFormId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFFormInst_Dfforminstformid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFFormInstFormVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFFormInst_Dfforminstformver), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFFormInstFormName", StringUtil.RTrim( gxTv_SdtDFFormInst_Dfforminstformname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// DateTime.MinValue means no value and is written as an empty element marked
			// xsi:nil="true", which readxml maps back to MinValue.
			if ( (DateTime.MinValue==gxTv_SdtDFFormInst_Dfforminstdt) )
			{
				oWriter.WriteStartElement("DFFormInstDT");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				sDateCnv = "";
				// Builds YYYY-MM-DDTHH:MM:SS by hand, padding each part with zeros.
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtDFFormInst_Dfforminstdt)), 10, 0));
				// Pads the year to four digits: year 812 gives length 3, so Substring("0000", 1,
				// 1) adds "0" and the result is "0812". A four-digit year adds nothing.
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtDFFormInst_Dfforminstdt)), 10, 0));
				// Pads to two digits by putting "0" in front and taking 2 characters from the
				// position equal to the number's length. Month 7 gives "07" from position 1, and
				// month 12 gives "012" from position 2, which is "12".
				sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtDFFormInst_Dfforminstdt)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtDFFormInst_Dfforminstdt)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtDFFormInst_Dfforminstdt)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtDFFormInst_Dfforminstdt)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
				oWriter.WriteElement("DFFormInstDT", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteElement("DFFormInstSignedBy", StringUtil.RTrim( gxTv_SdtDFFormInst_Dfforminstsignedby));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The PDF field is written as Base64 through the context, the reverse of readxml's
			// FromBase64 call.
			oWriter.WriteElement("DFFormInstSignedPDF", context.FileToBase64( gxTv_SdtDFFormInst_Dfforminstsignedpdf));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The state block holds Mode, Initialized, all _Z values and the form name's null
			// flag.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtDFFormInst_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFFormInst_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFFormInstId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFFormInst_Dfforminstid_Z), 10, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFFormInstFormId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFFormInst_Dfforminstformid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFFormInstFormVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFFormInst_Dfforminstformver_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFFormInstFormName_Z", StringUtil.RTrim( gxTv_SdtDFFormInst_Dfforminstformname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The _Z timestamp uses the same nil marker and manual formatting as the main
				// timestamp.
				if ( (DateTime.MinValue==gxTv_SdtDFFormInst_Dfforminstdt_Z) )
				{
					oWriter.WriteStartElement("DFFormInstDT_Z");
					oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
					oWriter.WriteAttribute("xsi:nil", "true");
					oWriter.WriteEndElement();
				}
				else
				{
					sDateCnv = "";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtDFFormInst_Dfforminstdt_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtDFFormInst_Dfforminstdt_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtDFFormInst_Dfforminstdt_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
					sDateCnv = sDateCnv + "T";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtDFFormInst_Dfforminstdt_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtDFFormInst_Dfforminstdt_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtDFFormInst_Dfforminstdt_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
					oWriter.WriteElement("DFFormInstDT_Z", sDateCnv);
					if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
					{
						oWriter.WriteAttribute("xmlns", "GXflow");
					}
				}
				oWriter.WriteElement("DFFormInstSignedBy_Z", StringUtil.RTrim( gxTv_SdtDFFormInst_Dfforminstsignedby_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFFormInstFormName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFFormInst_Dfforminstformname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Calls the overload with state included.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds each value as a JSON property in the same order as writexml. The state properties
		/// are added only when includeState is true.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("DFFormInstId", gxTv_SdtDFFormInst_Dfforminstid, false);

			AddObjectProperty("DFFormInstFormId", gxTv_SdtDFFormInst_Dfforminstformid, false);

			AddObjectProperty("DFFormInstFormVer", gxTv_SdtDFFormInst_Dfforminstformver, false);

			AddObjectProperty("DFFormInstFormName", gxTv_SdtDFFormInst_Dfforminstformname, false);
			// Unlike writexml, there is no separate case for DateTime.MinValue here; the value is
			// always formatted as YYYY-MM-DDTHH:MM:SS text.
			datetime_STZ = gxTv_SdtDFFormInst_Dfforminstdt;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
			AddObjectProperty("DFFormInstDT", sDateCnv, false);

			AddObjectProperty("DFFormInstSignedBy", gxTv_SdtDFFormInst_Dfforminstsignedby, false);

			// The raw PDF field string is added as it is, with no Base64 conversion as in
			// writexml.
			AddObjectProperty("DFFormInstSignedPDF", gxTv_SdtDFFormInst_Dfforminstsignedpdf, false);
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtDFFormInst_Mode, false);

				AddObjectProperty("Initialized", gxTv_SdtDFFormInst_Initialized, false);


				AddObjectProperty("DFFormInstId_Z", gxTv_SdtDFFormInst_Dfforminstid_Z, false);


				AddObjectProperty("DFFormInstFormId_Z", gxTv_SdtDFFormInst_Dfforminstformid_Z, false);


				AddObjectProperty("DFFormInstFormVer_Z", gxTv_SdtDFFormInst_Dfforminstformver_Z, false);


				AddObjectProperty("DFFormInstFormName_Z", gxTv_SdtDFFormInst_Dfforminstformname_Z, false);
				datetime_STZ = gxTv_SdtDFFormInst_Dfforminstdt_Z;
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0"+sNumToPad, StringUtil.Len( sNumToPad), 2);
				AddObjectProperty("DFFormInstDT_Z", sDateCnv, false);

				AddObjectProperty("DFFormInstSignedBy_Z", gxTv_SdtDFFormInst_Dfforminstsignedby_Z, false);


				AddObjectProperty("DFFormInstFormName_N", gxTv_SdtDFFormInst_Dfforminstformname_N, false);
			}
			return  ;
		}



		/// <summary>
		/// The SOAP and XML attributes name the element that XmlSerializer uses for this property.
		/// </summary>
		[  SoapElement( ElementName = "DFFormInstId" )]
		[  XmlElement( ElementName = "DFFormInstId"   )]
		public long gxTpr_Dfforminstid
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstid;
			}
			set { 
				// The reset happens only when the value actually changes. Assigning the same id
				// leaves Mode and the _Z values alone.
				if ( gxTv_SdtDFFormInst_Dfforminstid != value )
				{
					gxTv_SdtDFFormInst_Mode = "INS";
					this.gxTv_SdtDFFormInst_Dfforminstid_Z_SetNull( );
					this.gxTv_SdtDFFormInst_Dfforminstformid_Z_SetNull( );
					this.gxTv_SdtDFFormInst_Dfforminstformver_Z_SetNull( );
					this.gxTv_SdtDFFormInst_Dfforminstformname_Z_SetNull( );
					this.gxTv_SdtDFFormInst_Dfforminstdt_Z_SetNull( );
					this.gxTv_SdtDFFormInst_Dfforminstsignedby_Z_SetNull( );
				}
				// The new id is stored after the reset, so the _Z id is 0 at this point, not the
				// old id.
				gxTv_SdtDFFormInst_Dfforminstid = value;
			}
		}

		[  SoapElement( ElementName = "DFFormInstFormId" )]
		[  XmlElement( ElementName = "DFFormInstFormId"   )]
		public int gxTpr_Dfforminstformid
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstformid;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstformid = (int)(value);
			}
		}

		[  SoapElement( ElementName = "DFFormInstFormVer" )]
		[  XmlElement( ElementName = "DFFormInstFormVer"   )]
		public int gxTpr_Dfforminstformver
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstformver;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstformver = (int)(value);
			}
		}

		/// <summary>
		/// The form name is the only value with a null flag; its setter and SetNull both change
		/// that flag.
		/// </summary>
		[  SoapElement( ElementName = "DFFormInstFormName" )]
		[  XmlElement( ElementName = "DFFormInstFormName"   )]
		public string gxTpr_Dfforminstformname
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstformname;
			}
			// Any assignment, including an empty string, marks the name as not null.
			set { 
				gxTv_SdtDFFormInst_Dfforminstformname_N = 0;
				gxTv_SdtDFFormInst_Dfforminstformname = (string)(value);
			}
		}

		/// <summary>
		/// Sets the null flag to 1 and empties the name; writexml and ToJSON still write the empty
		/// name.
		/// </summary>
		public void gxTv_SdtDFFormInst_Dfforminstformname_SetNull( )
		{
			gxTv_SdtDFFormInst_Dfforminstformname_N = 1;
			gxTv_SdtDFFormInst_Dfforminstformname = "";
			return  ;
		}

		public bool gxTv_SdtDFFormInst_Dfforminstformname_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// String form of the timestamp for XmlSerializer. DateTime.MinValue turns into an XML nil,
		/// and the reverse also holds.
		/// </summary>
		[  SoapElement( ElementName = "DFFormInstDT" )]
		[  XmlElement( ElementName = "DFFormInstDT" , IsNullable=true )]
		public string gxTpr_Dfforminstdt_Nullable
		{
			// Any other value is formatted through GxDatetimeString.
			get {
				if ( gxTv_SdtDFFormInst_Dfforminstdt == DateTime.MinValue)
					return null ;
				else
					return new GxDatetimeString(gxTv_SdtDFFormInst_Dfforminstdt).value ;
			}
			// Null or GxDatetimeString.NullValue stores MinValue; any other text is parsed with
			// DateTime.Parse, which throws on text it cannot parse.
			set {
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtDFFormInst_Dfforminstdt = (DateTime)(DateTime.MinValue);
				else
					gxTv_SdtDFFormInst_Dfforminstdt = DateTime.Parse( value);
			}
		}

		/// <summary>
		/// Typed access to the timestamp; it is hidden from serializers so that only the Nullable
		/// string property is written.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Dfforminstdt
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstdt;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstdt = value;
			}
		}

		[  SoapElement( ElementName = "DFFormInstSignedBy" )]
		[  XmlElement( ElementName = "DFFormInstSignedBy"   )]
		public string gxTpr_Dfforminstsignedby
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstsignedby;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstsignedby = (string)(value);
			}
		}

		/// <summary>
		/// Byte-array form of the PDF for XmlSerializer. It reads and writes the file contents
		/// through the context while the field keeps the string.
		/// </summary>
		[SoapElement(ElementName="DFFormInstSignedPDF")]
		[XmlElement(ElementName="DFFormInstSignedPDF")]
		[GxUpload()]
		public byte[] gxTpr_Dfforminstsignedpdf_Blob
		{
			get {
				// Instances built by XmlSerializer have no context, so a new GxContext is used in
				// that case.
				IGxContext ctx = ((object)context == null) ? new GxContext() : context;
				return ctx.FileToByteArray(gxTv_SdtDFFormInst_Dfforminstsignedpdf);
			}
			set {
				IGxContext ctx = ((object)context == null) ? new GxContext() : context;
				gxTv_SdtDFFormInst_Dfforminstsignedpdf = ctx.FileFromByteArray(value);
			}
		}
		/// <summary>
		/// String form of the PDF field that the rest of the class uses; it is hidden from
		/// serializers in favour of the byte-array property.
		/// </summary>
		[GxUpload()]
		[XmlIgnore]
		[SoapIgnore]
		public string gxTpr_Dfforminstsignedpdf
		{
			get {
				return gxTv_SdtDFFormInst_Dfforminstsignedpdf;
			}
			set {
				gxTv_SdtDFFormInst_Dfforminstsignedpdf = (string)value;
			}
		}
		/// <summary>
		/// Stores only the blob string as the PDF field; the other two parameters do not affect the
		/// result.
		/// </summary>
		public void gxTv_SdtDFFormInst_Dfforminstsignedpdf_SetBlob( String blob ,
		                                                            String fileName ,
		                                                            String fileType )
		{
		gxTv_SdtDFFormInst_Dfforminstsignedpdf = blob;
		return  ;
		}

		/// <summary>
		/// Mode string; the id setter and initialize both set it to "INS", and it is serialized
		/// only with state.
		/// </summary>
		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get { 
				return gxTv_SdtDFFormInst_Mode;
			}
			set { 
				gxTv_SdtDFFormInst_Mode = (string)(value);
			}
		}

		public void gxTv_SdtDFFormInst_Mode_SetNull( )
		{
			gxTv_SdtDFFormInst_Mode = "";
			return  ;
		}

		public bool gxTv_SdtDFFormInst_Mode_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Initialized number; it is serialized only with state and set by readxml, FromXml or a
		/// direct assignment.
		/// </summary>
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get { 
				return gxTv_SdtDFFormInst_Initialized;
			}
			set { 
				gxTv_SdtDFFormInst_Initialized = (short)(value);
			}
		}

		public void gxTv_SdtDFFormInst_Initialized_SetNull( )
		{
			gxTv_SdtDFFormInst_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtDFFormInst_Initialized_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The _Z setters store the value as given; clearing them happens only through their
		/// SetNull methods, which the id setter calls.
		/// </summary>
		[  SoapElement( ElementName = "DFFormInstId_Z" )]
		[  XmlElement( ElementName = "DFFormInstId_Z"   )]
		public long gxTpr_Dfforminstid_Z
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstid_Z;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstid_Z = (long)(value);
			}
		}

		public void gxTv_SdtDFFormInst_Dfforminstid_Z_SetNull( )
		{
			gxTv_SdtDFFormInst_Dfforminstid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFFormInst_Dfforminstid_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "DFFormInstFormId_Z" )]
		[  XmlElement( ElementName = "DFFormInstFormId_Z"   )]
		public int gxTpr_Dfforminstformid_Z
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstformid_Z;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstformid_Z = (int)(value);
			}
		}

		public void gxTv_SdtDFFormInst_Dfforminstformid_Z_SetNull( )
		{
			gxTv_SdtDFFormInst_Dfforminstformid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFFormInst_Dfforminstformid_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "DFFormInstFormVer_Z" )]
		[  XmlElement( ElementName = "DFFormInstFormVer_Z"   )]
		public int gxTpr_Dfforminstformver_Z
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstformver_Z;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstformver_Z = (int)(value);
			}
		}

		public void gxTv_SdtDFFormInst_Dfforminstformver_Z_SetNull( )
		{
			gxTv_SdtDFFormInst_Dfforminstformver_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFFormInst_Dfforminstformver_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "DFFormInstFormName_Z" )]
		[  XmlElement( ElementName = "DFFormInstFormName_Z"   )]
		public string gxTpr_Dfforminstformname_Z
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstformname_Z;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstformname_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFFormInst_Dfforminstformname_Z_SetNull( )
		{
			gxTv_SdtDFFormInst_Dfforminstformname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFFormInst_Dfforminstformname_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same MinValue-to-null mapping and DateTime.Parse handling as the main timestamp's
		/// Nullable property.
		/// </summary>
		[  SoapElement( ElementName = "DFFormInstDT_Z" )]
		[  XmlElement( ElementName = "DFFormInstDT_Z" , IsNullable=true )]
		public string gxTpr_Dfforminstdt_Z_Nullable
		{
			get {
				if ( gxTv_SdtDFFormInst_Dfforminstdt_Z == DateTime.MinValue)
					return null ;
				else
					return new GxDatetimeString(gxTv_SdtDFFormInst_Dfforminstdt_Z).value ;
			}
			set {
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtDFFormInst_Dfforminstdt_Z = (DateTime)(DateTime.MinValue);
				else
					gxTv_SdtDFFormInst_Dfforminstdt_Z = DateTime.Parse( value);
			}
		}

		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Dfforminstdt_Z
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstdt_Z;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstdt_Z = value;
			}
		}

		/// <summary>
		/// Clears to DateTime.MinValue, which writexml then writes as xsi:nil.
		/// </summary>
		public void gxTv_SdtDFFormInst_Dfforminstdt_Z_SetNull( )
		{
			gxTv_SdtDFFormInst_Dfforminstdt_Z = (DateTime)(DateTime.MinValue);
			return  ;
		}

		public bool gxTv_SdtDFFormInst_Dfforminstdt_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "DFFormInstSignedBy_Z" )]
		[  XmlElement( ElementName = "DFFormInstSignedBy_Z"   )]
		public string gxTpr_Dfforminstsignedby_Z
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstsignedby_Z;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstsignedby_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFFormInst_Dfforminstsignedby_Z_SetNull( )
		{
			gxTv_SdtDFFormInst_Dfforminstsignedby_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFFormInst_Dfforminstsignedby_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Set to 1 by the name's SetNull and to 0 by its setter. This SetNull puts it back to 0,
		/// meaning not null.
		/// </summary>
		[  SoapElement( ElementName = "DFFormInstFormName_N" )]
		[  XmlElement( ElementName = "DFFormInstFormName_N"   )]
		public short gxTpr_Dfforminstformname_N
		{
			get { 
				return gxTv_SdtDFFormInst_Dfforminstformname_N;
			}
			set { 
				gxTv_SdtDFFormInst_Dfforminstformname_N = (short)(value);
			}
		}

		public void gxTv_SdtDFFormInst_Dfforminstformname_N_SetNull( )
		{
			gxTv_SdtDFFormInst_Dfforminstformname_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFFormInst_Dfforminstformname_N_IsNull( )
		{
			return false ;
		}


		/// <summary>
		/// Resets the strings, dates and scratch fields, then creates and links the transaction
		/// object. It needs context and constructorCallingAssembly to be set first.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDFFormInst_Dfforminstformname = "";
			gxTv_SdtDFFormInst_Dfforminstdt = (DateTime)(System.DateTime.MinValue);
			gxTv_SdtDFFormInst_Dfforminstsignedby = "";
			gxTv_SdtDFFormInst_Dfforminstsignedpdf = "";
			gxTv_SdtDFFormInst_Mode = "";
			gxTv_SdtDFFormInst_Dfforminstformname_Z = "";
			gxTv_SdtDFFormInst_Dfforminstdt_Z = (DateTime)(System.DateTime.MinValue);
			gxTv_SdtDFFormInst_Dfforminstsignedby_Z = "";
			sTagName = "";
			sDateCnv = "";
			sNumToPad = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			// Looks up the transaction class by name through ClassLoader, passing the context to
			// its constructor and the assembly recorded by the constructor.
			IGxSilentTrn trn = (IGxSilentTrn) ClassLoader.FindInstance("dfforminst", "GXflow.Programs.dfforminst_bc", new Object[] {context}, constructorCallingAssembly);
			// The transaction is initialized before it is linked, so SetSDT works on an
			// initialized object.
			trn.initialize();
			// Links this instance to the transaction and stores it for getTransaction, which Load
			// and GetMessages use.
			trn.SetSDT( (GxSilentTrnSdt)(this), 1);
			this.setTransaction( trn );
			// The transaction starts in "INS" mode, the same value the id setter gives Mode when
			// the id changes.
			trn.SetMode("INS");
		}

	}

}
