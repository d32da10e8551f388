/*
 * Holds one record keyed by four integers (DFFormId, DFFormVer, DFElemId, DFElemVer) together with
 * its layout fields and flags, and binds it to a transaction object that initialize finds by class
 * name; Load and GetMessages then delegate to that object. Every data field has a parallel _Z
 * field, and Mode and Initialized carry the record's state. Writing a different value to any of
 * the four key properties sets Mode to "INS" and resets every _Z field. The same fields travel by
 * three routes: XmlSerializer in ToXml and FromXml, the GeneXus reader and writer in readxml and
 * writexml, and AddObjectProperty in ToJSON; the writing routes can leave out Mode, Initialized
 * and the _Z fields when no state is requested. Only the constructor that takes a context calls
 * initialize, so the parameterless one, which XmlSerializer relies on, leaves the object with no
 * transaction and none of the non-empty defaults.
 */
using System;
using System.Collections;
using System.IO;
using Jalnora.Security;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.WebControls;
using GeneXus.Search;
using GeneXus.XML;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
using System.Xml;
using System.Runtime.Serialization.Json;
namespace GXflow.Programs
{
	/// <summary>
	/// XmlType and XmlRoot supply the element name DFElemForm and the type namespace GXflow, which
	/// XmlSerializer uses in ToXml and FromXml. IRequiresSessionState is the ASP.NET marker
	/// interface that asks for read-write session access; the class adds no members for it.
	/// </summary>
	[Serializable]
	[XmlType(TypeName = @"DFElemForm" , Namespace = @"GXflow")]
	[XmlSerializerFormat]
   [XmlRoot(ElementName = @"DFElemForm")]
	public class SdtDFElemForm : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Serializer-facing constructor. It only replaces null string fields with empty strings,
		/// so every string property and its _Z copy reads as "" instead of null. It does not store
		/// a context, record the calling assembly or call initialize, so no transaction object is
		/// attached, and Load or GetMessages on such an instance have no transaction of their own
		/// to work with. FromXml builds its temporary instance through this path.
		/// </summary>
		public SdtDFElemForm( )
		{
			/* Constructor for serialization */
			gxTv_SdtDFElemForm_Dfelemname = "";

			gxTv_SdtDFElemForm_Dfelemformname = "";

			gxTv_SdtDFElemForm_Dfelemforminhtype = "";

			gxTv_SdtDFElemForm_Dfelemformprtname = "";

			gxTv_SdtDFElemForm_Dfelemformlblwth = "";

			gxTv_SdtDFElemForm_Dfelemformcmpwth = "";

			gxTv_SdtDFElemForm_Dfelemformisflt = "";

			gxTv_SdtDFElemForm_Dfelemformmetadata = "";

			gxTv_SdtDFElemForm_Mode = "";
			// The _Z strings are blanked as well, so string comparisons and RTrim in writexml
			// never meet null. Int, short and bool fields keep the CLR defaults 0 and false; on
			// this path DFElemFormIsVisPrt is therefore false and DFElemFormPrtNumRowSkip is 0,
			// whereas initialize sets them to true and 1.
			gxTv_SdtDFElemForm_Dfelemname_Z = "";
			gxTv_SdtDFElemForm_Dfelemformname_Z = "";
			gxTv_SdtDFElemForm_Dfelemforminhtype_Z = "";
			gxTv_SdtDFElemForm_Dfelemformprtname_Z = "";
			gxTv_SdtDFElemForm_Dfelemformlblwth_Z = "";
			gxTv_SdtDFElemForm_Dfelemformcmpwth_Z = "";
			gxTv_SdtDFElemForm_Dfelemformisflt_Z = "";

			gxTv_SdtDFElemForm_Dfelemformmetadata_Z = "";


		}

		/// <summary>
		/// Working constructor. It stores the context that GetMessages and readxml use and then
		/// runs initialize, which creates and attaches the transaction object.
		/// </summary>
		public SdtDFElemForm(IGxContext context)
		{
			this.context = context;	
			// The calling assembly must be captured before initialize runs, because initialize
			// passes it to ClassLoader.FindInstance to look up the dfelemform_bc class.
			// Assembly.GetCallingAssembly returns the assembly of the method that invoked this
			// constructor, so moving this line into another helper would change which assembly is
			// reported.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}


		/// <summary>
		/// The lookup table is a private static shared by all instances and is created on first
		/// use. No code in this class ever adds an entry, and a Hashtable indexer returns null for
		/// a missing key, so the method returns null for any value here.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)(mapper[value]); ;
		}

		/// <summary>
		/// Loads a stored record by its four-part key. The arguments are boxed in the same order as
		/// GetBCKey and the PK metadata: form id, form version, element id, element version. The
		/// transaction object does the lookup through LoadKey; this method returns nothing itself.
		/// </summary>
		public  void Load( int AV113DFFormId ,
								int AV114DFFormVer ,
								int AV32DFElemId ,
								int AV56DFElemVer )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			// The array order is positional. Swapping two entries, for example form version and
			// element id, would make LoadKey look for a different key without any type error,
			// because all four are int.
			obj.LoadKey(new Object[] {(int)AV113DFFormId,(int)AV114DFFormVer,(int)AV32DFElemId,(int)AV56DFElemVer});
			return  ;
		}

		/// <summary>
		/// Describes the key as name and type pairs in the order Load passes them and GetMetadata
		/// lists them under PK. All four parts are int, so any change to the key must keep these
		/// three places in step.
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][])(new Object[][]{new Object[]{"DFFormId",typeof(int)}, new Object[]{"DFFormVer",typeof(int)}, new Object[]{"DFElemId",typeof(int)}, new Object[]{"DFElemVer",typeof(int)}});
		}

		/// <summary>
		/// Copies the transaction's messages into a GxObjectCollection of SdtMessages_Message
		/// items. Indexes are 1-based and run up to ItemCount inclusive: with ItemCount 2, items 1
		/// and 2 are copied and the loop stops when msgIdx reaches 3. With ItemCount 0 the loop
		/// body never runs and an empty collection is returned.
		/// </summary>
		public override IGxCollection GetMessages( )
		{
			short msgIdx = 1;
			// The collection is created with the type names Messages.Message and
			// SdtMessages_Message, so each element has to be an SdtMessages_Message built on the
			// same context.
			IGxCollection messages = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message message;
			IGxSilentTrn trn = getTransaction();
			msglist trnMessages = trn.GetMessages();
			while ( msgIdx <= trnMessages.ItemCount )
			{
				message = new SdtMessages_Message(context);
				// Each message carries three parts: the id from getItemValue, the text from
				// getItemText and the type from getItemType, all read at the same index so they
				// stay aligned.
				message.gxTpr_Id = trnMessages.getItemValue(msgIdx);
				message.gxTpr_Description = trnMessages.getItemText(msgIdx);
				message.gxTpr_Type = trnMessages.getItemType(msgIdx);
				messages.Add(message, 0);
				// The counter is a short, so the loop relies on ItemCount staying within the short
				// range.
				msgIdx = (short)(msgIdx + 1);
			}
			return messages ;
		}

		/// <summary>
		/// Returns a fixed description of the record as string pairs: its name and BT, the key as a
		/// JSON-style array and the foreign keys. Nothing here depends on the instance's field
		/// values, so every call returns the same content.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "DFElemForm");
			metadata.Set("BT", "DFElemForm");
			// Key columns in the same order as GetBCKey and Load.
			metadata.Set("PK", "[ \"DFFormId\",\"DFFormVer\",\"DFElemId\",\"DFElemVer\" ]");
			// Two foreign keys: one on (DFElemId, DFElemVer) and one on (DFFormId, DFFormVer),
			// each with an empty FKMap, meaning no column renaming is listed.
			metadata.Set("FKList", "[ { \"FK\":[ \"DFElemId\",\"DFElemVer\" ],\"FKMap\":[  ] },{ \"FK\":[ \"DFFormId\",\"DFFormVer\" ],\"FKMap\":[  ] } ]");
			// The three permission entries are the strings "True", not bools, so readers of this
			// metadata compare text.
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Serializes the whole object with XmlSerializer and returns the text. When includeState
		/// is false, overrides hide Mode, Initialized and all twenty-four _Z properties, leaving
		/// only the twenty-four data properties in the output. The element name comes from the
		/// class's XmlRoot attribute and the namespace from sNameSpace. A new serializer is built
		/// on every call.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLSerialized;
			XmlSerializer ser;
			if (!includeState)
			{
				// One XmlAttributes instance marked XmlIgnore is shared by all overrides; each
				// xOver.Add pairs it with a property name, which has to match the public gxTpr_
				// property name exactly or XmlSerializer will reject or ignore it.
				XmlAttributeOverrides xOver = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				xOver.Add(this.GetType(), "gxTpr_Mode", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Initialized", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfformid_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfformver_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemid_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemver_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemname_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformname_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformpos_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemforminhtype_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformallowdlt_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformallowupd_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformallowins_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformiscolap_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformisvis_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformisvisprt_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformprtname_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformprtaddrows_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformprtnumrowskip_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformlblwth_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformcmpwth_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformisflt_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformhaspmpt_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformdatesel_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformshwnbr_Z", attrs); 
				xOver.Add(this.GetType(), "gxTpr_Dfelemformmetadata_Z", attrs); 
				// The explicit arguments are no extra types and no root override, so the XmlRoot
				// attribute on the class still names the root element, and the overrides only
				// remove the state properties.
				ser = new XmlSerializer(this.GetType(), xOver, new Type[0], (XmlRootAttribute)null, sNameSpace);
			}
			else
			{
				// With state included, no overrides are needed and every public gxTpr_ property is
				// written, including Mode and the _Z copies.
				ser = new XmlSerializer(this.GetType(), sNameSpace);
			}
			// Output goes to a memory stream. The XML declaration is dropped when includeHeader is
			// false, so callers that embed the result in a larger document pass false.
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings ();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create (stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces ();
			// Mapping the empty prefix to sNameSpace makes that namespace the default one, so
			// elements are written without a prefix and without the standard xsi and xsd namespace
			// declarations that XmlSerializer would otherwise add.
			ns.Add (string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// The stream has to be rewound before reading, because after Serialize its position is
			// at the end and ReadToEnd would return an empty string.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXMLSerialized = sr.ReadToEnd();
			stream.Close();
			return sXMLSerialized;

		}

		/// <summary>
		/// Replaces this object's fields with those parsed from XML text. Empty or whitespace-only
		/// input leaves the object unchanged. Otherwise a temporary instance is deserialized with
		/// the fixed namespace GXflow, whatever the name argument says, and each value is copied
		/// across through the public setters. Elements missing from the text keep the temporary
		/// instance's constructor defaults (0, false, ""), and those defaults overwrite the current
		/// values here.
		/// </summary>
		public override void FromXml(string s, string name)
		{
		// s.Trim() is called on s directly, so the method expects a non-null string.
		if ( s.Trim().Length == 0 )
		{
			return  ;
		}
		// The namespace passed here must match the one used when the text was produced; text
		// written by ToXml with a different sNameSpace will not line up with this serializer's
		// expected elements.
		XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			// XmlSerializer builds the temporary instance through the parameterless constructor,
			// so it has no transaction of its own; only its field values are used.
			SdtDFElemForm newSdt =(SdtDFElemForm)ser.Deserialize(sr);
			sr.Close();
			// The four keys are copied first through their setters. If any key differs from the
			// current one, the setter switches Mode to "INS" and clears the _Z fields; for
			// example, a current DFFormId of 5 replaced by 6 triggers that reset.
			this.gxTpr_Dfformid = (int)newSdt.gxTpr_Dfformid;
			this.gxTpr_Dfformver = (int)newSdt.gxTpr_Dfformver;
			this.gxTpr_Dfelemid = (int)newSdt.gxTpr_Dfelemid;
			this.gxTpr_Dfelemver = (int)newSdt.gxTpr_Dfelemver;
			this.gxTpr_Dfelemname = newSdt.gxTpr_Dfelemname;
			this.gxTpr_Dfelemformname = newSdt.gxTpr_Dfelemformname;
			this.gxTpr_Dfelemformpos = (int)newSdt.gxTpr_Dfelemformpos;
			this.gxTpr_Dfelemforminhtype = newSdt.gxTpr_Dfelemforminhtype;
			this.gxTpr_Dfelemformallowdlt = newSdt.gxTpr_Dfelemformallowdlt;
			this.gxTpr_Dfelemformallowupd = newSdt.gxTpr_Dfelemformallowupd;
			this.gxTpr_Dfelemformallowins = newSdt.gxTpr_Dfelemformallowins;
			this.gxTpr_Dfelemformiscolap = newSdt.gxTpr_Dfelemformiscolap;
			this.gxTpr_Dfelemformisvis = newSdt.gxTpr_Dfelemformisvis;
			this.gxTpr_Dfelemformisvisprt = newSdt.gxTpr_Dfelemformisvisprt;
			this.gxTpr_Dfelemformprtname = newSdt.gxTpr_Dfelemformprtname;
			this.gxTpr_Dfelemformprtaddrows = newSdt.gxTpr_Dfelemformprtaddrows;
			this.gxTpr_Dfelemformprtnumrowskip = (int)newSdt.gxTpr_Dfelemformprtnumrowskip;
			this.gxTpr_Dfelemformlblwth = newSdt.gxTpr_Dfelemformlblwth;
			this.gxTpr_Dfelemformcmpwth = newSdt.gxTpr_Dfelemformcmpwth;
			this.gxTpr_Dfelemformisflt = newSdt.gxTpr_Dfelemformisflt;
			this.gxTpr_Dfelemformhaspmpt = newSdt.gxTpr_Dfelemformhaspmpt;
			this.gxTpr_Dfelemformdatesel = newSdt.gxTpr_Dfelemformdatesel;
			this.gxTpr_Dfelemformshwnbr = newSdt.gxTpr_Dfelemformshwnbr;
			this.gxTpr_Dfelemformmetadata = newSdt.gxTpr_Dfelemformmetadata;
			// Mode, Initialized and the _Z fields are copied after the keys, so whatever the key
			// setters reset is overwritten with the values from the text. The final state
			// therefore matches the input, not the reset. Moving these lines above the key
			// assignments would lose the incoming state whenever a key changes.
			this.gxTpr_Mode = newSdt.gxTpr_Mode;
			this.gxTpr_Initialized = (short)newSdt.gxTpr_Initialized;
			this.gxTpr_Dfformid_Z = (int)newSdt.gxTpr_Dfformid_Z;
			this.gxTpr_Dfformver_Z = (int)newSdt.gxTpr_Dfformver_Z;
			this.gxTpr_Dfelemid_Z = (int)newSdt.gxTpr_Dfelemid_Z;
			this.gxTpr_Dfelemver_Z = (int)newSdt.gxTpr_Dfelemver_Z;
			this.gxTpr_Dfelemname_Z = newSdt.gxTpr_Dfelemname_Z;
			this.gxTpr_Dfelemformname_Z = newSdt.gxTpr_Dfelemformname_Z;
			this.gxTpr_Dfelemformpos_Z = (int)newSdt.gxTpr_Dfelemformpos_Z;
			this.gxTpr_Dfelemforminhtype_Z = newSdt.gxTpr_Dfelemforminhtype_Z;
			this.gxTpr_Dfelemformallowdlt_Z = newSdt.gxTpr_Dfelemformallowdlt_Z;
			this.gxTpr_Dfelemformallowupd_Z = newSdt.gxTpr_Dfelemformallowupd_Z;
			this.gxTpr_Dfelemformallowins_Z = newSdt.gxTpr_Dfelemformallowins_Z;
			this.gxTpr_Dfelemformiscolap_Z = newSdt.gxTpr_Dfelemformiscolap_Z;
			this.gxTpr_Dfelemformisvis_Z = newSdt.gxTpr_Dfelemformisvis_Z;
			this.gxTpr_Dfelemformisvisprt_Z = newSdt.gxTpr_Dfelemformisvisprt_Z;
			this.gxTpr_Dfelemformprtname_Z = newSdt.gxTpr_Dfelemformprtname_Z;
			this.gxTpr_Dfelemformprtaddrows_Z = newSdt.gxTpr_Dfelemformprtaddrows_Z;
			this.gxTpr_Dfelemformprtnumrowskip_Z = (int)newSdt.gxTpr_Dfelemformprtnumrowskip_Z;
			this.gxTpr_Dfelemformlblwth_Z = newSdt.gxTpr_Dfelemformlblwth_Z;
			this.gxTpr_Dfelemformcmpwth_Z = newSdt.gxTpr_Dfelemformcmpwth_Z;
			this.gxTpr_Dfelemformisflt_Z = newSdt.gxTpr_Dfelemformisflt_Z;
			this.gxTpr_Dfelemformhaspmpt_Z = newSdt.gxTpr_Dfelemformhaspmpt_Z;
			this.gxTpr_Dfelemformdatesel_Z = newSdt.gxTpr_Dfelemformdatesel_Z;
			this.gxTpr_Dfelemformshwnbr_Z = newSdt.gxTpr_Dfelemformshwnbr_Z;
			this.gxTpr_Dfelemformmetadata_Z = newSdt.gxTpr_Dfelemformmetadata_Z;
		}

		/// <summary>
		/// Reads the child elements of the element the reader is positioned on into the fields and
		/// returns a status: positive while reading went well, or the negated pass count when a
		/// pass matched no known element. sName is not consulted; the stop condition uses the
		/// reader's current name, stored in sTagName. If the element is simple (IsSimple not 0),
		/// nothing is read and 1 is returned.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Starts at 1 so the loop can begin; afterwards it holds the result of the last
			// oReader.Read call, or a negative error count.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				// Steps from the outer element into its content before matching child names.
				GXSoapError = (short)(oReader.Read());
				nOutParmCount = (short)(0);
				// Loops until the reader reaches a node with the outer element's name that is not
				// an element node (NodeType 1 is an element, as in XmlNodeType), which is its end
				// tag, or until GXSoapError drops to 0 or below. A nested start tag that happens
				// to share the outer name therefore does not stop the loop.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// readOk records whether this pass matched at least one known element name.
					// The checks below are separate ifs, not else-ifs, so after one match advances
					// the reader the following checks can match the next element in the same pass.
					// Elements in the order writexml emits them can all be consumed in one pass.
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormId") )
					{
						// Numbers are parsed with NumberUtil.Val using "." as the decimal
						// separator, and the cast to int drops any fraction. The same pattern is
						// used for the other three key parts, the position, the row skip and their
						// _Z copies.
						gxTv_SdtDFElemForm_Dfformid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormVer") )
					{
						gxTv_SdtDFElemForm_Dfformver = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemId") )
					{
						gxTv_SdtDFElemForm_Dfelemid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemVer") )
					{
						gxTv_SdtDFElemForm_Dfelemver = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemName") )
					{
						// Text fields take the reader's value as is; no trimming happens on the
						// way in, unlike writexml, which right-trims on the way out.
						gxTv_SdtDFElemForm_Dfelemname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormName") )
					{
						gxTv_SdtDFElemForm_Dfelemformname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormPos") )
					{
						gxTv_SdtDFElemForm_Dfelemformpos = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormInhType") )
					{
						gxTv_SdtDFElemForm_Dfelemforminhtype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormAllowDlt") )
					{
						// A flag is true only for the exact text "true" or "1"; any other text,
						// including "True" or "yes", reads as false. Every bool field and its _Z
						// copy follow this rule.
						gxTv_SdtDFElemForm_Dfelemformallowdlt = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormAllowUpd") )
					{
						gxTv_SdtDFElemForm_Dfelemformallowupd = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormAllowIns") )
					{
						gxTv_SdtDFElemForm_Dfelemformallowins = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormIsColap") )
					{
						gxTv_SdtDFElemForm_Dfelemformiscolap = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormIsVis") )
					{
						gxTv_SdtDFElemForm_Dfelemformisvis = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormIsVisPrt") )
					{
						gxTv_SdtDFElemForm_Dfelemformisvisprt = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormPrtName") )
					{
						gxTv_SdtDFElemForm_Dfelemformprtname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormPrtAddRows") )
					{
						gxTv_SdtDFElemForm_Dfelemformprtaddrows = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormPrtNumRowSkip") )
					{
						gxTv_SdtDFElemForm_Dfelemformprtnumrowskip = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormLblWth") )
					{
						gxTv_SdtDFElemForm_Dfelemformlblwth = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormCmpWth") )
					{
						gxTv_SdtDFElemForm_Dfelemformcmpwth = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormIsFlt") )
					{
						// DFElemFormIsFlt is a string field, so its value is stored as raw text
						// rather than converted like the bool flags above.
						gxTv_SdtDFElemForm_Dfelemformisflt = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormHasPmpt") )
					{
						gxTv_SdtDFElemForm_Dfelemformhaspmpt = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormDateSel") )
					{
						gxTv_SdtDFElemForm_Dfelemformdatesel = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormShwNbr") )
					{
						gxTv_SdtDFElemForm_Dfelemformshwnbr = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormMetadata") )
					{
						gxTv_SdtDFElemForm_Dfelemformmetadata = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					// Mode and Initialized are read whenever they are present, so text written
					// with state included restores the object's state; text written without state
					// simply has no such elements.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtDFElemForm_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						// Initialized is parsed like the other numbers but narrowed to short.
						gxTv_SdtDFElemForm_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					// The _Z elements mirror the data elements one for one, with the same parsing
					// rules for numbers, text and flags.
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormId_Z") )
					{
						gxTv_SdtDFElemForm_Dfformid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormVer_Z") )
					{
						gxTv_SdtDFElemForm_Dfformver_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemId_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemVer_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemver_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemName_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemname_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormName_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformname_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormPos_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformpos_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormInhType_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemforminhtype_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormAllowDlt_Z") )
					{
						// Same flag rule as the data fields: only "true" or "1" read as true.
						gxTv_SdtDFElemForm_Dfelemformallowdlt_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormAllowUpd_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformallowupd_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormAllowIns_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformallowins_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormIsColap_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformiscolap_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormIsVis_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformisvis_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormIsVisPrt_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformisvisprt_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormPrtName_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformprtname_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormPrtAddRows_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormPrtNumRowSkip_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormLblWth_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformlblwth_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormCmpWth_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformcmpwth_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormIsFlt_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformisflt_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormHasPmpt_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormDateSel_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformdatesel_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormShwNbr_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformshwnbr_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFElemFormMetadata_Z") )
					{
						gxTv_SdtDFElemForm_Dfelemformmetadata_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = (short)(oReader.Read());
					}
					// Counts passes through the loop, including the current one; it is the
					// magnitude of the error code returned below.
					nOutParmCount = (short)(nOutParmCount + 1);
					// When no name matched during the pass, the reader did not move, so the loop
					// would otherwise repeat on the same node forever. The error text, the outer
					// tag name and the raw XML at that point are appended to context.sSOAPErrMsg,
					// keeping earlier messages.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// The negative value ends the loop and becomes the return value. For
						// example, if the second pass finds only an unknown element, nOutParmCount
						// is 2 and the method returns -2.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			// A positive result means the loop ended at the outer end tag; 0 or below means the
			// reader reported failure or an unknown element stopped the read.
			return GXSoapError ;
		}

		/// <summary>
		/// Shorter overload that always includes Mode, Initialized and the _Z fields.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
		writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the record as an element named sName with one child element per field, in the
		/// same order readxml checks them. A blank name falls back to DFElemForm and a blank
		/// namespace to GXflow. When sIncludeState is false, only the twenty-four data fields are
		/// written.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{

			// RTrim runs before the emptiness test, so a name of spaces only also falls back to
			// the default.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DFElemForm";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" suppresses the
			// xmlns attribute on the outer element and is stripped of the marker. For example,
			// "[*:nosend]GXflow" has length 16, so Right keeps 16 - 10 = 6 characters, giving
			// "GXflow"; the per-field comparisons then see GXflow and add no attributes either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// The length is cast to short, so this path assumes namespace strings shorter than
				// the short range.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Integers are formatted by StringUtil.Str with length 6 and 0 decimals and then
			// trimmed. The four key parts, the position and the row skip, and their _Z copies, use
			// this format.
			oWriter.WriteElement("DFFormId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfformid), 6, 0)));
			// After each field, an xmlns attribute of GXflow is written only when the effective
			// namespace is something other than GXflow; with the default namespace no attribute is
			// added. Every field write below follows the same pattern.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFFormVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfformver), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfelemid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfelemver), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Text fields are right-trimmed, so trailing spaces are never written; readxml will
			// not restore them.
			oWriter.WriteElement("DFElemName", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormName", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormPos", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfelemformpos), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormInhType", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemforminhtype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Flags go through StringUtil.BoolToStr and are right-trimmed; readxml accepts the
			// result as true only if it is exactly "true" or "1".
			oWriter.WriteElement("DFElemFormAllowDlt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformallowdlt)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormAllowUpd", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformallowupd)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormAllowIns", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformallowins)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormIsColap", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformiscolap)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormIsVis", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformisvis)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormIsVisPrt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformisvisprt)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormPrtName", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformprtname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormPrtAddRows", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformprtaddrows)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormPrtNumRowSkip", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfelemformprtnumrowskip), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormLblWth", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformlblwth));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormCmpWth", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformcmpwth));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormIsFlt", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformisflt));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormHasPmpt", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformhaspmpt)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormDateSel", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformdatesel)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormShwNbr", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformshwnbr)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFElemFormMetadata", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformmetadata));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Mode, Initialized and the _Z copies are written only with state requested, matching
			// the set that ToXml hides when includeState is false.
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtDFElemForm_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Initialized is formatted with length 4 instead of 6, in line with its short
				// type.
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFFormId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfformid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFFormVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfformver_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfelemid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfelemver_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemName_Z", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormName_Z", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormPos_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfelemformpos_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormInhType_Z", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemforminhtype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormAllowDlt_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformallowdlt_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormAllowUpd_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformallowupd_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormAllowIns_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformallowins_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormIsColap_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformiscolap_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormIsVis_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformisvis_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormIsVisPrt_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformisvisprt_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormPrtName_Z", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformprtname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormPrtAddRows_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormPrtNumRowSkip_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormLblWth_Z", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformlblwth_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormCmpWth_Z", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformcmpwth_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormIsFlt_Z", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformisflt_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormHasPmpt_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormDateSel_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformdatesel_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormShwNbr_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFElemForm_Dfelemformshwnbr_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFElemFormMetadata_Z", StringUtil.RTrim( gxTv_SdtDFElemForm_Dfelemformmetadata_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			// Closes the outer element opened at the start, after all fields, so callers must not
			// write further children into it after this call.
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Shorter overload that always includes state.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// Adds each field as a JSON property named like its XML element, in the same order
		/// writexml uses, through the base class's AddObjectProperty with false as the third
		/// argument each time. Numbers and flags are passed as their typed values rather than
		/// formatted strings, so no length-6 formatting or right-trimming applies here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DFFormId", gxTv_SdtDFElemForm_Dfformid, false);

			AddObjectProperty("DFFormVer", gxTv_SdtDFElemForm_Dfformver, false);

			AddObjectProperty("DFElemId", gxTv_SdtDFElemForm_Dfelemid, false);

			AddObjectProperty("DFElemVer", gxTv_SdtDFElemForm_Dfelemver, false);

			AddObjectProperty("DFElemName", gxTv_SdtDFElemForm_Dfelemname, false);

			AddObjectProperty("DFElemFormName", gxTv_SdtDFElemForm_Dfelemformname, false);

			AddObjectProperty("DFElemFormPos", gxTv_SdtDFElemForm_Dfelemformpos, false);

			AddObjectProperty("DFElemFormInhType", gxTv_SdtDFElemForm_Dfelemforminhtype, false);

			AddObjectProperty("DFElemFormAllowDlt", gxTv_SdtDFElemForm_Dfelemformallowdlt, false);

			AddObjectProperty("DFElemFormAllowUpd", gxTv_SdtDFElemForm_Dfelemformallowupd, false);

			AddObjectProperty("DFElemFormAllowIns", gxTv_SdtDFElemForm_Dfelemformallowins, false);

			AddObjectProperty("DFElemFormIsColap", gxTv_SdtDFElemForm_Dfelemformiscolap, false);

			AddObjectProperty("DFElemFormIsVis", gxTv_SdtDFElemForm_Dfelemformisvis, false);

			AddObjectProperty("DFElemFormIsVisPrt", gxTv_SdtDFElemForm_Dfelemformisvisprt, false);

			AddObjectProperty("DFElemFormPrtName", gxTv_SdtDFElemForm_Dfelemformprtname, false);

			AddObjectProperty("DFElemFormPrtAddRows", gxTv_SdtDFElemForm_Dfelemformprtaddrows, false);

			AddObjectProperty("DFElemFormPrtNumRowSkip", gxTv_SdtDFElemForm_Dfelemformprtnumrowskip, false);

			AddObjectProperty("DFElemFormLblWth", gxTv_SdtDFElemForm_Dfelemformlblwth, false);

			AddObjectProperty("DFElemFormCmpWth", gxTv_SdtDFElemForm_Dfelemformcmpwth, false);

			AddObjectProperty("DFElemFormIsFlt", gxTv_SdtDFElemForm_Dfelemformisflt, false);

			AddObjectProperty("DFElemFormHasPmpt", gxTv_SdtDFElemForm_Dfelemformhaspmpt, false);

			AddObjectProperty("DFElemFormDateSel", gxTv_SdtDFElemForm_Dfelemformdatesel, false);

			AddObjectProperty("DFElemFormShwNbr", gxTv_SdtDFElemForm_Dfelemformshwnbr, false);
			AddObjectProperty("DFElemFormMetadata", gxTv_SdtDFElemForm_Dfelemformmetadata, false);


			// The state block is the same set ToXml and writexml leave out: Mode, Initialized and
			// the twenty-four _Z properties.
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtDFElemForm_Mode, false);


				AddObjectProperty("Initialized", gxTv_SdtDFElemForm_Initialized, false);


				AddObjectProperty("DFFormId_Z", gxTv_SdtDFElemForm_Dfformid_Z, false);


				AddObjectProperty("DFFormVer_Z", gxTv_SdtDFElemForm_Dfformver_Z, false);


				AddObjectProperty("DFElemId_Z", gxTv_SdtDFElemForm_Dfelemid_Z, false);


				AddObjectProperty("DFElemVer_Z", gxTv_SdtDFElemForm_Dfelemver_Z, false);


				AddObjectProperty("DFElemName_Z", gxTv_SdtDFElemForm_Dfelemname_Z, false);


				AddObjectProperty("DFElemFormName_Z", gxTv_SdtDFElemForm_Dfelemformname_Z, false);


				AddObjectProperty("DFElemFormPos_Z", gxTv_SdtDFElemForm_Dfelemformpos_Z, false);


				AddObjectProperty("DFElemFormInhType_Z", gxTv_SdtDFElemForm_Dfelemforminhtype_Z, false);


				AddObjectProperty("DFElemFormAllowDlt_Z", gxTv_SdtDFElemForm_Dfelemformallowdlt_Z, false);


				AddObjectProperty("DFElemFormAllowUpd_Z", gxTv_SdtDFElemForm_Dfelemformallowupd_Z, false);


				AddObjectProperty("DFElemFormAllowIns_Z", gxTv_SdtDFElemForm_Dfelemformallowins_Z, false);


				AddObjectProperty("DFElemFormIsColap_Z", gxTv_SdtDFElemForm_Dfelemformiscolap_Z, false);


				AddObjectProperty("DFElemFormIsVis_Z", gxTv_SdtDFElemForm_Dfelemformisvis_Z, false);


				AddObjectProperty("DFElemFormIsVisPrt_Z", gxTv_SdtDFElemForm_Dfelemformisvisprt_Z, false);


				AddObjectProperty("DFElemFormPrtName_Z", gxTv_SdtDFElemForm_Dfelemformprtname_Z, false);


				AddObjectProperty("DFElemFormPrtAddRows_Z", gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z, false);


				AddObjectProperty("DFElemFormPrtNumRowSkip_Z", gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z, false);


				AddObjectProperty("DFElemFormLblWth_Z", gxTv_SdtDFElemForm_Dfelemformlblwth_Z, false);


				AddObjectProperty("DFElemFormCmpWth_Z", gxTv_SdtDFElemForm_Dfelemformcmpwth_Z, false);


				AddObjectProperty("DFElemFormIsFlt_Z", gxTv_SdtDFElemForm_Dfelemformisflt_Z, false);


				AddObjectProperty("DFElemFormHasPmpt_Z", gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z, false);


				AddObjectProperty("DFElemFormDateSel_Z", gxTv_SdtDFElemForm_Dfelemformdatesel_Z, false);


				AddObjectProperty("DFElemFormShwNbr_Z", gxTv_SdtDFElemForm_Dfelemformshwnbr_Z, false);

				AddObjectProperty("DFElemFormMetadata_Z", gxTv_SdtDFElemForm_Dfelemformmetadata_Z, false);

			}
			return  ;
		}



		/// <summary>
		/// First of the four key properties. The SoapElement and XmlElement attributes give the
		/// element name XmlSerializer uses in ToXml and FromXml. Unlike the other data properties,
		/// a key setter does more than store the value.
		/// </summary>
		[SoapElement(ElementName="DFFormId" )]
		[XmlElement(ElementName="DFFormId"  )]
		public int gxTpr_Dfformid
		{
			get {
				return gxTv_SdtDFElemForm_Dfformid ;
			}
			set {
				// Only a real change triggers the reset: assigning the value already held leaves
				// Mode and the _Z fields alone. On a change, Mode becomes "INS" and all
				// twenty-four _Z fields go back to 0, "" or false, so a record loaded under one
				// key and then given another is treated as a new insert with no old values.
				if ( gxTv_SdtDFElemForm_Dfformid != value )
				{
					gxTv_SdtDFElemForm_Mode = "INS";
					this.gxTv_SdtDFElemForm_Dfformid_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfformver_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemid_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemver_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformpos_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemforminhtype_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowdlt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowupd_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowins_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformiscolap_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisvis_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisvisprt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformlblwth_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformcmpwth_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisflt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformdatesel_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformshwnbr_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformmetadata_Z_SetNull( );
				}
				// The new value is stored after the reset, so the comparison above always sees the
				// previous key.
				gxTv_SdtDFElemForm_Dfformid = value;
			}
		}

		/// <summary>
		/// Key property with the same reset rule as DFFormId: any different value sets Mode to
		/// "INS" and clears every _Z field.
		/// </summary>
		[SoapElement(ElementName="DFFormVer" )]
		[XmlElement(ElementName="DFFormVer"  )]
		public int gxTpr_Dfformver
		{
			get {
				return gxTv_SdtDFElemForm_Dfformver ;
			}
			set {
				if ( gxTv_SdtDFElemForm_Dfformver != value )
				{
					gxTv_SdtDFElemForm_Mode = "INS";
					this.gxTv_SdtDFElemForm_Dfformid_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfformver_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemid_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemver_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformpos_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemforminhtype_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowdlt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowupd_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowins_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformiscolap_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisvis_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisvisprt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformlblwth_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformcmpwth_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisflt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformdatesel_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformshwnbr_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformmetadata_Z_SetNull( );
				}
				gxTv_SdtDFElemForm_Dfformver = value;
			}
		}

		/// <summary>
		/// Key property with the same reset rule: a changed element id makes the object an insert
		/// with cleared _Z values.
		/// </summary>
		[SoapElement(ElementName="DFElemId" )]
		[XmlElement(ElementName="DFElemId"  )]
		public int gxTpr_Dfelemid
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemid ;
			}
			set {
				if ( gxTv_SdtDFElemForm_Dfelemid != value )
				{
					gxTv_SdtDFElemForm_Mode = "INS";
					this.gxTv_SdtDFElemForm_Dfformid_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfformver_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemid_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemver_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformpos_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemforminhtype_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowdlt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowupd_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowins_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformiscolap_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisvis_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisvisprt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformlblwth_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformcmpwth_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisflt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformdatesel_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformshwnbr_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformmetadata_Z_SetNull( );
				}
				gxTv_SdtDFElemForm_Dfelemid = value;
			}
		}

		/// <summary>
		/// Last key part, with the same reset rule as the other three.
		/// </summary>
		[SoapElement(ElementName="DFElemVer" )]
		[XmlElement(ElementName="DFElemVer"  )]
		public int gxTpr_Dfelemver
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemver ;
			}
			set {
				if ( gxTv_SdtDFElemForm_Dfelemver != value )
				{
					gxTv_SdtDFElemForm_Mode = "INS";
					this.gxTv_SdtDFElemForm_Dfformid_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfformver_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemid_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemver_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformpos_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemforminhtype_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowdlt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowupd_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformallowins_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformiscolap_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisvis_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisvisprt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtname_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformlblwth_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformcmpwth_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformisflt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformdatesel_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformshwnbr_Z_SetNull( );
					this.gxTv_SdtDFElemForm_Dfelemformmetadata_Z_SetNull( );
				}
				gxTv_SdtDFElemForm_Dfelemver = value;
			}
		}

		/// <summary>
		/// Non-key properties are plain stores: changing them neither alters Mode nor touches the
		/// _Z copies.
		/// </summary>
		[SoapElement(ElementName="DFElemName" )]
		[XmlElement(ElementName="DFElemName"  )]
		public string gxTpr_Dfelemname
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemname ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemname = (string)(value);
			}
		}

		[SoapElement(ElementName="DFElemFormName" )]
		[XmlElement(ElementName="DFElemFormName"  )]
		public string gxTpr_Dfelemformname
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformname ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformname = (string)(value);
			}
		}

		/// <summary>
		/// Plain int store; readxml fills it with the same number parsing as the keys, and writexml
		/// emits it with length 6.
		/// </summary>
		[SoapElement(ElementName="DFElemFormPos" )]
		[XmlElement(ElementName="DFElemFormPos"  )]
		public int gxTpr_Dfelemformpos
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformpos ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformpos = (int)(value);
			}
		}

		/// <summary>
		/// initialize starts this text at "H"; the _Z copy starts at "", so the two differ until
		/// something sets the copy.
		/// </summary>
		[SoapElement(ElementName="DFElemFormInhType" )]
		[XmlElement(ElementName="DFElemFormInhType"  )]
		public string gxTpr_Dfelemforminhtype
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemforminhtype ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemforminhtype = (string)(value);
			}
		}

		/// <summary>
		/// Plain bool store. readxml maps only "true" or "1" to true, and writexml emits it through
		/// BoolToStr.
		/// </summary>
		[SoapElement(ElementName="DFElemFormAllowDlt" )]
		[XmlElement(ElementName="DFElemFormAllowDlt"  )]
		public bool gxTpr_Dfelemformallowdlt
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformallowdlt ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformallowdlt = value;
			}
		}

		[SoapElement(ElementName="DFElemFormAllowUpd" )]
		[XmlElement(ElementName="DFElemFormAllowUpd"  )]
		public bool gxTpr_Dfelemformallowupd
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformallowupd ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformallowupd = value;
			}
		}

		[SoapElement(ElementName="DFElemFormAllowIns" )]
		[XmlElement(ElementName="DFElemFormAllowIns"  )]
		public bool gxTpr_Dfelemformallowins
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformallowins ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformallowins = value;
			}
		}

		[SoapElement(ElementName="DFElemFormIsColap" )]
		[XmlElement(ElementName="DFElemFormIsColap"  )]
		public bool gxTpr_Dfelemformiscolap
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformiscolap ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformiscolap = value;
			}
		}

		[SoapElement(ElementName="DFElemFormIsVis" )]
		[XmlElement(ElementName="DFElemFormIsVis"  )]
		public bool gxTpr_Dfelemformisvis
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformisvis ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformisvis = value;
			}
		}

		[SoapElement(ElementName="DFElemFormIsVisPrt" )]
		[XmlElement(ElementName="DFElemFormIsVisPrt"  )]
		public bool gxTpr_Dfelemformisvisprt
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformisvisprt ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformisvisprt = value;
			}
		}

		[SoapElement(ElementName="DFElemFormPrtName" )]
		[XmlElement(ElementName="DFElemFormPrtName"  )]
		public string gxTpr_Dfelemformprtname
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformprtname ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformprtname = (string)(value);
			}
		}

		[SoapElement(ElementName="DFElemFormPrtAddRows" )]
		[XmlElement(ElementName="DFElemFormPrtAddRows"  )]
		public bool gxTpr_Dfelemformprtaddrows
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformprtaddrows ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformprtaddrows = value;
			}
		}

		/// <summary>
		/// Plain int store. initialize starts it at 1, while the parameterless constructor leaves
		/// it at 0.
		/// </summary>
		[SoapElement(ElementName="DFElemFormPrtNumRowSkip" )]
		[XmlElement(ElementName="DFElemFormPrtNumRowSkip"  )]
		public int gxTpr_Dfelemformprtnumrowskip
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformprtnumrowskip ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformprtnumrowskip = (int)(value);
			}
		}

		[SoapElement(ElementName="DFElemFormLblWth" )]
		[XmlElement(ElementName="DFElemFormLblWth"  )]
		public string gxTpr_Dfelemformlblwth
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformlblwth ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformlblwth = (string)(value);
			}
		}

		[SoapElement(ElementName="DFElemFormCmpWth" )]
		[XmlElement(ElementName="DFElemFormCmpWth"  )]
		public string gxTpr_Dfelemformcmpwth
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformcmpwth ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformcmpwth = (string)(value);
			}
		}

		/// <summary>
		/// Held as text, not as a bool, even though other flags in this class are bools; writexml
		/// right-trims it like any other string.
		/// </summary>
		[SoapElement(ElementName="DFElemFormIsFlt" )]
		[XmlElement(ElementName="DFElemFormIsFlt"  )]
		public string gxTpr_Dfelemformisflt
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformisflt ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformisflt = (string)(value);
			}
		}

		[SoapElement(ElementName="DFElemFormHasPmpt" )]
		[XmlElement(ElementName="DFElemFormHasPmpt"  )]
		public bool gxTpr_Dfelemformhaspmpt
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformhaspmpt ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformhaspmpt = value;
			}
		}

		[SoapElement(ElementName="DFElemFormDateSel" )]
		[XmlElement(ElementName="DFElemFormDateSel"  )]
		public bool gxTpr_Dfelemformdatesel
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformdatesel ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformdatesel = value;
			}
		}

		[SoapElement(ElementName="DFElemFormShwNbr" )]
		[XmlElement(ElementName="DFElemFormShwNbr"  )]
		public bool gxTpr_Dfelemformshwnbr
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformshwnbr ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformshwnbr = value;
			}
		}

		[SoapElement(ElementName="DFElemFormMetadata" )]
		[XmlElement(ElementName="DFElemFormMetadata"  )]
		public string gxTpr_Dfelemformmetadata
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformmetadata ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformmetadata = (string)(value);
			}
		}

		/// <summary>
		/// Mode is an ordinary string here; the key setters write "INS" into it, and FromXml and
		/// readxml can set any text. The transaction's own mode is set separately in initialize.
		/// </summary>
		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"  )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtDFElemForm_Mode ;
			}
			set {
				gxTv_SdtDFElemForm_Mode = (string)(value);
			}
		}

		/// <summary>
		/// Resets Mode to the empty string.
		/// </summary>
		public void gxTv_SdtDFElemForm_Mode_SetNull( )
		{
			gxTv_SdtDFElemForm_Mode = "";
			return  ;
		}

		/// <summary>
		/// Always false: no field in this class tracks a null state, so the IsNull methods report
		/// false even right after SetNull.
		/// </summary>
		public bool gxTv_SdtDFElemForm_Mode_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Plain short store, included in the outputs only when state is requested.
		/// </summary>
		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"  )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtDFElemForm_Initialized ;
			}
			set {
				gxTv_SdtDFElemForm_Initialized = (short)(value);
			}
		}

		/// <summary>
		/// Resets Initialized to 0; IsNull below still reports false afterwards.
		/// </summary>
		public void gxTv_SdtDFElemForm_Initialized_SetNull( )
		{
			gxTv_SdtDFElemForm_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Initialized_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The _Z properties are plain stores; setting one does not change Mode or any other field.
		/// They are cleared in bulk only by the key setters.
		/// </summary>
		[SoapElement(ElementName="DFFormId_Z" )]
		[XmlElement(ElementName="DFFormId_Z"  )]
		public int gxTpr_Dfformid_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfformid_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfformid_Z = (int)(value);
			}
		}

		/// <summary>
		/// Int _Z fields reset to 0. The key setters call this and each of the other _Z SetNull
		/// methods together.
		/// </summary>
		public void gxTv_SdtDFElemForm_Dfformid_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfformid_Z = 0;
			return  ;
		}

		/// <summary>
		/// Always false, like every IsNull method in this class, so callers cannot tell a reset _Z
		/// value from a real 0.
		/// </summary>
		public bool gxTv_SdtDFElemForm_Dfformid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFFormVer_Z" )]
		[XmlElement(ElementName="DFFormVer_Z"  )]
		public int gxTpr_Dfformver_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfformver_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfformver_Z = (int)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfformver_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfformver_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfformver_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemId_Z" )]
		[XmlElement(ElementName="DFElemId_Z"  )]
		public int gxTpr_Dfelemid_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemid_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemid_Z = (int)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemid_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemVer_Z" )]
		[XmlElement(ElementName="DFElemVer_Z"  )]
		public int gxTpr_Dfelemver_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemver_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemver_Z = (int)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemver_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemver_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemver_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemName_Z" )]
		[XmlElement(ElementName="DFElemName_Z"  )]
		public string gxTpr_Dfelemname_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemname_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemname_Z = (string)(value);
			}
		}

		/// <summary>
		/// String _Z fields reset to the empty string rather than null, which keeps writexml's
		/// RTrim and the string comparisons working.
		/// </summary>
		public void gxTv_SdtDFElemForm_Dfelemname_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemname_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormName_Z" )]
		[XmlElement(ElementName="DFElemFormName_Z"  )]
		public string gxTpr_Dfelemformname_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformname_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformname_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformname_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformname_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormPos_Z" )]
		[XmlElement(ElementName="DFElemFormPos_Z"  )]
		public int gxTpr_Dfelemformpos_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformpos_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformpos_Z = (int)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformpos_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformpos_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformpos_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormInhType_Z" )]
		[XmlElement(ElementName="DFElemFormInhType_Z"  )]
		public string gxTpr_Dfelemforminhtype_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemforminhtype_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemforminhtype_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemforminhtype_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemforminhtype_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemforminhtype_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Bool _Z copy with the same read and write rules as the data flag.
		/// </summary>
		[SoapElement(ElementName="DFElemFormAllowDlt_Z" )]
		[XmlElement(ElementName="DFElemFormAllowDlt_Z"  )]
		public bool gxTpr_Dfelemformallowdlt_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformallowdlt_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformallowdlt_Z = value;
			}
		}

		/// <summary>
		/// Bool _Z fields reset to false.
		/// </summary>
		public void gxTv_SdtDFElemForm_Dfelemformallowdlt_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformallowdlt_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformallowdlt_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormAllowUpd_Z" )]
		[XmlElement(ElementName="DFElemFormAllowUpd_Z"  )]
		public bool gxTpr_Dfelemformallowupd_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformallowupd_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformallowupd_Z = value;
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformallowupd_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformallowupd_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformallowupd_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormAllowIns_Z" )]
		[XmlElement(ElementName="DFElemFormAllowIns_Z"  )]
		public bool gxTpr_Dfelemformallowins_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformallowins_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformallowins_Z = value;
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformallowins_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformallowins_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformallowins_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormIsColap_Z" )]
		[XmlElement(ElementName="DFElemFormIsColap_Z"  )]
		public bool gxTpr_Dfelemformiscolap_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformiscolap_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformiscolap_Z = value;
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformiscolap_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformiscolap_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformiscolap_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormIsVis_Z" )]
		[XmlElement(ElementName="DFElemFormIsVis_Z"  )]
		public bool gxTpr_Dfelemformisvis_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformisvis_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformisvis_Z = value;
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformisvis_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformisvis_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformisvis_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormIsVisPrt_Z" )]
		[XmlElement(ElementName="DFElemFormIsVisPrt_Z"  )]
		public bool gxTpr_Dfelemformisvisprt_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformisvisprt_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformisvisprt_Z = value;
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformisvisprt_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformisvisprt_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformisvisprt_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormPrtName_Z" )]
		[XmlElement(ElementName="DFElemFormPrtName_Z"  )]
		public string gxTpr_Dfelemformprtname_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformprtname_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformprtname_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformprtname_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformprtname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformprtname_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormPrtAddRows_Z" )]
		[XmlElement(ElementName="DFElemFormPrtAddRows_Z"  )]
		public bool gxTpr_Dfelemformprtaddrows_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z = value;
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormPrtNumRowSkip_Z" )]
		[XmlElement(ElementName="DFElemFormPrtNumRowSkip_Z"  )]
		public int gxTpr_Dfelemformprtnumrowskip_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z = (int)(value);
			}
		}

		/// <summary>
		/// Reset to 0, not to the default of 1 that initialize gives the data field.
		/// </summary>
		public void gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormLblWth_Z" )]
		[XmlElement(ElementName="DFElemFormLblWth_Z"  )]
		public string gxTpr_Dfelemformlblwth_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformlblwth_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformlblwth_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformlblwth_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformlblwth_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformlblwth_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormCmpWth_Z" )]
		[XmlElement(ElementName="DFElemFormCmpWth_Z"  )]
		public string gxTpr_Dfelemformcmpwth_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformcmpwth_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformcmpwth_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformcmpwth_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformcmpwth_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformcmpwth_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormIsFlt_Z" )]
		[XmlElement(ElementName="DFElemFormIsFlt_Z"  )]
		public string gxTpr_Dfelemformisflt_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformisflt_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformisflt_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformisflt_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformisflt_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformisflt_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormHasPmpt_Z" )]
		[XmlElement(ElementName="DFElemFormHasPmpt_Z"  )]
		public bool gxTpr_Dfelemformhaspmpt_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z = value;
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormDateSel_Z" )]
		[XmlElement(ElementName="DFElemFormDateSel_Z"  )]
		public bool gxTpr_Dfelemformdatesel_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformdatesel_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformdatesel_Z = value;
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformdatesel_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformdatesel_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformdatesel_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFElemFormShwNbr_Z" )]
		[XmlElement(ElementName="DFElemFormShwNbr_Z"  )]
		public bool gxTpr_Dfelemformshwnbr_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformshwnbr_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformshwnbr_Z = value;
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformshwnbr_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformshwnbr_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformshwnbr_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Last of the _Z properties; the key setters clear it along with the rest.
		/// </summary>
		[SoapElement(ElementName="DFElemFormMetadata_Z" )]
		[XmlElement(ElementName="DFElemFormMetadata_Z"  )]
		public string gxTpr_Dfelemformmetadata_Z
		{
			get {
				return gxTv_SdtDFElemForm_Dfelemformmetadata_Z ;
			}
			set {
				gxTv_SdtDFElemForm_Dfelemformmetadata_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFElemForm_Dfelemformmetadata_Z_SetNull( )
		{
			gxTv_SdtDFElemForm_Dfelemformmetadata_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFElemForm_Dfelemformmetadata_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Sets the field defaults and then creates and attaches the transaction object. Strings
		/// start empty except the inheritance type, which is "H". DFElemFormIsVisPrt starts true
		/// and the row skip starts at 1; the remaining flags and numbers keep false and 0. The
		/// constructor taking a context calls this after storing the context and the calling
		/// assembly.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDFElemForm_Dfelemname = "";
			gxTv_SdtDFElemForm_Dfelemformname = "";
			// The _Z copy of this field stays "", so after initialize the data value and its copy
			// differ.
			gxTv_SdtDFElemForm_Dfelemforminhtype = "H";
			gxTv_SdtDFElemForm_Dfelemformprtname = "";
			gxTv_SdtDFElemForm_Dfelemformlblwth = "";
			gxTv_SdtDFElemForm_Dfelemformcmpwth = "";
			gxTv_SdtDFElemForm_Dfelemformisflt = "";
			gxTv_SdtDFElemForm_Dfelemformmetadata = "";
			gxTv_SdtDFElemForm_Mode = "";
			gxTv_SdtDFElemForm_Dfelemname_Z = "";
			gxTv_SdtDFElemForm_Dfelemformname_Z = "";
			gxTv_SdtDFElemForm_Dfelemforminhtype_Z = "";
			gxTv_SdtDFElemForm_Dfelemformprtname_Z = "";
			gxTv_SdtDFElemForm_Dfelemformlblwth_Z = "";
			gxTv_SdtDFElemForm_Dfelemformcmpwth_Z = "";
			gxTv_SdtDFElemForm_Dfelemformisflt_Z = "";
			gxTv_SdtDFElemForm_Dfelemformmetadata_Z = "";
			gxTv_SdtDFElemForm_Dfelemformisvisprt = true;
			// The parameterless constructor skips this, which is why instances built by
			// XmlSerializer start with 0 here.
			gxTv_SdtDFElemForm_Dfelemformprtnumrowskip = 1;
			sTagName = "";
			// The transaction object is resolved at run time by name from the class name
			// "GXflow.Programs.dfelemform_bc", using the stored context as the constructor
			// argument and the assembly captured in the constructor to guide the lookup.
			IGxSilentTrn obj ;
			obj = (IGxSilentTrn)ClassLoader.FindInstance("dfelemform",  "GXflow.Programs.dfelemform_bc", new Object[] {context}, constructorCallingAssembly);
			// The found object is initialized before it is bound, so SetSDT and SetMode act on a
			// ready object.
			obj.initialize();
			// Binds this instance to the transaction object, so the transaction works on these
			// fields.
			obj.SetSDT(this, 1);
			// Stores the object in the base class; Load and GetMessages reach it again through
			// getTransaction.
			setTransaction(obj)  ;
			// The transaction starts in insert mode; a later Load through LoadKey is what moves it
			// to an existing record.
			obj.SetMode("INS");
		}



		/// <summary>
		/// Private static table behind JsonMap, shared by all instances and created on first use.
		/// </summary>
		private static Hashtable mapper ;
		/// <summary>
		/// State counter exchanged through the gxTpr_Initialized property and written only with
		/// state included.
		/// </summary>
		private short gxTv_SdtDFElemForm_Initialized ;
		/// <summary>
		/// Scratch fields for readxml: readOk records a match within the current pass and
		/// nOutParmCount counts passes. They are instance fields, so each readxml call relies on no
		/// other read running on the same instance at the same time.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		/// <summary>
		/// The four key parts. Each change through its property resets Mode and every _Z field.
		/// </summary>
		private int gxTv_SdtDFElemForm_Dfformid ;
		private int gxTv_SdtDFElemForm_Dfformver ;
		private int gxTv_SdtDFElemForm_Dfelemid ;
		private int gxTv_SdtDFElemForm_Dfelemver ;
		private int gxTv_SdtDFElemForm_Dfelemformpos ;
		private int gxTv_SdtDFElemForm_Dfelemformprtnumrowskip ;
		/// <summary>
		/// The _Z fields hold a second copy of each data field. They are set through their own
		/// properties, readxml or FromXml, cleared by the key setters, and written out only when
		/// state is included.
		/// </summary>
		private int gxTv_SdtDFElemForm_Dfformid_Z ;
		private int gxTv_SdtDFElemForm_Dfformver_Z ;
		private int gxTv_SdtDFElemForm_Dfelemid_Z ;
		private int gxTv_SdtDFElemForm_Dfelemver_Z ;
		private int gxTv_SdtDFElemForm_Dfelemformpos_Z ;
		private int gxTv_SdtDFElemForm_Dfelemformprtnumrowskip_Z ;
		private string gxTv_SdtDFElemForm_Dfelemname ;
		private string gxTv_SdtDFElemForm_Dfelemformname ;
		private string gxTv_SdtDFElemForm_Dfelemforminhtype ;
		private string gxTv_SdtDFElemForm_Dfelemformprtname ;
		private string gxTv_SdtDFElemForm_Dfelemformlblwth ;
		private string gxTv_SdtDFElemForm_Dfelemformcmpwth ;
		private string gxTv_SdtDFElemForm_Dfelemformisflt ;
		private string gxTv_SdtDFElemForm_Mode ;
		private string gxTv_SdtDFElemForm_Dfelemname_Z ;
		private string gxTv_SdtDFElemForm_Dfelemformname_Z ;
		private string gxTv_SdtDFElemForm_Dfelemforminhtype_Z ;
		private string gxTv_SdtDFElemForm_Dfelemformprtname_Z ;
		private string gxTv_SdtDFElemForm_Dfelemformlblwth_Z ;
		private string gxTv_SdtDFElemForm_Dfelemformcmpwth_Z ;
		private string gxTv_SdtDFElemForm_Dfelemformisflt_Z ;
		/// <summary>
		/// Name of the element readxml started on; the loop stops at the non-element node carrying
		/// this name.
		/// </summary>
		private string sTagName ;
		private bool gxTv_SdtDFElemForm_Dfelemformallowdlt ;
		private bool gxTv_SdtDFElemForm_Dfelemformallowupd ;
		private bool gxTv_SdtDFElemForm_Dfelemformallowins ;
		private bool gxTv_SdtDFElemForm_Dfelemformiscolap ;
		private bool gxTv_SdtDFElemForm_Dfelemformisvis ;
		private bool gxTv_SdtDFElemForm_Dfelemformisvisprt ;
		private bool gxTv_SdtDFElemForm_Dfelemformprtaddrows ;
		private bool gxTv_SdtDFElemForm_Dfelemformhaspmpt ;
		private bool gxTv_SdtDFElemForm_Dfelemformdatesel ;
		private bool gxTv_SdtDFElemForm_Dfelemformshwnbr ;
		private bool gxTv_SdtDFElemForm_Dfelemformallowdlt_Z ;
		private bool gxTv_SdtDFElemForm_Dfelemformallowupd_Z ;
		private bool gxTv_SdtDFElemForm_Dfelemformallowins_Z ;
		private bool gxTv_SdtDFElemForm_Dfelemformiscolap_Z ;
		private bool gxTv_SdtDFElemForm_Dfelemformisvis_Z ;
		private bool gxTv_SdtDFElemForm_Dfelemformisvisprt_Z ;
		private bool gxTv_SdtDFElemForm_Dfelemformprtaddrows_Z ;
		private bool gxTv_SdtDFElemForm_Dfelemformhaspmpt_Z ;
		private bool gxTv_SdtDFElemForm_Dfelemformdatesel_Z ;
		private bool gxTv_SdtDFElemForm_Dfelemformshwnbr_Z ;
		/// <summary>
		/// Metadata text and its _Z copy; both start empty and are right-trimmed by writexml.
		/// </summary>
		private string gxTv_SdtDFElemForm_Dfelemformmetadata ;
		private string gxTv_SdtDFElemForm_Dfelemformmetadata_Z ;
		/// <summary>
		/// Set only by the constructor that takes a context; it stays null after the parameterless
		/// constructor, which never calls initialize.
		/// </summary>
		private Assembly constructorCallingAssembly;
	}
}
