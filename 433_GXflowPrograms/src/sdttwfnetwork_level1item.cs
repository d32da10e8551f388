/*
 * Holds one record whose metadata key is WFNSPty, WFNSPrcId and WFNSTaskCod, together with a _Z
 * copy of every field, an _N null flag for most optional fields and the Mode, Modified and
 * Initialized state values. It converts the record to and from XML in two ways: ToXml and FromXml
 * use System.Xml.Serialization through the gxTpr_ properties, while readxml and writexml walk
 * GXXMLReader and GXXMLWriter by hand using the same element names. ToJSON pushes the same values
 * through AddObjectProperty. Most property setters also set Modified to 1, so any change made
 * through them, including deserialization in FromXml, leaves the record marked as changed.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Messages;
using GeneXus.Mime;
using GeneXus.Resources;

namespace GXflow.Programs
{
	/// <summary>
	/// XmlRoot and XmlType give the serialized root element the name TWFNetwork.Level1Item in the
	/// GXflow namespace, which is the same name writexml falls back to and the namespace FromXml
	/// expects. XmlSerializerFormat makes a WCF service contract that uses this type serialize it
	/// with XmlSerializer instead of the data contract serializer.
	/// </summary>
	[XmlRoot(ElementName = "TWFNetwork.Level1Item")]
	[XmlType(TypeName = "TWFNetwork.Level1Item", Namespace = "GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTWFNetwork_Level1Item : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// A static table shared by every instance and every thread. JsonMap creates it on first
		/// use, and no shown code adds entries to it.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The parameterless constructor is the one XmlSerializer calls while deserializing, so
		/// FromXml's temporary object is built here and never gets a context. Numeric fields keep
		/// the C# default of 0.
		/// </summary>
		public SdtTWFNetwork_Level1Item()
		{
			// Every string field and its _Z copy start as an empty string instead of null, so
			// RTrim in writexml and the setters never receive null from a fresh object.
			gxTv_SdtTWFNetwork_Level1Item_Wfnspty = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnslab = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc = "";
			gxTv_SdtTWFNetwork_Level1Item_Mode = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z = "";
		}

		/// <summary>
		/// This constructor is for callers that own an IGxContext; readxml writes its error text
		/// into context.sSOAPErrMsg, so the context must be set before readxml is called.
		/// </summary>
		public SdtTWFNetwork_Level1Item(IGxContext context)
		{
			this.context = context;	
			// GetCallingAssembly records the assembly of the method that invoked this constructor
			// and stores it for the life of the object.
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			// initialize resets the same string fields as the parameterless constructor and also
			// clears sTagName, which readxml overwrites on each call.
			initialize();
		}

		/// <summary>
		/// Looks up a JSON name in the shared table; a Hashtable indexer returns null for a missing
		/// key, and casting that null to string gives null, so an unknown name yields null rather
		/// than throwing.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Builds a fresh PrireNor on every call, so callers may modify the returned object without
		/// affecting later calls; all values are plain strings, and the key and relation lists are
		/// JSON text.
		/// </summary>
		public override GeneXus.Utils.PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Level1Item");
			metadata.Set("BT", "WFNet1");
			// The primary key has three parts in this order: WFNSPty, WFNSPrcId, WFNSTaskCod,
			// matching the first three elements writexml emits.
			metadata.Set("PK", "[ \"WFNSPty\",\"WFNSPrcId\",\"WFNSTaskCod\" ]");
			// Only two of the three key fields are listed here; WFNSPty appears in PK but not in
			// PKAssigned.
			metadata.Set("PKAssigned", "[ \"WFNSPrcId\",\"WFNSTaskCod\" ]");
			// Three foreign key entries, each pairing the FK field list with an FKMap of
			// local-to-referenced name pairs joined by a hyphen; the second entry has an empty
			// FKMap.
			metadata.Set("FKList", "[ { \"FK\":[ \"WFNetPrcId\" ],\"FKMap\":[ \"WFPrcId-WFNetPrcId\" ] },{ \"FK\":[ \"WFNetPrcId\",\"WFNetTaskCod\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[ \"WFNSPrcId-WFPrcId\",\"WFNSTaskCod-WFTaskCod\" ] } ]");
			// Insert, update and delete are all advertised as allowed, written as the text True
			// rather than as booleans.
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

		/// <summary>
		/// Serializes this object through XmlSerializer into memory and returns the text;
		/// includeHeader controls the XML declaration, includeState controls whether state, _Z and
		/// _N properties are written, and sNameSpace becomes the default namespace of the output.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sXmlValue;
			System.Xml.Serialization.XmlSerializer serializerXml;

			// Without state, the serializer is built with overrides that hide every property
			// except the seventeen current values, so the output matches what writexml produces
			// when sIncludeState is false.
			if(!includeState)
			{

				System.Xml.Serialization.XmlAttributeOverrides xmlOver = new System.Xml.Serialization.XmlAttributeOverrides();
				System.Xml.Serialization.XmlAttributes xmlAtt = new System.Xml.Serialization.XmlAttributes();
				// One XmlAttributes instance with XmlIgnore set is reused for every override; each
				// Add only pairs a property name with that ignore setting.
				xmlAtt.XmlIgnore = true;
				// The three state properties Mode, Modified and Initialized are hidden first; the
				// names must match the public gxTpr_ property names exactly, or XmlSerializer
				// leaves the property visible.
				xmlOver.Add(GetType(), "gxTpr_Mode", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Modified", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Initialized", xmlAtt);
				// All seventeen _Z properties are hidden, one for each current-value property from
				// WFNSPty through WFNSStartTask.
				xmlOver.Add(GetType(), "gxTpr_Wfnspty_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnsprcid_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskcod_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskname_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstasktype_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskcls_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskguid_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskapp_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnslab_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnscndprg_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnscndcode_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnsoptord_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnsdefault_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstasknes_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskloc_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnsprcdef_Z", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnsstarttask_Z", xmlAtt);
				// Thirteen _N flags are hidden; WFNSPty, WFNSPrcId, WFNSTaskCod and WFNSDefault
				// have no _N flag, so they have no entry here.
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskname_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstasktype_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskcls_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskguid_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskapp_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnslab_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnscndprg_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnscndcode_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnsoptord_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstasknes_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnstaskloc_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnsprcdef_N", xmlAtt);
				xmlOver.Add(GetType(), "gxTpr_Wfnsstarttask_N", xmlAtt);
				// The empty Type array means no extra types are registered, the null argument
				// leaves the root attribute from the class in force, and sNameSpace sets the
				// default namespace of the elements.
				serializerXml = new System.Xml.Serialization.XmlSerializer(GetType(), xmlOver, new Type[]{}, null, sNameSpace);
			}
			else
			{
				// With state included, no overrides are needed because every public gxTpr_
				// property has an XmlElement attribute and is written.
				serializerXml = new System.Xml.Serialization.XmlSerializer(GetType(), sNameSpace );
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			// sWriter is a second name for the same MemoryStream; the XmlWriter writes into it and
			// the StreamReader later reads from it.
			System.IO.MemoryStream sWriter = stream; 
			System.Xml.XmlWriter oXmlWriter; 
			System.Xml.XmlWriterSettings oSettings = new System.Xml.XmlWriterSettings();
			// When includeHeader is false the XML declaration is left out, so the result can be
			// embedded inside another document.
			oSettings.OmitXmlDeclaration = !includeHeader;
			oXmlWriter = System.Xml.XmlWriter.Create( sWriter, oSettings );
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces(); 
			// Mapping the empty prefix to sNameSpace makes the elements use that namespace as
			// default instead of carrying a generated prefix.
			ns.Add( string.Empty, sNameSpace ); 
			serializerXml.Serialize(oXmlWriter,this, ns );
			// The stream position is at the end after writing, so it is moved back to the start
			// before ReadToEnd.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader oStreamReader = new System.IO.StreamReader( stream );
			// ReadToEnd decodes the stream's bytes into the returned string; closing the stream
			// afterwards releases the buffer.
			sXmlValue = oStreamReader.ReadToEnd();
			stream.Close();
			return sXmlValue ;
		}

		/// <summary>
		/// Replaces this object's values with those parsed from s; the name argument plays no part
		/// in parsing, and the root element must be TWFNetwork.Level1Item in the GXflow namespace.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input returns with this object unchanged; a null s throws
			// on Trim before anything is read.
			if(s.Trim().Length == 0) return;
			SdtTWFNetwork_Level1Item obj;
			System.Xml.Serialization.XmlSerializer serializerXml;
			// The namespace is fixed to GXflow, so XML produced by ToXml with a different
			// sNameSpace does not match the expected root and XmlSerializer throws instead of
			// returning a partial object.
			serializerXml = new System.Xml.Serialization.XmlSerializer( GetType(), "GXflow");
			System.IO.StringReader oStringReader = new System.IO.StringReader(s);
			// XmlSerializer builds a separate instance through the parameterless constructor and
			// fills it through the public setters; its values are then copied into this object.
			obj = (SdtTWFNetwork_Level1Item)(serializerXml.Deserialize( oStringReader));
			oStringReader.Close();
			// outObj is this object, so every assignment below goes through this object's own
			// setters and their side effects.
			SdtTWFNetwork_Level1Item outObj = this;
			// The seventeen current values are copied first, through setters that set Modified to
			// 1 and, for fields with a null flag, reset that _N flag to 0.
			outObj.gxTpr_Wfnspty = obj.gxTpr_Wfnspty;
			outObj.gxTpr_Wfnsprcid = obj.gxTpr_Wfnsprcid;
			outObj.gxTpr_Wfnstaskcod = obj.gxTpr_Wfnstaskcod;
			outObj.gxTpr_Wfnstaskname = obj.gxTpr_Wfnstaskname;
			outObj.gxTpr_Wfnstasktype = obj.gxTpr_Wfnstasktype;
			outObj.gxTpr_Wfnstaskcls = obj.gxTpr_Wfnstaskcls;
			outObj.gxTpr_Wfnstaskguid = obj.gxTpr_Wfnstaskguid;
			outObj.gxTpr_Wfnstaskapp = obj.gxTpr_Wfnstaskapp;
			outObj.gxTpr_Wfnslab = obj.gxTpr_Wfnslab;
			outObj.gxTpr_Wfnscndprg = obj.gxTpr_Wfnscndprg;
			outObj.gxTpr_Wfnscndcode = obj.gxTpr_Wfnscndcode;
			outObj.gxTpr_Wfnsoptord = obj.gxTpr_Wfnsoptord;
			outObj.gxTpr_Wfnsdefault = obj.gxTpr_Wfnsdefault;
			outObj.gxTpr_Wfnstasknes = obj.gxTpr_Wfnstasknes;
			outObj.gxTpr_Wfnstaskloc = obj.gxTpr_Wfnstaskloc;
			outObj.gxTpr_Wfnsprcdef = obj.gxTpr_Wfnsprcdef;
			outObj.gxTpr_Wfnsstarttask = obj.gxTpr_Wfnsstarttask;
			// Mode, Modified and Initialized are copied next; the Initialized setter sets Modified
			// to 1 again just after Modified was copied.
			outObj.gxTpr_Mode = obj.gxTpr_Mode;
			outObj.gxTpr_Modified = obj.gxTpr_Modified;
			outObj.gxTpr_Initialized = obj.gxTpr_Initialized;
			// The _Z copies follow, each through a setter that also sets Modified to 1, so the
			// Modified value copied above does not survive to the end of FromXml.
			outObj.gxTpr_Wfnspty_Z = obj.gxTpr_Wfnspty_Z;
			outObj.gxTpr_Wfnsprcid_Z = obj.gxTpr_Wfnsprcid_Z;
			outObj.gxTpr_Wfnstaskcod_Z = obj.gxTpr_Wfnstaskcod_Z;
			outObj.gxTpr_Wfnstaskname_Z = obj.gxTpr_Wfnstaskname_Z;
			outObj.gxTpr_Wfnstasktype_Z = obj.gxTpr_Wfnstasktype_Z;
			outObj.gxTpr_Wfnstaskcls_Z = obj.gxTpr_Wfnstaskcls_Z;
			outObj.gxTpr_Wfnstaskguid_Z = obj.gxTpr_Wfnstaskguid_Z;
			outObj.gxTpr_Wfnstaskapp_Z = obj.gxTpr_Wfnstaskapp_Z;
			outObj.gxTpr_Wfnslab_Z = obj.gxTpr_Wfnslab_Z;
			outObj.gxTpr_Wfnscndprg_Z = obj.gxTpr_Wfnscndprg_Z;
			outObj.gxTpr_Wfnscndcode_Z = obj.gxTpr_Wfnscndcode_Z;
			outObj.gxTpr_Wfnsoptord_Z = obj.gxTpr_Wfnsoptord_Z;
			outObj.gxTpr_Wfnsdefault_Z = obj.gxTpr_Wfnsdefault_Z;
			outObj.gxTpr_Wfnstasknes_Z = obj.gxTpr_Wfnstasknes_Z;
			outObj.gxTpr_Wfnstaskloc_Z = obj.gxTpr_Wfnstaskloc_Z;
			outObj.gxTpr_Wfnsprcdef_Z = obj.gxTpr_Wfnsprcdef_Z;
			outObj.gxTpr_Wfnsstarttask_Z = obj.gxTpr_Wfnsstarttask_Z;
			// The _N flags are copied last, after the value setters have reset them to 0, so each
			// flag ends with the value read from the XML rather than the 0 left by the value
			// setter.
			outObj.gxTpr_Wfnstaskname_N = obj.gxTpr_Wfnstaskname_N;
			outObj.gxTpr_Wfnstasktype_N = obj.gxTpr_Wfnstasktype_N;
			outObj.gxTpr_Wfnstaskcls_N = obj.gxTpr_Wfnstaskcls_N;
			outObj.gxTpr_Wfnstaskguid_N = obj.gxTpr_Wfnstaskguid_N;
			outObj.gxTpr_Wfnstaskapp_N = obj.gxTpr_Wfnstaskapp_N;
			outObj.gxTpr_Wfnslab_N = obj.gxTpr_Wfnslab_N;
			outObj.gxTpr_Wfnscndprg_N = obj.gxTpr_Wfnscndprg_N;
			outObj.gxTpr_Wfnscndcode_N = obj.gxTpr_Wfnscndcode_N;
			outObj.gxTpr_Wfnsoptord_N = obj.gxTpr_Wfnsoptord_N;
			outObj.gxTpr_Wfnstasknes_N = obj.gxTpr_Wfnstasknes_N;
			outObj.gxTpr_Wfnstaskloc_N = obj.gxTpr_Wfnstaskloc_N;
			outObj.gxTpr_Wfnsprcdef_N = obj.gxTpr_Wfnsprcdef_N;
			outObj.gxTpr_Wfnsstarttask_N = obj.gxTpr_Wfnsstarttask_N;
		}

		/// <summary>
		/// Reads one element from oReader into the fields by hand and returns a status: a positive
		/// value from the last Read on success, or a negative count when a child element is not
		/// recognized, with the message appended to context.sSOAPErrMsg.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName) 
		{
			// The default of 1 is also the result for a simple element with no children, which
			// reads nothing and leaves every field unchanged.
			short RETURN_PARM = 1;
			// The outer element's name is saved so the loop can tell when it has reached that
			// element's end tag.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				// Moves from the outer start tag to its first child; nOutParmCount counts loop
				// passes and is used only to build the error code.
				RETURN_PARM = oReader.Read();
				nOutParmCount = 0;
				// The loop continues while the reader is not on a node with the outer element's
				// name, or is on a start element (node type 1) even with that name, and stops as
				// soon as a Read returns 0 or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RETURN_PARM > 0 ) )
				{
					// readOk marks whether any field name matched in this pass; a pass in which
					// none matches is treated as an error.
					readOk = 0;
					// Each check compares the current local name and, on a match, stores the value
					// and calls Read; because the checks run in sequence, one pass can consume
					// several children when they appear in the same order as these checks.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPty") )
					{
						// The text is stored as read, without trimming; writexml trims trailing
						// spaces only when writing.
						gxTv_SdtTWFNetwork_Level1Item_Wfnspty = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					// After the previous branch's Read, this check sees the next child, so for
					// input ordered WFNSPty, WFNSPrcId, WFNSTaskCod a single pass reads all three.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPrcId") )
					{
						// NumberUtil.Val parses the text with a period as the decimal separator
						// and the result is cast to int, the type of WFNSPrcId.
						gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskCod") )
					{
						// WFNSTaskCod is held as a short, so the parsed value is cast to short;
						// the same cast is used for every other short field below.
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					// String fields here are written straight to the backing fields, not through
					// the setters, so readxml neither sets Modified nor clears the matching _N
					// flag.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskName") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskType") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskCls") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskGUID") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskApp") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSLab") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnslab = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndPrg") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					// Numeric fields with null flags are stored the same way, leaving
					// WFNSCndCode_N as it was unless a WFNSCndCode_N element is read later.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndCode") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSOptOrd") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					// WFNSDefault has no null flag, and writexml emits it with a width of 1.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSDefault") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskNes") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskLoc") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPrcDef") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSStartTask") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					// State elements are read into the fields directly as well, so a Mode element
					// in the input becomes the object's Mode without any checking of its value.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Mode = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					// Modified is read directly into its field, so unlike FromXml the value from
					// the XML is the one that remains after readxml.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					// The _Z elements are read after the state elements; when the input follows
					// writexml's order, the whole state block can be consumed in one pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPty_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPrcId_Z") )
					{
						// WFNSPrcId_Z is parsed and cast to int like its current-value
						// counterpart.
						gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskCod_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskName_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskType_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskCls_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskGUID_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskApp_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSLab_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndPrg_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndCode_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSOptOrd_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSDefault_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskNes_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskLoc_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z = oReader.Value;
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPrcDef_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSStartTask_Z") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					// The _N flags are parsed as numbers; writexml writes them with a width of 1.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskName_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskType_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskCls_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskGUID_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskApp_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSLab_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndPrg_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndCode_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSOptOrd_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskNes_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskLoc_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPrcDef_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSStartTask_N") )
					{
						gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( RETURN_PARM > 0 )
						{
							readOk = 1;
						}
						RETURN_PARM = oReader.Read();
					}
					// The pass count rises by one on every pass, whether or not anything matched.
					nOutParmCount = (short)(nOutParmCount + 1);
					// An unmatched element ends reading: the outer tag name and the raw XML of the
					// unknown node are appended to context.sSOAPErrMsg, and the status becomes
					// negative.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// The status is minus the pass count; for example, if the first two passes
						// match and the third meets an unknown element, nOutParmCount is 3 and the
						// method returns -3, which also ends the loop.
						RETURN_PARM = (short)(nOutParmCount*-1);
					}
				}
			}
			// Callers can test the sign: a positive result means the element was read, a negative
			// one locates the failing pass.
			return RETURN_PARM ;
		}

		/// <summary>
		/// Writing without an explicit flag always includes the state block.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes the element by hand in a fixed order: the seventeen current values, then, if
		/// sIncludeState is true, Mode, Modified, Initialized, the _Z copies and the _N flags.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// An empty or all-space name falls back to TWFNetwork.Level1Item, the same name used
			// by the XmlRoot attribute.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFNetwork.Level1Item";
			}
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the ten characters [*:nosend] suppresses the xmlns
			// attribute on the outer element; any other value is written as that element's xmlns.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// The marker is removed and the rest kept as the namespace: [*:nosend]GXflow has
				// 16 characters, Right keeps the last 6, giving GXflow, so the per-element GXflow
				// attributes below are also skipped.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Strings are written with trailing spaces removed, so a value stored as "A  " is sent
			// as "A".
			oWriter.WriteElement("WFNSPty", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnspty));
			// Whenever the namespace in effect is not GXflow, WriteAttribute is called with xmlns
			// GXflow after each element; the same check follows every element below.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFNSPrcId is formatted with width 6 and no decimals, then trimmed, so 42 is written
			// as "42" with no padding.
			oWriter.WriteElement("WFNSPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Short fields use width 4 with no decimals and are trimmed the same way.
			oWriter.WriteElement("WFNSTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSTaskName", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSTaskType", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSTaskCls", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSTaskGUID", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSTaskApp", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSLab", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnslab));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSCndPrg", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSCndCode", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSOptOrd", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// WFNSDefault uses width 1, matching its single-digit field size.
			oWriter.WriteElement("WFNSDefault", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSTaskNes", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSTaskLoc", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSPrcDef", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSStartTask", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The state block is written only when requested, so a reader of output without it
			// sees only the seventeen current values.
			if (sIncludeState)
			{
				// Mode is written as text with trailing spaces trimmed, followed by the Modified
				// and Initialized numbers at width 4.
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Modified), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The _Z copies follow in the same order and with the same widths as their
				// current-value counterparts, including width 6 for WFNSPrcId_Z and width 1 for
				// WFNSDefault_Z.
				oWriter.WriteElement("WFNSPty_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskName_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskType_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskCls_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskGUID_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskApp_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSLab_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSCndPrg_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSCndCode_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSOptOrd_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSDefault_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskNes_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskLoc_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSPrcDef_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSStartTask_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The _N flags are written with width 1.
				oWriter.WriteElement("WFNSTaskName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskType_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskCls_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskGUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSLab_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSCndPrg_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSCndCode_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSOptOrd_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskNes_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskLoc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSPrcDef_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSStartTask_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			// The closing tag is written once, after all children, whether or not the state block
			// was written.
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// The parameterless form always includes state.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Adds each value under the same names used by the XML elements; with includeState false
		/// only the seventeen current values are added, matching ToXml and writexml without state.
		/// </summary>
		public override void ToJSON(Boolean includeState)
		{
			// Every property is passed with false as its third argument, the same for all fields.
			AddObjectProperty("WFNSPty", gxTv_SdtTWFNetwork_Level1Item_Wfnspty, false);
			AddObjectProperty("WFNSPrcId", gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid, false);
			AddObjectProperty("WFNSTaskCod", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod, false);
			AddObjectProperty("WFNSTaskName", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname, false);
			AddObjectProperty("WFNSTaskType", gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype, false);
			AddObjectProperty("WFNSTaskCls", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls, false);
			AddObjectProperty("WFNSTaskGUID", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid, false);
			AddObjectProperty("WFNSTaskApp", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp, false);
			AddObjectProperty("WFNSLab", gxTv_SdtTWFNetwork_Level1Item_Wfnslab, false);
			AddObjectProperty("WFNSCndPrg", gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg, false);
			AddObjectProperty("WFNSCndCode", gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode, false);
			AddObjectProperty("WFNSOptOrd", gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord, false);
			AddObjectProperty("WFNSDefault", gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault, false);
			AddObjectProperty("WFNSTaskNes", gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes, false);
			AddObjectProperty("WFNSTaskLoc", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc, false);
			AddObjectProperty("WFNSPrcDef", gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef, false);
			AddObjectProperty("WFNSStartTask", gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask, false);
			// State values, _Z copies and _N flags are added only when includeState is true, in
			// the same order writexml uses.
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFNetwork_Level1Item_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtTWFNetwork_Level1Item_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFNetwork_Level1Item_Initialized, false);
				AddObjectProperty("WFNSPty_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z, false);
				AddObjectProperty("WFNSPrcId_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid_Z, false);
				AddObjectProperty("WFNSTaskCod_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod_Z, false);
				AddObjectProperty("WFNSTaskName_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z, false);
				AddObjectProperty("WFNSTaskType_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z, false);
				AddObjectProperty("WFNSTaskCls_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z, false);
				AddObjectProperty("WFNSTaskGUID_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z, false);
				AddObjectProperty("WFNSTaskApp_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z, false);
				AddObjectProperty("WFNSLab_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z, false);
				AddObjectProperty("WFNSCndPrg_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z, false);
				AddObjectProperty("WFNSCndCode_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_Z, false);
				AddObjectProperty("WFNSOptOrd_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_Z, false);
				AddObjectProperty("WFNSDefault_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault_Z, false);
				AddObjectProperty("WFNSTaskNes_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z, false);
				AddObjectProperty("WFNSTaskLoc_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z, false);
				AddObjectProperty("WFNSPrcDef_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_Z, false);
				AddObjectProperty("WFNSStartTask_Z", gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_Z, false);
				AddObjectProperty("WFNSTaskName_N", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N, false);
				AddObjectProperty("WFNSTaskType_N", gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N, false);
				AddObjectProperty("WFNSTaskCls_N", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N, false);
				AddObjectProperty("WFNSTaskGUID_N", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N, false);
				AddObjectProperty("WFNSTaskApp_N", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N, false);
				AddObjectProperty("WFNSLab_N", gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N, false);
				AddObjectProperty("WFNSCndPrg_N", gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N, false);
				AddObjectProperty("WFNSCndCode_N", gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N, false);
				AddObjectProperty("WFNSOptOrd_N", gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N, false);
				AddObjectProperty("WFNSTaskNes_N", gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N, false);
				AddObjectProperty("WFNSTaskLoc_N", gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N, false);
				AddObjectProperty("WFNSPrcDef_N", gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N, false);
				AddObjectProperty("WFNSStartTask_N", gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N, false);
			}
		}



		/// <summary>
		/// WFNSPty is the first key field; its setter has no null flag to clear and only marks the
		/// object as modified.
		/// </summary>
		[SoapElement(ElementName="WFNSPty")]
		[XmlElement(ElementName="WFNSPty")]
		public string gxTpr_Wfnspty
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnspty ;
			}
			// Every assignment sets Modified to 1, even when the new value equals the old one.
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnspty = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// WFNSPrcId is an int key field; the XmlElement name must match the one readxml and
		/// writexml use or the two XML paths disagree.
		/// </summary>
		[SoapElement(ElementName="WFNSPrcId")]
		[XmlElement(ElementName="WFNSPrcId")]
		public int gxTpr_Wfnsprcid
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// WFNSTaskCod is a short key field, written at width 4 and parsed with a cast to short in
		/// readxml.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskCod")]
		[XmlElement(ElementName="WFNSTaskCod")]
		public short gxTpr_Wfnstaskcod
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// WFNSTaskName has a null flag; the setter clears the flag before storing the value, so
		/// any assignment, including an empty string, marks the field as not null.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskName")]
		[XmlElement(ElementName="WFNSTaskName")]
		public string gxTpr_Wfnstaskname
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// Setting the field null sets its flag to 1 and empties the value, but unlike the property
		/// setter it leaves Modified unchanged.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSTaskType follows the same pattern: assigning through the property clears
		/// WFNSTaskType_N and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskType")]
		[XmlElement(ElementName="WFNSTaskType")]
		public string gxTpr_Wfnstasktype
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// Sets WFNSTaskType_N to 1 and clears the text, without touching Modified.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSTaskCls: assigning through the property clears WFNSTaskCls_N and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskCls")]
		[XmlElement(ElementName="WFNSTaskCls")]
		public string gxTpr_Wfnstaskcls
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSTaskGUID is held as a plain string; no format is checked on assignment or when read
		/// from XML.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskGUID")]
		[XmlElement(ElementName="WFNSTaskGUID")]
		public string gxTpr_Wfnstaskguid
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSTaskApp: assigning through the property clears WFNSTaskApp_N and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskApp")]
		[XmlElement(ElementName="WFNSTaskApp")]
		public string gxTpr_Wfnstaskapp
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSLab: assigning through the property clears WFNSLab_N and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSLab")]
		[XmlElement(ElementName="WFNSLab")]
		public string gxTpr_Wfnslab
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnslab ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnslab = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnslab_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnslab = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnslab_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSCndPrg: assigning through the property clears WFNSCndPrg_N and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSCndPrg")]
		[XmlElement(ElementName="WFNSCndPrg")]
		public string gxTpr_Wfnscndprg
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSCndCode is numeric but has a null flag like the string fields; the setter clears
		/// WFNSCndCode_N first.
		/// </summary>
		[SoapElement(ElementName="WFNSCndCode")]
		[XmlElement(ElementName="WFNSCndCode")]
		public short gxTpr_Wfnscndcode
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// For numeric fields, setting null stores 0 and sets the flag to 1, so the value alone
		/// cannot tell a null from a real 0; only the flag can.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSOptOrd: assigning through the property clears WFNSOptOrd_N and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSOptOrd")]
		[XmlElement(ElementName="WFNSOptOrd")]
		public short gxTpr_Wfnsoptord
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// Sets WFNSOptOrd_N to 1 and stores 0 as the value.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSDefault has no null flag and no SetNull method; its setter only stores the value and
		/// sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSDefault")]
		[XmlElement(ElementName="WFNSDefault")]
		public short gxTpr_Wfnsdefault
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// WFNSTaskNes: assigning through the property clears WFNSTaskNes_N and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskNes")]
		[XmlElement(ElementName="WFNSTaskNes")]
		public string gxTpr_Wfnstasknes
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSTaskLoc: assigning through the property clears WFNSTaskLoc_N and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskLoc")]
		[XmlElement(ElementName="WFNSTaskLoc")]
		public string gxTpr_Wfnstaskloc
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSPrcDef: assigning through the property clears WFNSPrcDef_N and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSPrcDef")]
		[XmlElement(ElementName="WFNSPrcDef")]
		public short gxTpr_Wfnsprcdef
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSStartTask: assigning through the property clears WFNSStartTask_N and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSStartTask")]
		[XmlElement(ElementName="WFNSStartTask")]
		public short gxTpr_Wfnsstarttask
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N = 0;
				gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// Sets WFNSStartTask_N to 1 and stores 0 as the value.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N = 1;
			gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Mode is a state value; its setter does not set Modified, so changing the mode alone
		/// leaves the record unmarked.
		/// </summary>
		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Mode ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Mode = value;
			}
		}

		/// <summary>
		/// Clearing Mode stores an empty string, the same value both constructors start with.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Mode_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Mode = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Mode_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The Modified setter stores whatever it is given, so callers can reset the mark to 0
		/// after saving; any later setter call sets it back to 1.
		/// </summary>
		[SoapElement(ElementName="Modified")]
		[XmlElement(ElementName="Modified")]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Modified ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Modified = value;
			}
		}

		/// <summary>
		/// Setting Modified null stores 0, which is the same as clearing the mark.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Modified_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Modified = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Modified_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Unlike Mode, assigning Initialized also sets Modified to 1.
		/// </summary>
		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Initialized ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Initialized = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// Setting Initialized null stores 0 without touching Modified.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Initialized_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Initialized = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Initialized_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The _Z properties hold a second copy of each field; their setters also set Modified to
		/// 1, so filling them marks the record as modified.
		/// </summary>
		[SoapElement(ElementName="WFNSPty_Z")]
		[XmlElement(ElementName="WFNSPty_Z")]
		public string gxTpr_Wfnspty_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// SetNull on a _Z string stores an empty string and leaves Modified unchanged.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSPrcId_Z is an int like WFNSPrcId and is written at the same width of 6.
		/// </summary>
		[SoapElement(ElementName="WFNSPrcId_Z")]
		[XmlElement(ElementName="WFNSPrcId_Z")]
		public int gxTpr_Wfnsprcid_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// SetNull on a numeric _Z field stores 0.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSTaskCod_Z mirrors the short key field WFNSTaskCod.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskCod_Z")]
		[XmlElement(ElementName="WFNSTaskCod_Z")]
		public short gxTpr_Wfnstaskcod_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskName_Z")]
		[XmlElement(ElementName="WFNSTaskName_Z")]
		public string gxTpr_Wfnstaskname_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskType_Z")]
		[XmlElement(ElementName="WFNSTaskType_Z")]
		public string gxTpr_Wfnstasktype_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskCls_Z")]
		[XmlElement(ElementName="WFNSTaskCls_Z")]
		public string gxTpr_Wfnstaskcls_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskGUID_Z")]
		[XmlElement(ElementName="WFNSTaskGUID_Z")]
		public string gxTpr_Wfnstaskguid_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskApp_Z")]
		[XmlElement(ElementName="WFNSTaskApp_Z")]
		public string gxTpr_Wfnstaskapp_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSLab_Z")]
		[XmlElement(ElementName="WFNSLab_Z")]
		public string gxTpr_Wfnslab_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSCndPrg_Z")]
		[XmlElement(ElementName="WFNSCndPrg_Z")]
		public string gxTpr_Wfnscndprg_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSCndCode_Z")]
		[XmlElement(ElementName="WFNSCndCode_Z")]
		public short gxTpr_Wfnscndcode_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSOptOrd_Z")]
		[XmlElement(ElementName="WFNSOptOrd_Z")]
		public short gxTpr_Wfnsoptord_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFNSDefault_Z mirrors WFNSDefault and, like it, is written at width 1.
		/// </summary>
		[SoapElement(ElementName="WFNSDefault_Z")]
		[XmlElement(ElementName="WFNSDefault_Z")]
		public short gxTpr_Wfnsdefault_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskNes_Z")]
		[XmlElement(ElementName="WFNSTaskNes_Z")]
		public string gxTpr_Wfnstasknes_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskLoc_Z")]
		[XmlElement(ElementName="WFNSTaskLoc_Z")]
		public string gxTpr_Wfnstaskloc_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSPrcDef_Z")]
		[XmlElement(ElementName="WFNSPrcDef_Z")]
		public short gxTpr_Wfnsprcdef_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSStartTask_Z")]
		[XmlElement(ElementName="WFNSStartTask_Z")]
		public short gxTpr_Wfnsstarttask_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_Z = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The _N properties expose the null flags as shorts; the value setters write 0 here and
		/// SetNull writes 1, while this setter stores any value and sets Modified.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskName_N")]
		[XmlElement(ElementName="WFNSTaskName_N")]
		public short gxTpr_Wfnstaskname_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// Calling SetNull on the flag itself stores 0, the same value the value setters leave.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskType_N")]
		[XmlElement(ElementName="WFNSTaskType_N")]
		public short gxTpr_Wfnstasktype_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskCls_N")]
		[XmlElement(ElementName="WFNSTaskCls_N")]
		public short gxTpr_Wfnstaskcls_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskGUID_N")]
		[XmlElement(ElementName="WFNSTaskGUID_N")]
		public short gxTpr_Wfnstaskguid_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskApp_N")]
		[XmlElement(ElementName="WFNSTaskApp_N")]
		public short gxTpr_Wfnstaskapp_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSLab_N")]
		[XmlElement(ElementName="WFNSLab_N")]
		public short gxTpr_Wfnslab_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSCndPrg_N")]
		[XmlElement(ElementName="WFNSCndPrg_N")]
		public short gxTpr_Wfnscndprg_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSCndCode_N")]
		[XmlElement(ElementName="WFNSCndCode_N")]
		public short gxTpr_Wfnscndcode_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSOptOrd_N")]
		[XmlElement(ElementName="WFNSOptOrd_N")]
		public short gxTpr_Wfnsoptord_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskNes_N")]
		[XmlElement(ElementName="WFNSTaskNes_N")]
		public short gxTpr_Wfnstasknes_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskLoc_N")]
		[XmlElement(ElementName="WFNSTaskLoc_N")]
		public short gxTpr_Wfnstaskloc_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSPrcDef_N")]
		[XmlElement(ElementName="WFNSPrcDef_N")]
		public short gxTpr_Wfnsprcdef_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSStartTask_N")]
		[XmlElement(ElementName="WFNSStartTask_N")]
		public short gxTpr_Wfnsstarttask_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N = value;
				gxTv_SdtTWFNetwork_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Resets every string field and _Z string to empty and clears sTagName; numeric fields,
		/// null flags and state numbers are not touched here.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFNetwork_Level1Item_Wfnspty = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnslab = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc = "";
			gxTv_SdtTWFNetwork_Level1Item_Mode = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z = "";
			gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z = "";
			// sTagName is also overwritten by every readxml call, so clearing it here only affects
			// an object that has never been read.
			sTagName = "";
		}

		/// <summary>
		/// Short fields, each holding the current value of a numeric column; they default to 0 in
		/// C#, are written at width 4 except WFNSDefault at width 1, and are parsed with a cast to
		/// short.
		/// </summary>
		short gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask ;
		/// <summary>
		/// Modified is set to 1 by most setters; Initialized is a second state number, written and
		/// read like the others.
		/// </summary>
		short gxTv_SdtTWFNetwork_Level1Item_Modified ;
		short gxTv_SdtTWFNetwork_Level1Item_Initialized ;
		/// <summary>
		/// The _Z numeric copies mirror the current-value shorts above, with the same types and
		/// output widths.
		/// </summary>
		short gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcod_Z ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_Z ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_Z ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsdefault_Z ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_Z ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_Z ;
		/// <summary>
		/// Null flags for the thirteen optional fields; 1 is written by SetNull and 0 by the value
		/// setters.
		/// </summary>
		short gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnslab_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnscndcode_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsoptord_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsprcdef_N ;
		short gxTv_SdtTWFNetwork_Level1Item_Wfnsstarttask_N ;
		/// <summary>
		/// readOk is reset at the start of every readxml pass and set to 1 when any branch matches.
		/// </summary>
		short readOk;
		/// <summary>
		/// nOutParmCount counts readxml passes and supplies the magnitude of the negative error
		/// result.
		/// </summary>
		short nOutParmCount;
		/// <summary>
		/// WFNSPrcId and its _Z copy are the only int fields, formatted at width 6 in writexml.
		/// </summary>
		int gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid ;
		int gxTv_SdtTWFNetwork_Level1Item_Wfnsprcid_Z ;
		/// <summary>
		/// String fields start as empty strings in both constructors and in initialize, and are
		/// trimmed of trailing spaces only when written by writexml.
		/// </summary>
		string gxTv_SdtTWFNetwork_Level1Item_Wfnspty ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnslab ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc ;
		/// <summary>
		/// Mode holds the state text that is written and read with the other state values and is
		/// never checked against a fixed set.
		/// </summary>
		string gxTv_SdtTWFNetwork_Level1Item_Mode ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnspty_Z ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstaskname_Z ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstasktype_Z ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstaskcls_Z ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstaskguid_Z ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstaskapp_Z ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnslab_Z ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnscndprg_Z ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstasknes_Z ;
		string gxTv_SdtTWFNetwork_Level1Item_Wfnstaskloc_Z ;
		/// <summary>
		/// sTagName holds the name of the element readxml is reading, used to detect its end tag.
		/// </summary>
		string sTagName;
		/// <summary>
		/// Holds the assembly captured by the context constructor; the parameterless constructor
		/// leaves it null.
		/// </summary>
		System.Reflection.Assembly constructorCallingAssembly;

	}
}
