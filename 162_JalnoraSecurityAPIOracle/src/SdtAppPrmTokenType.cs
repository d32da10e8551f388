/*
 * Carries one token-type record, keyed by RepId, AppId and a GUID string, with name, description,
 * creation and update audit fields and two child collections, and converts it to and from XML and
 * JSON. The context constructor runs initialize, which obtains the matching business-component
 * transaction through ClassLoader, binds this object to it and puts it in INS mode; Load and
 * GetMessages work through that transaction. Changing any key property to a new value sets Mode to
 * INS, clears every _Z companion and marks each child item as an inserted, modified row. readxml
 * and writexml walk the elements by hand, while ToXml and FromXml use XmlSerializer over the
 * attributed gxTpr_ properties. The XML writers emit the state members (Mode, Initialized, _Z, _N
 * and the collections) only when state is requested, and DateTime.MinValue stands for an empty
 * date that becomes xsi:nil in XML.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.Security.API {
/// <summary>
/// XmlRoot and XmlType fix the element name and namespace that XmlSerializer uses in ToXml and
/// FromXml. The two XmlInclude attributes make the child item types known to that serializer, so
/// the Lng and Ele arrays can be written and read.
/// </summary>
[XmlRoot(ElementName="AppPrmTokenType")]
[XmlType(TypeName="AppPrmTokenType" , Namespace="jalnora.security" )]
[XmlInclude(typeof(SdtAppPrmTokenType_Language))]
[XmlInclude(typeof(SdtAppPrmTokenType_Elements))]
[Serializable]
[XmlSerializerFormat]
public class SdtAppPrmTokenType : GxSilentTrnSdt  , System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Static, so one table is shared by every instance; JsonMap creates it lazily on its first
	/// call.
	/// </summary>
	private static Hashtable mapper;
	/// <summary>
	/// Carried as a state member: it travels in XML only when state is included, and its SetNull
	/// resets it to zero.
	/// </summary>
	private short gxTv_SdtAppPrmTokenType_Initialized ;
	/// <summary>
	/// Null flags for the nullable columns. The setters of description, creation and update date
	/// and user write 0, and their SetNull methods write 1. The flags are written as one-digit
	/// state elements and copied back by readxml and FromXml.
	/// </summary>
	private short gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_N ;
	private short gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N ;
	private short gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N ;
	private short gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N ;
	private short gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N ;
	private short gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N ;
	/// <summary>
	/// Per-pass marker in readxml. It is reset to 0 at the start of each loop pass and set to 1
	/// once any known element is consumed. It is separate from the local ReadOk, which holds the
	/// reader's last result.
	/// </summary>
	private short readOk;
	/// <summary>
	/// Counts readxml loop passes; its negation becomes the error result when a pass matches
	/// nothing.
	/// </summary>
	private short nOutParmCount;
	/// <summary>
	/// First key part. Its _Z companion is a state copy that the key setters clear to 0.
	/// </summary>
	private int gxTv_SdtAppPrmTokenType_Repid ;
	private int gxTv_SdtAppPrmTokenType_Repid_Z ;
	private long gxTv_SdtAppPrmTokenType_Appid ;
	private long gxTv_SdtAppPrmTokenType_Appid_Z ;
	private string gxTv_SdtAppPrmTokenType_Appprmtokentypeguid ;
	private string gxTv_SdtAppPrmTokenType_Appprmtokentypename ;
	private string gxTv_SdtAppPrmTokenType_Appprmtokentypedsc ;
	/// <summary>
	/// Record mode string. A key change sets it to INS; otherwise only its property, its SetNull,
	/// readxml and FromXml change it.
	/// </summary>
	private string gxTv_SdtAppPrmTokenType_Mode ;
	/// <summary>
	/// _Z companions of the data fields. They are state only: they are emitted when state is
	/// included, and every key-property change resets them (strings to empty, dates to MinValue,
	/// numbers to 0).
	/// </summary>
	private string gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z ;
	private string gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z ;
	private string gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z ;
	/// <summary>
	/// Name of the element readxml started on. The loop ends when the reader reaches a node with
	/// this name that is not a start element, which is the closing tag.
	/// </summary>
	private string sTagName;
	/// <summary>
	/// Scratch buffers shared by all date formatting in writexml and ToJSON. sDateCnv accumulates
	/// the text and sNumToPad holds one component before padding. Each conversion resets sDateCnv
	/// first, so the buffers carry nothing from one conversion to the next.
	/// </summary>
	private string sDateCnv ;
	private string sNumToPad ;
	private DateTime gxTv_SdtAppPrmTokenType_Appprmtokentypecredate ;
	private DateTime gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate ;
	private DateTime gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z ;
	private DateTime gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z ;
	/// <summary>
	/// Holds the date currently being formatted in ToJSON; it is loaded from one field before each
	/// conversion.
	/// </summary>
	private DateTime datetime_STZ ;
	private string gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser ;
	private string gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser ;
	private string gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z ;
	private string gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z ;


	/// <summary>
	/// Child collections, null until a getter, readxml or a setter creates or assigns them. While
	/// they are null, writexml and ToJSON leave them out and the key setters skip their per-item
	/// loops.
	/// </summary>
	[ObjectCollection(ItemType=typeof( SdtAppPrmTokenType_Language ))]
	private GxSilentTrnGridCollection gxTv_SdtAppPrmTokenType_Lng = null ;
	[ObjectCollection(ItemType=typeof( SdtAppPrmTokenType_Elements ))]
	private GxSilentTrnGridCollection gxTv_SdtAppPrmTokenType_Ele = null ;

	/// <summary>
	/// Used by XmlSerializer, which needs a parameterless constructor, and for the temporary
	/// instance in FromXml. It only sets strings to empty and dates to MinValue. No context is
	/// stored, initialize is not run and no transaction is attached here; the context constructor
	/// is the path that attaches one.
	/// </summary>
	public SdtAppPrmTokenType( )
	{
		/* Constructor for serialization */
		gxTv_SdtAppPrmTokenType_Appprmtokentypeguid = "";
		gxTv_SdtAppPrmTokenType_Appprmtokentypename = "";


		gxTv_SdtAppPrmTokenType_Appprmtokentypedsc = "";



		gxTv_SdtAppPrmTokenType_Appprmtokentypecredate = (DateTime)(DateTime.MinValue);

		gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser = "";




		gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate = (DateTime)(DateTime.MinValue);

		gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser = "";





		gxTv_SdtAppPrmTokenType_Mode = "";

		gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z = "";

		gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z = "";

		gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z = "";

		gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z = (DateTime)(DateTime.MinValue);

		gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z = "";

		gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z = (DateTime)(DateTime.MinValue);

		gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z = "";






	}

	/// <summary>
	/// The calling assembly must be captured before initialize runs, because initialize passes
	/// constructorCallingAssembly to ClassLoader.FindInstance to locate the transaction class.
	/// </summary>
	public SdtAppPrmTokenType(IGxContext context)
	{
		this.context = context;	
		constructorCallingAssembly = Assembly.GetCallingAssembly();	
		initialize();
	}

	/// <summary>
	/// Looks the given name up in the shared mapper table. A Hashtable indexer yields null for a
	/// key it lacks, so the method returns null for any name without an entry.
	/// </summary>
	public override string JsonMap(string value)
	{
		if (mapper == null)
		{
			mapper = new Hashtable();
		}
		return (string)mapper[value]; ;
	}

	/// <summary>
	/// Passes the three key values to the attached transaction's LoadKey in the order GetBCKey and
	/// the PK metadata list them: RepId, AppId, GUID. The casts pin each boxed value to the
	/// declared key type. The record's contents afterwards come through the transaction that
	/// initialize bound to this object.
	/// </summary>
	public void Load( int AV1RepId ,
                      long AV131AppId ,
                      string AV880AppPrmTokenTypeGUID )
	{
		IGxSilentTrn obj;
		obj = getTransaction();
		obj.LoadKey(new Object[] {(int)AV1RepId,(long)AV131AppId,(string)AV880AppPrmTokenTypeGUID});
		return  ;
	}

	/// <summary>
	/// Describes the business-component key as name and type pairs, in the order Load expects its
	/// arguments. A change in the arrangement here must be matched in Load and in the PK entry of
	/// GetMetadata.
	/// </summary>
	public override Object[][] GetBCKey()
	{
		return (Object[][])(new Object[][]{new Object[]{"RepId",typeof(int)}, new Object[]{"AppId",typeof(long)}, new Object[]{"AppPrmTokenTypeGUID",typeof(string)}}) ;
	}

	/// <summary>
	/// Builds a name/value description for generic callers. It lists the key columns, the two child
	/// levels, and one foreign key made of RepId and AppId with an empty map, and it allows insert,
	/// update and delete. The list values are JSON array text held in plain strings.
	/// </summary>
	public override PrireNor GetMetadata()
	{
		PrireNor metadata = new PrireNor();
		metadata.Set("Name", "AppPrmTokenType");
		metadata.Set("BT", "AppPrmTokenType");
		metadata.Set("PK", "[ \"RepId\",\"AppId\",\"AppPrmTokenTypeGUID\" ]");
		metadata.Set("Levels", "[ \"Elements\",\"Language\" ]");
		metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[  ] } ]");
		metadata.Set("AllowInsert", "True");
		metadata.Set("AllowUpdate", "True");
		metadata.Set("AllowDelete", "True");
		return metadata ;
	}

	/// <summary>
	/// Copies the transaction's message list into a new collection of SdtMessages_Message items,
	/// one per entry, each carrying id, text and type. An empty list yields an empty collection.
	/// </summary>
	public override IGxCollection GetMessages()
	{
		short item = 1;
		IGxCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.Security.API.Oracle");
		SdtMessages_Message m1;
		IGxSilentTrn obj;
		obj = getTransaction();
		msglist loadMessages = obj.GetMessages();
		// msglist positions are 1-based, so item starts at 1 and runs through ItemCount inclusive.
		// With three messages, the loop reads positions 1, 2 and 3.
		while (item <= loadMessages.ItemCount )
		{
			m1 =new SdtMessages_Message(context);
			m1.gxTpr_Id = loadMessages.getItemValue(item);
			m1.gxTpr_Description = loadMessages.getItemText(item);
			m1.gxTpr_Type = loadMessages.getItemType(item);
			msgs.Add(m1, 0);
			item = (short)(item+1);
		}
		return msgs ;
	}



	/// <summary>
	/// Serializes through XmlSerializer over the attributed gxTpr_ properties, not through
	/// writexml. includeHeader controls whether the XML declaration is written, and sNameSpace is
	/// used both as the serializer's default namespace and as the unprefixed namespace of the
	/// output.
	/// </summary>
	public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
	{
		string sXMLDoc;
		XmlSerializer xmlSerializer;
		// Without state, every state property is hidden by an XmlIgnore override: both collection
		// wrappers, Mode, Initialized, all _Z values and all _N flags. The date _Z entries name
		// the _Nullable string properties because the DateTime ones are already XmlIgnore. A new
		// state property must be added to this list, or it will appear in stateless output.
		if (includeState == false )
		{
			XmlAttributeOverrides overrides;
			XmlAttributes attributes;
			overrides = new XmlAttributeOverrides();
			attributes = new XmlAttributes();
			attributes.XmlIgnore = true;
			overrides.Add(this.GetType(), "gxTpr_Lng_GxSilentTrnGridCollection", attributes);
			overrides.Add(this.GetType(), "gxTpr_Ele_GxSilentTrnGridCollection", attributes);
			overrides.Add(this.GetType(), "gxTpr_Mode", attributes);
			overrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
			overrides.Add(this.GetType(), "gxTpr_Repid_Z", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appid_Z", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypeguid_Z", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypename_Z", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypedsc_Z", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypecredate_Z_Nullable", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypecreuser_Z", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypeupddate_Z_Nullable", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypeupduser_Z", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypeguid_N", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypedsc_N", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypecredate_N", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypecreuser_N", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypeupddate_N", attributes);
			overrides.Add(this.GetType(), "gxTpr_Appprmtokentypeupduser_N", attributes);
			xmlSerializer = new XmlSerializer(this.GetType(), overrides, new Type[]{}, (XmlRootAttribute)null, sNameSpace);
		}
		else
		{
			xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
		}
		// The document is written into memory, then the stream is rewound to position 0 and read
		// back as text. Registering sNameSpace under the empty prefix makes it the default
		// namespace, so the elements carry no prefix.
		MemoryStream stream = new MemoryStream();
		XmlWriter xmlWriter = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader }) ;
		XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
		ns.Add(string.Empty, sNameSpace); xmlSerializer.Serialize(xmlWriter, this, ns);
		stream.Seek(0, SeekOrigin.Begin);
		StreamReader streamReader = new StreamReader(stream);
		sXMLDoc = streamReader.ReadToEnd() ;
		stream.Close() ;
		return sXMLDoc ;
	}

	/// <summary>
	/// Parses s with XmlSerializer into a temporary instance built by the parameterless
	/// constructor. It then copies every serialized member into this object, so this object keeps
	/// its own context and transaction binding. Empty or whitespace-only input returns at once and
	/// leaves the object unchanged.
	/// </summary>
	public override void FromXml(string s , string name)
	{
		if ( s.Trim().Length == 0 )
		{
			return;
		}
		// The namespace here is fixed to "jalnora.security", so the input must use that default
		// namespace for fields to bind.
		XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "jalnora.security");
		StringReader stringReader = new StringReader(s);
		SdtAppPrmTokenType obj = (SdtAppPrmTokenType)(xmlSerializer.Deserialize(stringReader) as SdtAppPrmTokenType);
		stringReader.Close();
		// The order of these copies matters. The key properties go first because, when the value
		// differs, their setters set Mode to INS and clear all _Z values. Mode and the _Z values
		// are copied afterwards, so the deserialized ones win.
		this.gxTpr_Repid = obj.gxTpr_Repid;
		this.gxTpr_Appid = obj.gxTpr_Appid;
		this.gxTpr_Appprmtokentypeguid = obj.gxTpr_Appprmtokentypeguid;
		this.gxTpr_Appprmtokentypename = obj.gxTpr_Appprmtokentypename;
		this.gxTpr_Appprmtokentypedsc = obj.gxTpr_Appprmtokentypedsc;
		// The collection references are taken over from the temporary instance rather than merged,
		// replacing any existing children.
		this.gxTpr_Lng = obj.gxTpr_Lng;
		this.gxTpr_Ele = obj.gxTpr_Ele;
		// These setters reset the matching _N flag to 0; the flags are copied back at the end so
		// that their deserialized values survive.
		this.gxTpr_Appprmtokentypecredate = obj.gxTpr_Appprmtokentypecredate;
		this.gxTpr_Appprmtokentypecreuser = obj.gxTpr_Appprmtokentypecreuser;
		this.gxTpr_Appprmtokentypeupddate = obj.gxTpr_Appprmtokentypeupddate;
		this.gxTpr_Appprmtokentypeupduser = obj.gxTpr_Appprmtokentypeupduser;
		this.gxTpr_Mode = obj.gxTpr_Mode;
		this.gxTpr_Initialized = obj.gxTpr_Initialized;
		this.gxTpr_Repid_Z = obj.gxTpr_Repid_Z;
		this.gxTpr_Appid_Z = obj.gxTpr_Appid_Z;
		this.gxTpr_Appprmtokentypeguid_Z = obj.gxTpr_Appprmtokentypeguid_Z;
		this.gxTpr_Appprmtokentypename_Z = obj.gxTpr_Appprmtokentypename_Z;
		this.gxTpr_Appprmtokentypedsc_Z = obj.gxTpr_Appprmtokentypedsc_Z;
		this.gxTpr_Appprmtokentypecredate_Z = obj.gxTpr_Appprmtokentypecredate_Z;
		this.gxTpr_Appprmtokentypecreuser_Z = obj.gxTpr_Appprmtokentypecreuser_Z;
		this.gxTpr_Appprmtokentypeupddate_Z = obj.gxTpr_Appprmtokentypeupddate_Z;
		this.gxTpr_Appprmtokentypeupduser_Z = obj.gxTpr_Appprmtokentypeupduser_Z;
		// Copied last, after the setters above have reset them.
		this.gxTpr_Appprmtokentypeguid_N = obj.gxTpr_Appprmtokentypeguid_N;
		this.gxTpr_Appprmtokentypedsc_N = obj.gxTpr_Appprmtokentypedsc_N;
		this.gxTpr_Appprmtokentypecredate_N = obj.gxTpr_Appprmtokentypecredate_N;
		this.gxTpr_Appprmtokentypecreuser_N = obj.gxTpr_Appprmtokentypecreuser_N;
		this.gxTpr_Appprmtokentypeupddate_N = obj.gxTpr_Appprmtokentypeupddate_N;
		this.gxTpr_Appprmtokentypeupduser_N = obj.gxTpr_Appprmtokentypeupduser_N;
		return;
	}

	/// <summary>
	/// Reads this record from a GeneXus reader positioned on its start element, matching children
	/// by local name. It returns the reader's last result while reading goes well. When a pass
	/// meets an element it does not know, it returns the negated pass count instead. The closing
	/// tag is found by the name the reader reports on entry.
	/// </summary>
	public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
	{
		short ReadOk = 1;
		sTagName = oReader.Name;
		// When the reader reports the element as simple, nothing is read and 1 is returned with
		// every field untouched.
		if ( oReader.IsSimple == 0 )
		{
			ReadOk = oReader.Read();
			nOutParmCount = 0;
			// The loop continues while the reader is not on this record's closing tag, and only
			// while the last read succeeded. A same-named start element (node type 1, Element)
			// counts as inside the record.
			while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( ReadOk > 0 ) )
			{
				readOk = 0;
				// The checks are separate ifs, not else-ifs, in the order writexml emits the
				// elements. After one element is consumed and the reader has advanced, the next
				// check can match the following element in the same pass. An element out of this
				// order simply waits for a later pass.
				if ( StringUtil.StrCmp2( oReader.LocalName, "RepId") )
				{
					// NumberUtil.Val parses with '.' as the decimal separator, and the result is
					// cast to the field type. The key is assigned to the field rather than through
					// gxTpr_Repid, so reading does not switch Mode to INS or clear the _Z values.
					gxTv_SdtAppPrmTokenType_Repid = (int)(NumberUtil.Val( oReader.Value, "."));
					// ReadOk still holds the result of the previous Read here, so the pass counts
					// as successful only if the reader was healthy before this element.
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppId") )
				{
					gxTv_SdtAppPrmTokenType_Appid = (long)(NumberUtil.Val( oReader.Value, "."));
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeGUID") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypeguid = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeName") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypename = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeDsc") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypedsc = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				// The collection is created on demand with its item type and namespace. It is then
				// handed the reader so it can consume its own items, and its return value replaces
				// ReadOk.
				if ( StringUtil.StrCmp2( oReader.LocalName, "Lng") )
				{
					if ( gxTv_SdtAppPrmTokenType_Lng == null )
					{
						gxTv_SdtAppPrmTokenType_Lng = new GxSilentTrnGridCollection( context, "AppPrmTokenType.Language", "jalnora.security", "SdtAppPrmTokenType_Language", "Jalnora.Security.API.Oracle");
					}
					// An empty element without attributes carries no items, so the collection's
					// reader is skipped and the existing, possibly empty, collection stays as it
					// is.
					if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
					{
						ReadOk = ((GxSilentTrnGridCollection)gxTv_SdtAppPrmTokenType_Lng).readxml(oReader, "Lng");
					}
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					// Advances past the collection's last node so that the next check sees the
					// following sibling.
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "Ele") )
				{
					if ( gxTv_SdtAppPrmTokenType_Ele == null )
					{
						gxTv_SdtAppPrmTokenType_Ele = new GxSilentTrnGridCollection( context, "AppPrmTokenType.Elements", "jalnora.security", "SdtAppPrmTokenType_Elements", "Jalnora.Security.API.Oracle");
					}
					if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
					{
						ReadOk = ((GxSilentTrnGridCollection)gxTv_SdtAppPrmTokenType_Ele).readxml(oReader, "Ele");
					}
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				// Dates arrive either as fixed-position text, or as the zero timestamp literal or
				// an xsi:nil element for an empty value.
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeCreDate") )
				{
					// Either empty marker sends the field to DateTime.MinValue, the value the
					// writers treat as empty.
					if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0 && ! ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
					{
						// Components are cut from 1-based positions of a YYYY-MM-DDTHH:MM:SS
						// string: year 1-4, month 6-7, day 9-10, hour 12-13, minute 15-16 and
						// second 18-19. The separators at 5, 8, 11, 14 and 17 are skipped, and
						// context.localUtil assembles the DateTime. Unlike the property setter,
						// this path leaves the _N flag alone.
						gxTv_SdtAppPrmTokenType_Appprmtokentypecredate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
					}
					else
					{
						gxTv_SdtAppPrmTokenType_Appprmtokentypecredate = DateTime.MinValue;
					}
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeCreUser") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeUpdDate") )
				{
					if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0 && ! ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
					{
						gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
					}
					else
					{
						gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate = DateTime.MinValue;
					}
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeUpdUser") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
				{
					gxTv_SdtAppPrmTokenType_Mode = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				// State elements (Initialized, the _Z values and the _N flags) are read whenever
				// present, whether or not the writer meant to include state.
				if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
				{
					gxTv_SdtAppPrmTokenType_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				// _Z values are written straight into their fields, so nothing is reset here and
				// Mode is not touched.
				if ( StringUtil.StrCmp2( oReader.LocalName, "RepId_Z") )
				{
					gxTv_SdtAppPrmTokenType_Repid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppId_Z") )
				{
					gxTv_SdtAppPrmTokenType_Appid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeGUID_Z") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeName_Z") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeDsc_Z") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeCreDate_Z") )
				{
					if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0 && ! ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
					{
						gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
					}
					else
					{
						gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z = DateTime.MinValue;
					}
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeCreUser_Z") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeUpdDate_Z") )
				{
					if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0 && ! ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
					{
						gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
					}
					else
					{
						gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z = DateTime.MinValue;
					}
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeUpdUser_Z") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z = oReader.Value;
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				// Null flags are parsed as numbers; writexml emits each as a single digit.
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeGUID_N") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_N = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeDsc_N") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeCreDate_N") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeCreUser_N") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeUpdDate_N") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmTokenTypeUpdUser_N") )
				{
					gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N = (short)(NumberUtil.Val( oReader.Value, "."));
					if ( ReadOk > 0 )
					{
						readOk = 1;
					}
					ReadOk = oReader.Read();
				}
				// Counts every pass, successful or not, so the error value shows how far reading
				// got.
				nOutParmCount = (short)(nOutParmCount+1);
				// No check matched in this pass, which means an unknown or misplaced element. The
				// tag name and the raw XML at the reader's position are appended to the context's
				// SOAP error message.
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
					context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
					// Negating the pass count ends the loop, because ReadOk is no longer positive,
					// and reports where reading stopped: failing on the third pass returns -3.
					ReadOk = (short)(nOutParmCount*-1);
				}
			}
		}
		return ReadOk ;
	}
	/// <summary>
	/// Writes with state included by default.
	/// </summary>
	public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
	{
		writexml(oWriter, sName, sNameSpace, true);
	}

	/// <summary>
	/// Emits the record element by element through the GeneXus writer, in the order readxml checks
	/// for them. Key and data elements come first. Collections, Mode, Initialized, _Z values and _N
	/// flags follow only when sIncludeState is true.
	/// </summary>
	public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
	{
		string sNameSpace1;
		// A blank element name falls back to AppPrmTokenType and a blank namespace to
		// "jalnora.security".
		if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
		{
			sName = "AppPrmTokenType";
		}
		if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
		{
			sNameSpace = "jalnora.security";
		}
		oWriter.WriteStartElement(sName);
		// A namespace beginning with the ten-character [*:nosend] marker means the caller has
		// already declared it; this class passes the marker to its own collections in that case.
		// With the marker, no xmlns is written on the record element and the marker is stripped
		// from the working value. Any other value is declared here as the default namespace.
		if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
		{
			oWriter.WriteAttribute("xmlns", sNameSpace);
		}
		else
		{
			// Keeps everything after the first ten characters. When the marker is followed by the
			// fixed namespace, the remainder equals it, so the per-element xmlns checks below see
			// a match and write nothing.
			sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
		}
		// Numbers are formatted with StringUtil.Str using a width (9 here, 12 for AppId) and no
		// decimals, then trimmed so the element holds no padding spaces.
		oWriter.WriteElement("RepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Repid), 9, 0)));
		// Each child element gets its own xmlns only when the record's namespace differs from
		// "jalnora.security". The attribute lands on the element just written, so it must follow
		// each WriteElement.
		if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
		{
			oWriter.WriteAttribute("xmlns", "jalnora.security");
		}
		oWriter.WriteElement("AppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Appid), 12, 0)));
		if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
		{
			oWriter.WriteAttribute("xmlns", "jalnora.security");
		}
		// String fields are right-trimmed only; leading spaces are kept.
		oWriter.WriteElement("AppPrmTokenTypeGUID", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Appprmtokentypeguid));
		if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
		{
			oWriter.WriteAttribute("xmlns", "jalnora.security");
		}
		oWriter.WriteElement("AppPrmTokenTypeName", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Appprmtokentypename));
		if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
		{
			oWriter.WriteAttribute("xmlns", "jalnora.security");
		}
		oWriter.WriteElement("AppPrmTokenTypeDsc", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Appprmtokentypedsc));
		if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
		{
			oWriter.WriteAttribute("xmlns", "jalnora.security");
		}
		// An empty date is written as a closed element that declares the XML Schema instance
		// prefix and sets xsi:nil, which matches the nil check in readxml. No per-element xmlns
		// follows this branch.
		if ( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate == DateTime.MinValue ) 
		{
			oWriter.WriteStartElement("AppPrmTokenTypeCreDate");
			oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			oWriter.WriteAttribute("xsi:nil", "true");
			oWriter.WriteEndElement();
		}
		else
		{
			// The date text is built piece by piece as YYYY-MM-DDTHH:MM:SS, with each component
			// zero-padded to its width, so that readxml can cut it at fixed positions.
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate)), 10, 0));
			// Padding takes the first (width - length) characters of a zero string and puts them
			// in front. Year 987 gives Substring("0000",1,1) = "0", and thus "0987"; a four-digit
			// year takes zero characters. The two-digit parts follow the same rule, so month 4
			// becomes "04".
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			oWriter.WriteElement("AppPrmTokenTypeCreDate", sDateCnv);
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
		}
		oWriter.WriteElement("AppPrmTokenTypeCreUser", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser));
		if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
		{
			oWriter.WriteAttribute("xmlns", "jalnora.security");
		}
		if ( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate == DateTime.MinValue ) 
		{
			oWriter.WriteStartElement("AppPrmTokenTypeUpdDate");
			oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			oWriter.WriteAttribute("xsi:nil", "true");
			oWriter.WriteEndElement();
		}
		else
		{
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			oWriter.WriteElement("AppPrmTokenTypeUpdDate", sDateCnv);
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
		}
		oWriter.WriteElement("AppPrmTokenTypeUpdUser", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser));
		if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
		{
			oWriter.WriteAttribute("xmlns", "jalnora.security");
		}
		// Everything below is state and is skipped for plain data output.
		if ( sIncludeState )
		{
			// Each collection is written only if it exists. A null one produces no element at all,
			// and readxml then leaves its own collection as it was.
			if ( gxTv_SdtAppPrmTokenType_Lng != null )
			{
				// When the record already uses "jalnora.security", the collection is told so
				// through the nosend prefix and does not declare it again. Otherwise the
				// collection writes the namespace itself.
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				((GxSilentTrnGridCollection)gxTv_SdtAppPrmTokenType_Lng).writexml(oWriter, "Lng", sNameSpace1);
			}
			if ( gxTv_SdtAppPrmTokenType_Ele != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				((GxSilentTrnGridCollection)gxTv_SdtAppPrmTokenType_Ele).writexml(oWriter, "Ele", sNameSpace1);
			}
			// Mode is written as right-trimmed text, and Initialized as a number of width 4.
			oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Mode));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Initialized), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Repid_Z), 9, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Appid_Z), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPrmTokenTypeGUID_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPrmTokenTypeName_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPrmTokenTypeDsc_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			if ( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z == DateTime.MinValue ) 
			{
				oWriter.WriteStartElement("AppPrmTokenTypeCreDate_Z");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				oWriter.WriteElement("AppPrmTokenTypeCreDate_Z", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteElement("AppPrmTokenTypeCreUser_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			if ( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z == DateTime.MinValue ) 
			{
				oWriter.WriteStartElement("AppPrmTokenTypeUpdDate_Z");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				oWriter.WriteElement("AppPrmTokenTypeUpdDate_Z", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteElement("AppPrmTokenTypeUpdUser_Z", StringUtil.RTrim( gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Null flags use a width of 1, so each is written as a single digit.
			oWriter.WriteElement("AppPrmTokenTypeGUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_N), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPrmTokenTypeDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPrmTokenTypeCreDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPrmTokenTypeCreUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPrmTokenTypeUpdDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppPrmTokenTypeUpdUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
		}
		// Closes the record element opened at the top. Every branch above opens and closes its own
		// child elements, so this matches the WriteStartElement for sName.
		oWriter.WriteEndElement();
	}

	/// <summary>
	/// Builds the JSON form with state included.
	/// </summary>
	public override void ToJSON( )
	{
		ToJSON( true) ;
		return;
	}

	/// <summary>
	/// Adds the fields as JSON properties through AddObjectProperty. Keys and data always appear.
	/// The child collections appear whenever they exist, with includeState passed on to them. Mode,
	/// Initialized, the _Z values and the _N flags appear only when includeState is true.
	/// </summary>
	public override void ToJSON( bool includeState)
	{
		AddObjectProperty("RepId", gxTv_SdtAppPrmTokenType_Repid, false);


		AddObjectProperty("AppId", gxTv_SdtAppPrmTokenType_Appid, false);


		AddObjectProperty("AppPrmTokenTypeGUID", gxTv_SdtAppPrmTokenType_Appprmtokentypeguid, false);


		AddObjectProperty("AppPrmTokenTypeName", gxTv_SdtAppPrmTokenType_Appprmtokentypename, false);


		AddObjectProperty("AppPrmTokenTypeDsc", gxTv_SdtAppPrmTokenType_Appprmtokentypedsc, false);



		if (gxTv_SdtAppPrmTokenType_Lng != null)
		{
			AddObjectProperty("Lng", gxTv_SdtAppPrmTokenType_Lng, includeState);
		}
		if (gxTv_SdtAppPrmTokenType_Ele != null)
		{
			AddObjectProperty("Ele", gxTv_SdtAppPrmTokenType_Ele, includeState);
		}
		// Dates use the same YYYY-MM-DDTHH:MM:SS text as writexml, but there is no MinValue check
		// here. An empty date still goes through the formatting instead of becoming null.
		datetime_STZ = gxTv_SdtAppPrmTokenType_Appprmtokentypecredate;
		sDateCnv = "";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
		sDateCnv = sDateCnv + "-";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
		sDateCnv = sDateCnv + "-";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
		sDateCnv = sDateCnv + "T";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
		sDateCnv = sDateCnv + ":";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
		sDateCnv = sDateCnv + ":";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;

		AddObjectProperty("AppPrmTokenTypeCreDate", sDateCnv, false);


		AddObjectProperty("AppPrmTokenTypeCreUser", gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser, false);
		datetime_STZ = gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate;
		sDateCnv = "";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
		sDateCnv = sDateCnv + "-";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
		sDateCnv = sDateCnv + "-";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
		sDateCnv = sDateCnv + "T";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
		sDateCnv = sDateCnv + ":";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
		sDateCnv = sDateCnv + ":";
		sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
		sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;

		AddObjectProperty("AppPrmTokenTypeUpdDate", sDateCnv, false);


		AddObjectProperty("AppPrmTokenTypeUpdUser", gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser, false);
		// State properties, in the same order writexml emits them.
		if (includeState)
		{
			AddObjectProperty("Mode", gxTv_SdtAppPrmTokenType_Mode, false);


			AddObjectProperty("Initialized", gxTv_SdtAppPrmTokenType_Initialized, false);


			AddObjectProperty("RepId_Z", gxTv_SdtAppPrmTokenType_Repid_Z, false);


			AddObjectProperty("AppId_Z", gxTv_SdtAppPrmTokenType_Appid_Z, false);


			AddObjectProperty("AppPrmTokenTypeGUID_Z", gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z, false);


			AddObjectProperty("AppPrmTokenTypeName_Z", gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z, false);


			AddObjectProperty("AppPrmTokenTypeDsc_Z", gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z, false);
			datetime_STZ = gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;

			AddObjectProperty("AppPrmTokenTypeCreDate_Z", sDateCnv, false);


			AddObjectProperty("AppPrmTokenTypeCreUser_Z", gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z, false);
			datetime_STZ = gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;

			AddObjectProperty("AppPrmTokenTypeUpdDate_Z", sDateCnv, false);


			AddObjectProperty("AppPrmTokenTypeUpdUser_Z", gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z, false);


			AddObjectProperty("AppPrmTokenTypeGUID_N", gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_N, false);


			AddObjectProperty("AppPrmTokenTypeDsc_N", gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N, false);


			AddObjectProperty("AppPrmTokenTypeCreDate_N", gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N, false);


			AddObjectProperty("AppPrmTokenTypeCreUser_N", gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N, false);


			AddObjectProperty("AppPrmTokenTypeUpdDate_N", gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N, false);


			AddObjectProperty("AppPrmTokenTypeUpdUser_N", gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N, false);
		}
		return;
	}



	/// <summary>
	/// The three key setters share one rule. Assigning a different value moves the record to INS
	/// mode, clears every _Z value, and marks each existing child item as an INS row with Modified
	/// set to 1. Assigning the same value changes nothing but the field.
	/// </summary>
	[  SoapElement( ElementName = "RepId" )]
	[  XmlElement( ElementName = "RepId"   )]
	public int gxTpr_Repid
	{
		get {
			return gxTv_SdtAppPrmTokenType_Repid ;
		}

		set {
			// The comparison uses the old field value, so setting RepId from 5 to 7 triggers the
			// reset, while setting it to 5 again does not.
			if ( gxTv_SdtAppPrmTokenType_Repid != value )
			{
				gxTv_SdtAppPrmTokenType_Mode = "INS";
				this.gxTv_SdtAppPrmTokenType_Repid_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appid_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z_SetNull( );
				// Child items use 1-based positions, so with two languages the loop visits items 1
				// and 2. A null collection is skipped and is not created.
				if ( gxTv_SdtAppPrmTokenType_Lng != null )
				{
					GxSilentTrnGridCollection collectionLng = gxTv_SdtAppPrmTokenType_Lng;
					SdtAppPrmTokenType_Language currItemLng ;
					short idx = 1;
					while ( idx <= collectionLng.Count )
					{
						currItemLng = ((SdtAppPrmTokenType_Language)collectionLng.Item(idx));
						currItemLng.gxTpr_Mode = "INS";
						currItemLng.gxTpr_Modified = 1;
						idx = (short)(idx+1);
					}
				}
				if ( gxTv_SdtAppPrmTokenType_Ele != null )
				{
					GxSilentTrnGridCollection collectionEle = gxTv_SdtAppPrmTokenType_Ele;
					SdtAppPrmTokenType_Elements currItemEle ;
					short idx = 1;
					while ( idx <= collectionEle.Count )
					{
						currItemEle = ((SdtAppPrmTokenType_Elements)collectionEle.Item(idx));
						currItemEle.gxTpr_Mode = "INS";
						currItemEle.gxTpr_Modified = 1;
						idx = (short)(idx+1);
					}
				}
			}
			// Stored after the reset block; when the value is unchanged, this assignment is the
			// only effect.
			gxTv_SdtAppPrmTokenType_Repid = value;
		}

	}

	/// <summary>
	/// Same reset rule as gxTpr_Repid, applied to the second key part.
	/// </summary>
	[  SoapElement( ElementName = "AppId" )]
	[  XmlElement( ElementName = "AppId"   )]
	public long gxTpr_Appid
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appid ;
		}

		set {
			if ( gxTv_SdtAppPrmTokenType_Appid != value )
			{
				gxTv_SdtAppPrmTokenType_Mode = "INS";
				this.gxTv_SdtAppPrmTokenType_Repid_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appid_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z_SetNull( );
				if ( gxTv_SdtAppPrmTokenType_Lng != null )
				{
					GxSilentTrnGridCollection collectionLng = gxTv_SdtAppPrmTokenType_Lng;
					SdtAppPrmTokenType_Language currItemLng ;
					short idx = 1;
					while ( idx <= collectionLng.Count )
					{
						currItemLng = ((SdtAppPrmTokenType_Language)collectionLng.Item(idx));
						currItemLng.gxTpr_Mode = "INS";
						currItemLng.gxTpr_Modified = 1;
						idx = (short)(idx+1);
					}
				}
				if ( gxTv_SdtAppPrmTokenType_Ele != null )
				{
					GxSilentTrnGridCollection collectionEle = gxTv_SdtAppPrmTokenType_Ele;
					SdtAppPrmTokenType_Elements currItemEle ;
					short idx = 1;
					while ( idx <= collectionEle.Count )
					{
						currItemEle = ((SdtAppPrmTokenType_Elements)collectionEle.Item(idx));
						currItemEle.gxTpr_Mode = "INS";
						currItemEle.gxTpr_Modified = 1;
						idx = (short)(idx+1);
					}
				}
			}
			gxTv_SdtAppPrmTokenType_Appid = value;
		}

	}

	/// <summary>
	/// Third key part. The change test compares the strings with StringUtil.StrCmp, and any
	/// difference triggers the same reset as the other key setters.
	/// </summary>
	[  SoapElement( ElementName = "AppPrmTokenTypeGUID" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeGUID"   )]
	public string gxTpr_Appprmtokentypeguid
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypeguid ;
		}

		set {
			if ( StringUtil.StrCmp(gxTv_SdtAppPrmTokenType_Appprmtokentypeguid, value) != 0 )
			{
				gxTv_SdtAppPrmTokenType_Mode = "INS";
				this.gxTv_SdtAppPrmTokenType_Repid_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appid_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z_SetNull( );
				this.gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z_SetNull( );
				if ( gxTv_SdtAppPrmTokenType_Lng != null )
				{
					GxSilentTrnGridCollection collectionLng = gxTv_SdtAppPrmTokenType_Lng;
					SdtAppPrmTokenType_Language currItemLng ;
					short idx = 1;
					while ( idx <= collectionLng.Count )
					{
						currItemLng = ((SdtAppPrmTokenType_Language)collectionLng.Item(idx));
						currItemLng.gxTpr_Mode = "INS";
						currItemLng.gxTpr_Modified = 1;
						idx = (short)(idx+1);
					}
				}
				if ( gxTv_SdtAppPrmTokenType_Ele != null )
				{
					GxSilentTrnGridCollection collectionEle = gxTv_SdtAppPrmTokenType_Ele;
					SdtAppPrmTokenType_Elements currItemEle ;
					short idx = 1;
					while ( idx <= collectionEle.Count )
					{
						currItemEle = ((SdtAppPrmTokenType_Elements)collectionEle.Item(idx));
						currItemEle.gxTpr_Mode = "INS";
						currItemEle.gxTpr_Modified = 1;
						idx = (short)(idx+1);
					}
				}
			}
			gxTv_SdtAppPrmTokenType_Appprmtokentypeguid = value;
		}

	}

	/// <summary>
	/// Plain stored value: changing the name does not touch Mode, the _Z values or any null flag.
	/// </summary>
	[  SoapElement( ElementName = "AppPrmTokenTypeName" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeName"   )]
	public string gxTpr_Appprmtokentypename
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypename ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypename = (string)(value);
		}

	}

	[  SoapElement( ElementName = "AppPrmTokenTypeDsc" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeDsc"   )]
	public string gxTpr_Appprmtokentypedsc
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypedsc ;
		}

		// Any assignment, even an empty string, clears the null flag; only the SetNull method
		// below sets it to 1.
		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N = 0;
			gxTv_SdtAppPrmTokenType_Appprmtokentypedsc = (string)(value);
		}

	}

	/// <summary>
	/// Marks the description as null and blanks the text in one step, so the flag and the value
	/// agree.
	/// </summary>
	public void gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N = 1;
		gxTv_SdtAppPrmTokenType_Appprmtokentypedsc = "";
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_IsNull( )
	{
		return false ;
	}

	/// <summary>
	/// The form XmlSerializer uses: the collection is written as an array element Lng whose items
	/// are named AppPrmTokenType.Language. The getter creates an empty collection when the field is
	/// null, so it never returns null.
	/// </summary>
	[  SoapElement( ElementName = "Lng" )]
	[  XmlArray( ElementName = "Lng"  )]
	[XmlArrayItemAttribute( Type= typeof( SdtAppPrmTokenType_Language ), ElementName= "AppPrmTokenType.Language"   )]
	public GxSilentTrnGridCollection gxTpr_Lng_GxSilentTrnGridCollection
	{
		get {
			if ( gxTv_SdtAppPrmTokenType_Lng == null )
			{
				gxTv_SdtAppPrmTokenType_Lng = new GxSilentTrnGridCollection( context, "AppPrmTokenType.Language", "jalnora.security", "SdtAppPrmTokenType_Language", "Jalnora.Security.API.Oracle");
			}
			return gxTv_SdtAppPrmTokenType_Lng ;
		}

		set {
			if ( gxTv_SdtAppPrmTokenType_Lng == null )
			{
				gxTv_SdtAppPrmTokenType_Lng = new GxSilentTrnGridCollection( context, "AppPrmTokenType.Language", "jalnora.security", "SdtAppPrmTokenType_Language", "Jalnora.Security.API.Oracle");
			}
			gxTv_SdtAppPrmTokenType_Lng = value;
		}

	}
	/// <summary>
	/// The code-facing form of the same field, hidden from XML and SOAP serialization. Its getter
	/// creates the collection lazily, and its setter stores the value as given, including null.
	/// </summary>
	[XmlIgnore]
	[SoapIgnore]

	public GxSilentTrnGridCollection gxTpr_Lng
	{
		get {
			if ( gxTv_SdtAppPrmTokenType_Lng == null )
			{
				gxTv_SdtAppPrmTokenType_Lng = new GxSilentTrnGridCollection( context, "AppPrmTokenType.Language", "jalnora.security", "SdtAppPrmTokenType_Language", "Jalnora.Security.API.Oracle");
			}
			return gxTv_SdtAppPrmTokenType_Lng ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Lng = value;
		}

	}

	/// <summary>
	/// Drops the collection; writexml and ToJSON then omit it until a getter recreates it.
	/// </summary>
	public void gxTv_SdtAppPrmTokenType_Lng_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Lng = null;
		return  ;
	}

	/// <summary>
	/// Tests the field directly, so unlike the getters it does not create the collection.
	/// </summary>
	public bool gxTv_SdtAppPrmTokenType_Lng_IsNull( )
	{
		if ( gxTv_SdtAppPrmTokenType_Lng == null )
		{
			return true ;
		}
		return false ;
	}
	[  SoapElement( ElementName = "Ele" )]
	[  XmlArray( ElementName = "Ele"  )]
	[XmlArrayItemAttribute( Type= typeof( SdtAppPrmTokenType_Elements ), ElementName= "AppPrmTokenType.Elements"   )]
	public GxSilentTrnGridCollection gxTpr_Ele_GxSilentTrnGridCollection
	{
		get {
			if ( gxTv_SdtAppPrmTokenType_Ele == null )
			{
				gxTv_SdtAppPrmTokenType_Ele = new GxSilentTrnGridCollection( context, "AppPrmTokenType.Elements", "jalnora.security", "SdtAppPrmTokenType_Elements", "Jalnora.Security.API.Oracle");
			}
			return gxTv_SdtAppPrmTokenType_Ele ;
		}

		set {
			if ( gxTv_SdtAppPrmTokenType_Ele == null )
			{
				gxTv_SdtAppPrmTokenType_Ele = new GxSilentTrnGridCollection( context, "AppPrmTokenType.Elements", "jalnora.security", "SdtAppPrmTokenType_Elements", "Jalnora.Security.API.Oracle");
			}
			gxTv_SdtAppPrmTokenType_Ele = value;
		}

	}
	[XmlIgnore]
	[SoapIgnore]

	public GxSilentTrnGridCollection gxTpr_Ele
	{
		get {
			if ( gxTv_SdtAppPrmTokenType_Ele == null )
			{
				gxTv_SdtAppPrmTokenType_Ele = new GxSilentTrnGridCollection( context, "AppPrmTokenType.Elements", "jalnora.security", "SdtAppPrmTokenType_Elements", "Jalnora.Security.API.Oracle");
			}
			return gxTv_SdtAppPrmTokenType_Ele ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Ele = value;
		}

	}

	public void gxTv_SdtAppPrmTokenType_Ele_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Ele = null;
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Ele_IsNull( )
	{
		if ( gxTv_SdtAppPrmTokenType_Ele == null )
		{
			return true ;
		}
		return false ;
	}
	/// <summary>
	/// String view of the creation date for XmlSerializer. MinValue is reported as null, which
	/// IsNullable turns into an xsi:nil element; other values are formatted by GxDatetimeString.
	/// </summary>
	[  SoapElement( ElementName = "AppPrmTokenTypeCreDate" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeCreDate"  , IsNullable=true )]
	public string gxTpr_Appprmtokentypecredate_Nullable
	{
		get {
			if ( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate == DateTime.MinValue)
				return null;
			return new GxDatetimeString(gxTv_SdtAppPrmTokenType_Appprmtokentypecredate).value ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N = 0;
			// Null or GxDatetimeString.NullValue maps back to MinValue. Anything else goes through
			// DateTime.Parse, which uses the current culture and throws on text it cannot read.
			// The null flag is cleared in either case.
			if (value == null || value == GxDatetimeString.NullValue)
				gxTv_SdtAppPrmTokenType_Appprmtokentypecredate = DateTime.MinValue;
			else
				gxTv_SdtAppPrmTokenType_Appprmtokentypecredate = DateTime.Parse( value);
		}

	}
	/// <summary>
	/// Typed view of the same field, hidden from serialization; assigning it clears the null flag.
	/// </summary>
	[XmlIgnore]
	[SoapIgnore]

	public DateTime gxTpr_Appprmtokentypecredate
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypecredate ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N = 0;
			gxTv_SdtAppPrmTokenType_Appprmtokentypecredate = (DateTime)(value);
		}

	}

	/// <summary>
	/// Sets the flag to 1 and the value to MinValue, the empty-date marker that the writers check
	/// for.
	/// </summary>
	public void gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N = 1;
		gxTv_SdtAppPrmTokenType_Appprmtokentypecredate = (DateTime)(DateTime.MinValue);
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_IsNull( )
	{
		return false ;
	}

	/// <summary>
	/// Assigning the creating user clears its null flag; the SetNull below sets the flag to 1 and
	/// blanks the text.
	/// </summary>
	[  SoapElement( ElementName = "AppPrmTokenTypeCreUser" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeCreUser"   )]
	public string gxTpr_Appprmtokentypecreuser
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N = 0;
			gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser = (string)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N = 1;
		gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser = "";
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_IsNull( )
	{
		return false ;
	}

	/// <summary>
	/// Same string view and parsing rules as the creation date, applied to the update date.
	/// </summary>
	[  SoapElement( ElementName = "AppPrmTokenTypeUpdDate" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeUpdDate"  , IsNullable=true )]
	public string gxTpr_Appprmtokentypeupddate_Nullable
	{
		get {
			if ( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate == DateTime.MinValue)
				return null;
			return new GxDatetimeString(gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate).value ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N = 0;
			if (value == null || value == GxDatetimeString.NullValue)
				gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate = DateTime.MinValue;
			else
				gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate = DateTime.Parse( value);
		}

	}
	[XmlIgnore]
	[SoapIgnore]

	public DateTime gxTpr_Appprmtokentypeupddate
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N = 0;
			gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate = (DateTime)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N = 1;
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate = (DateTime)(DateTime.MinValue);
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeUpdUser" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeUpdUser"   )]
	public string gxTpr_Appprmtokentypeupduser
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N = 0;
			gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser = (string)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N = 1;
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser = "";
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_IsNull( )
	{
		return false ;
	}

	/// <summary>
	/// Plain accessor for the mode string; unlike the key setters, it changes nothing else.
	/// </summary>
	[  SoapElement( ElementName = "Mode"   )]
	[  XmlElement( ElementName = "Mode"   )]
	public string gxTpr_Mode
	{
		get {
			return gxTv_SdtAppPrmTokenType_Mode ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Mode = (string)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Mode_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Mode = "";
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Mode_IsNull( )
	{
		return false ;
	}

	/// <summary>
	/// Plain accessor; the SetNull below resets it to 0.
	/// </summary>
	[  SoapElement( ElementName = "Initialized"   )]
	[  XmlElement( ElementName = "Initialized"   )]
	public short gxTpr_Initialized
	{
		get {
			return gxTv_SdtAppPrmTokenType_Initialized ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Initialized = (short)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Initialized_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Initialized = 0;
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Initialized_IsNull( )
	{
		return false ;
	}

	/// <summary>
	/// The _Z accessors store and return their fields with no side effects. Their SetNull methods
	/// reset to 0, an empty string or MinValue, the same values the key setters apply.
	/// </summary>
	[  SoapElement( ElementName = "RepId_Z" )]
	[  XmlElement( ElementName = "RepId_Z"   )]
	public int gxTpr_Repid_Z
	{
		get {
			return gxTv_SdtAppPrmTokenType_Repid_Z ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Repid_Z = (int)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Repid_Z_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Repid_Z = 0;
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Repid_Z_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppId_Z" )]
	[  XmlElement( ElementName = "AppId_Z"   )]
	public long gxTpr_Appid_Z
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appid_Z ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appid_Z = (long)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appid_Z_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appid_Z = 0;
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appid_Z_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeGUID_Z" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeGUID_Z"   )]
	public string gxTpr_Appprmtokentypeguid_Z
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z = (string)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z = "";
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeName_Z" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeName_Z"   )]
	public string gxTpr_Appprmtokentypename_Z
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z = (string)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z = "";
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeDsc_Z" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeDsc_Z"   )]
	public string gxTpr_Appprmtokentypedsc_Z
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z = (string)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z = "";
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z_IsNull( )
	{
		return false ;
	}

	/// <summary>
	/// Same nil and parsing rules as the data-date string view, but a _Z date has no null flag, so
	/// nothing else changes.
	/// </summary>
	[  SoapElement( ElementName = "AppPrmTokenTypeCreDate_Z" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeCreDate_Z"  , IsNullable=true )]
	public string gxTpr_Appprmtokentypecredate_Z_Nullable
	{
		get {
			if ( gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z == DateTime.MinValue)
				return null;
			return new GxDatetimeString(gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z).value ;
		}

		set {
			if (value == null || value == GxDatetimeString.NullValue)
				gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z = DateTime.MinValue;
			else
				gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z = DateTime.Parse( value);
		}

	}
	[XmlIgnore]
	[SoapIgnore]

	public DateTime gxTpr_Appprmtokentypecredate_Z
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z = (DateTime)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z = (DateTime)(DateTime.MinValue);
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeCreUser_Z" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeCreUser_Z"   )]
	public string gxTpr_Appprmtokentypecreuser_Z
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z = (string)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z = "";
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeUpdDate_Z" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeUpdDate_Z"  , IsNullable=true )]
	public string gxTpr_Appprmtokentypeupddate_Z_Nullable
	{
		get {
			if ( gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z == DateTime.MinValue)
				return null;
			return new GxDatetimeString(gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z).value ;
		}

		set {
			if (value == null || value == GxDatetimeString.NullValue)
				gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z = DateTime.MinValue;
			else
				gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z = DateTime.Parse( value);
		}

	}
	[XmlIgnore]
	[SoapIgnore]

	public DateTime gxTpr_Appprmtokentypeupddate_Z
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z = (DateTime)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z = (DateTime)(DateTime.MinValue);
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeUpdUser_Z" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeUpdUser_Z"   )]
	public string gxTpr_Appprmtokentypeupduser_Z
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z = (string)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z = "";
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z_IsNull( )
	{
		return false ;
	}

	/// <summary>
	/// The null-flag accessors store the number as given, with no range check; writexml prints the
	/// flags with width 1.
	/// </summary>
	[  SoapElement( ElementName = "AppPrmTokenTypeGUID_N" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeGUID_N"   )]
	public short gxTpr_Appprmtokentypeguid_N
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_N ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_N = (short)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_N_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_N = 0;
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_N_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeDsc_N" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeDsc_N"   )]
	public short gxTpr_Appprmtokentypedsc_N
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N = (short)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N = 0;
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeCreDate_N" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeCreDate_N"   )]
	public short gxTpr_Appprmtokentypecredate_N
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N = (short)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N = 0;
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_N_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeCreUser_N" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeCreUser_N"   )]
	public short gxTpr_Appprmtokentypecreuser_N
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N = (short)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N = 0;
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_N_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeUpdDate_N" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeUpdDate_N"   )]
	public short gxTpr_Appprmtokentypeupddate_N
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N = (short)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N = 0;
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_N_IsNull( )
	{
		return false ;
	}

	[  SoapElement( ElementName = "AppPrmTokenTypeUpdUser_N" )]
	[  XmlElement( ElementName = "AppPrmTokenTypeUpdUser_N"   )]
	public short gxTpr_Appprmtokentypeupduser_N
	{
		get {
			return gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N ;
		}

		set {
			gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N = (short)(value);
		}

	}

	public void gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N_SetNull( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N = 0;
		return  ;
	}

	public bool gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_N_IsNull( )
	{
		return false ;
	}

	/// <summary>
	/// Empty subclasses of the two child item types; they add no members.
	/// </summary>
	public class gxTv_SdtAppPrmTokenType_Lng_SdtAppPrmTokenType_Language_80compatibility:SdtAppPrmTokenType_Language {}
	public class gxTv_SdtAppPrmTokenType_Ele_SdtAppPrmTokenType_Elements_80compatibility:SdtAppPrmTokenType_Elements {}

	/// <summary>
	/// Resets every string to empty and every date to MinValue, then attaches the
	/// business-component transaction. It runs from the context constructor after
	/// constructorCallingAssembly is set, because it needs both the context and that assembly.
	/// </summary>
	public void initialize( )
	{
		gxTv_SdtAppPrmTokenType_Appprmtokentypeguid = "";
		gxTv_SdtAppPrmTokenType_Appprmtokentypename = "";
		gxTv_SdtAppPrmTokenType_Appprmtokentypedsc = "";
		gxTv_SdtAppPrmTokenType_Appprmtokentypecredate = (DateTime)(DateTime.MinValue);
		gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser = "";
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate = (DateTime)(DateTime.MinValue);
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser = "";
		gxTv_SdtAppPrmTokenType_Mode = "";
		gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z = "";
		gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z = "";
		gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z = "";
		gxTv_SdtAppPrmTokenType_Appprmtokentypecredate_Z = (DateTime)(DateTime.MinValue);
		gxTv_SdtAppPrmTokenType_Appprmtokentypecreuser_Z = "";
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupddate_Z = (DateTime)(DateTime.MinValue);
		gxTv_SdtAppPrmTokenType_Appprmtokentypeupduser_Z = "";
		sTagName = "";
		sDateCnv = "";
		sNumToPad = "";
		datetime_STZ = (DateTime)(DateTime.MinValue);
		IGxSilentTrn obj ;
		// Asks ClassLoader for an instance of the named transaction class, built with the current
		// context as its one constructor argument. The calling assembly captured by the
		// constructor is passed along, and the as-cast yields an IGxSilentTrn or null.
		obj = ClassLoader.FindInstance("appprmtokentype",  "Jalnora.Security.API.Oracle.appprmtokentype_bc", new Object[] { context}, constructorCallingAssembly) as IGxSilentTrn ;
		obj.initialize();
		// Hands this object to the transaction through SetSDT before storing the transaction with
		// setTransaction. Load and GetMessages fetch it back through getTransaction.
		obj.SetSDT(this, 1);
		setTransaction( obj) ;
		// The transaction is put in INS mode last, after it has been bound and stored.
		obj.SetMode("INS");
	}
	/// <summary>
	/// Set by the context constructor before initialize runs. It stays null on instances from the
	/// parameterless constructor, which does not call initialize.
	/// </summary>
	Assembly constructorCallingAssembly;
}
}
