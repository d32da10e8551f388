/*
 * Holds one application-menu record keyed by RepId, AppId and AppMnuId, together with its two
 * child collections, Lng and Prop. It moves that record in and out of XML and JSON in two ways:
 * ToXml and FromXml go through XmlSerializer and the attributed properties, while readxml and
 * writexml walk a GXXMLReader or GXXMLWriter by hand. Each data field has a "_Z" twin, and the
 * name and description fields also have an "_N" flag; these travel only when state is included.
 * The constructor that takes a context calls initialize, which binds a transaction object; Load
 * and GetMessages then work through that transaction. Setting any key property to a new value runs
 * SetKeyChanged, which puts the record and every child row into "INS" mode.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
namespace Jalnora.Security.API {
	/// <summary>
	/// XmlInclude names the two child item types so XmlSerializer can handle the Lng and Prop
	/// arrays, and the XmlType namespace is the same literal as XmlNameSpace below, so both
	/// serialization paths agree on it.
	/// </summary>
	[Serializable]
	[XmlSerializerFormat]
	[XmlInclude(typeof(SdtAppMenu_Property))]
	[XmlRoot(ElementName = "AppMenu")]
	[XmlType(TypeName = "AppMenu", Namespace = "jalnora.security")]
	[XmlInclude(typeof(SdtAppMenu_Language))]
	public class SdtAppMenu : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Default namespace. writexml falls back to it when the caller passes a blank namespace,
		/// and compares against it to decide whether child elements and collections need their own
		/// xmlns attribute.
		/// </summary>
		private const string XmlNameSpace = "jalnora.security";
		/// <summary>
		/// Marker prefix meaning "do not write an xmlns attribute". It is ten characters long,
		/// which is why writexml tests Left(ns, 10) and then drops ten characters. For example,
		/// "[*:nosend]jalnora.security" writes no xmlns and continues with "jalnora.security".
		/// </summary>
		private const string NoSendPrefix = "[*:nosend]";

		/// <summary>
		/// Static, so one table is shared by every instance; JsonMap creates it on first use.
		/// Nothing in this class adds entries, and a Hashtable lookup of a missing key gives null,
		/// so JsonMap returns null for such keys.
		/// </summary>
		private static Hashtable mapper;
		private short gxTv_SdtAppMenu_Initialized;
		/// <summary>
		/// Set to 1 by the matching SetNull method, which also blanks the value, and reset to 0 by
		/// the property setter. This is how an empty string that means null is told apart from a
		/// real empty string.
		/// </summary>
		private short gxTv_SdtAppMenu_Appmnuname_N;
		private short gxTv_SdtAppMenu_Appmnudsc_N;
		/// <summary>
		/// Per-pass flag in readxml. MarkReadAndAdvance sets it to 1 when an element is consumed
		/// without a prior error; if it is still 0 at the end of a pass, that pass counts as a
		/// failure.
		/// </summary>
		private short readOk;
		/// <summary>
		/// Counts readxml loop passes so that a failure can be reported as the negative pass
		/// number.
		/// </summary>
		private short nOutParmCount;
		/// <summary>
		/// Each "_Z" field mirrors the data field of the same stem. They are written only when
		/// state is included, and SetKeyChanged resets them to 0, "" or DateTime.MinValue.
		/// </summary>
		private int gxTv_SdtAppMenu_Repid;
		private int gxTv_SdtAppMenu_Repid_Z;
		private long gxTv_SdtAppMenu_Appid;
		private long gxTv_SdtAppMenu_Appmnuid;
		private long gxTv_SdtAppMenu_Appmnuseropt;
		private long gxTv_SdtAppMenu_Appid_Z;
		private long gxTv_SdtAppMenu_Appmnuid_Z;
		private long gxTv_SdtAppMenu_Appmnuseropt_Z;
		private string gxTv_SdtAppMenu_Appmnuguid;
		private string gxTv_SdtAppMenu_Appmnutoken;
		private string gxTv_SdtAppMenu_Appmnuname;
		private string gxTv_SdtAppMenu_Appmnudsc;
		private string gxTv_SdtAppMenu_Mode;
		private string gxTv_SdtAppMenu_Appmnuguid_Z;
		private string gxTv_SdtAppMenu_Appmnutoken_Z;
		private string gxTv_SdtAppMenu_Appmnuname_Z;
		private string gxTv_SdtAppMenu_Appmnudsc_Z;
		/// <summary>
		/// These are scratch fields: sTagName for readxml, and sDateCnv and sNumToPad for
		/// FormatDateTime and PadNumber. Each is overwritten on every call and carries nothing
		/// between calls.
		/// </summary>
		private string sTagName;
		private string sDateCnv;
		private string sNumToPad;
		private DateTime gxTv_SdtAppMenu_Appmnucredate;
		private DateTime gxTv_SdtAppMenu_Appmnuupddate;
		private DateTime gxTv_SdtAppMenu_Appmnucredate_Z;
		private DateTime gxTv_SdtAppMenu_Appmnuupddate_Z;
		/// <summary>
		/// Scratch copy that ToJSON fills before each date is formatted.
		/// </summary>
		private DateTime datetime_STZ;
		private string gxTv_SdtAppMenu_Appmnucreuser;
		private string gxTv_SdtAppMenu_Appmnuupduser;
		private string gxTv_SdtAppMenu_Appmnucreuser_Z;
		private string gxTv_SdtAppMenu_Appmnuupduser_Z;
		/// <summary>
		/// Captured in the context constructor and passed to ClassLoader.FindInstance in
		/// initialize, so it must be set before initialize runs. The parameterless constructor
		/// leaves it null.
		/// </summary>
		private Assembly constructorCallingAssembly;
		/// <summary>
		/// The item type tells the runtime what each Lng row is. The field stays null until a
		/// getter, readxml or a setter creates or assigns it; several methods skip null collections
		/// instead of creating them.
		/// </summary>
		[ObjectCollectionAttribute(ItemType = typeof(SdtAppMenu_Language))]
		private GxSilentTrnGridCollection gxTv_SdtAppMenu_Lng = null;
		[ObjectCollectionAttribute(ItemType = typeof(SdtAppMenu_Property))]
		private GxSilentTrnGridCollection gxTv_SdtAppMenu_Prop = null;

		/// <summary>
		/// Parameterless constructor, which XmlSerializer needs in order to build the temporary
		/// instance used by FromXml. It only blanks strings and sets dates to MinValue. It does not
		/// call initialize, so no transaction is bound here.
		/// </summary>
		public SdtAppMenu()
		{
			gxTv_SdtAppMenu_Appmnuguid = "";
			gxTv_SdtAppMenu_Appmnutoken = "";
			gxTv_SdtAppMenu_Appmnuname = "";
			gxTv_SdtAppMenu_Appmnudsc = "";
			gxTv_SdtAppMenu_Appmnucredate = DateTime.MinValue;
			gxTv_SdtAppMenu_Appmnucreuser = "";
			gxTv_SdtAppMenu_Appmnuupddate = DateTime.MinValue;
			gxTv_SdtAppMenu_Appmnuupduser = "";
			gxTv_SdtAppMenu_Mode = "";
			gxTv_SdtAppMenu_Appmnuguid_Z = "";
			gxTv_SdtAppMenu_Appmnutoken_Z = "";
			gxTv_SdtAppMenu_Appmnuname_Z = "";
			gxTv_SdtAppMenu_Appmnudsc_Z = "";
			gxTv_SdtAppMenu_Appmnucredate_Z = DateTime.MinValue;
			gxTv_SdtAppMenu_Appmnucreuser_Z = "";
			gxTv_SdtAppMenu_Appmnuupddate_Z = DateTime.MinValue;
			gxTv_SdtAppMenu_Appmnuupduser_Z = "";
		}

		/// <summary>
		/// Order matters: the context must be stored and the calling assembly captured before
		/// initialize, because initialize uses both to find and build the transaction object.
		/// </summary>
		public SdtAppMenu( IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Looks up a JSON name mapping in the shared table, creating the table the first time it
		/// is called.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Passes the key in primary-key order (RepId, AppId, AppMnuId), the same order as GetBCKey
		/// and the "PK" metadata, to the transaction that initialize bound. Any load errors are
		/// read back afterwards through GetMessages.
		/// </summary>
		public void Load( int AV1RepId, long AV131AppId, long AV604AppMnuId )
		{
			IGxSilentTrn transaction = getTransaction();
			transaction.LoadKey(new object[] {AV1RepId, AV131AppId, AV604AppMnuId});
		}

		/// <summary>
		/// Key column names and CLR types, listed in the same order Load expects its arguments.
		/// </summary>
		public override object[][] GetBCKey()
		{
			return new object[][] {
				new object[] {"RepId", typeof(int)},
				new object[] {"AppId", typeof(long)},
				new object[] {"AppMnuId", typeof(long)}
			};
		}

		/// <summary>
		/// Copies the transaction's message list into a new Message collection. The list is indexed
		/// from 1, so the loop runs from 1 to ItemCount inclusive. An empty list gives an empty
		/// collection. Each message keeps its id, text and type.
		/// </summary>
		public override IGxCollection GetMessages()
		{
			short index = 1;
			IGxCollection messages = new GXBaseCollection<SdtMessages_Message>(context, "Message", "Genexus");
			SdtMessages_Message message;
			IGxSilentTrn transaction = getTransaction();
			msglist msgs = transaction.GetMessages();
			while ( index <= msgs.ItemCount )
			{
				message = new SdtMessages_Message(context);
				message.gxTpr_Id = msgs.getItemValue(index);
				message.gxTpr_Description = msgs.getItemText(index);
				message.gxTpr_Type = msgs.getItemType(index);
				messages.Add(message, 0);
				index++;
			}
			return messages;
		}

		/// <summary>
		/// Static description of the record: a three-column primary key, of which only AppMnuId is
		/// listed as assigned. There is one foreign key on RepId and AppId, and two child levels
		/// that match the Lng and Prop collections. Insert, update and delete are all allowed.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "AppMenu");
			metadata.Set("BT", "AppMenu");
			metadata.Set("PK", "[ \"RepId\",\"AppId\",\"AppMnuId\" ]");
			metadata.Set("PKAssigned", "[ \"AppMnuId\" ]");
			metadata.Set("Levels", "[ \"Language\",\"Property\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

		/// <summary>
		/// Serializes through XmlSerializer. With includeState false, the overrides hide both
		/// collection properties, Mode, Initialized, every "_Z" property and both "_N" flags, so
		/// only data fields are written. With includeState true, the plain serializer writes every
		/// XML-visible property.
		/// </summary>
		public override string ToXml( bool includeHeader, bool includeState, string name, string sNameSpace )
		{
			string result;
			XmlSerializer serializer;
			if ( ! includeState )
			{
				// Each entry must name a property exactly as declared below. A state property left
				// out of this list would still be serialized when state is excluded.
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes ignore = new XmlAttributes();
				ignore.XmlIgnore = true;
				overrides.Add(GetType(), "gxTpr_Lng_GxSilentTrnGridCollection", ignore);
				overrides.Add(GetType(), "gxTpr_Prop_GxSilentTrnGridCollection", ignore);
				overrides.Add(GetType(), "gxTpr_Mode", ignore);
				overrides.Add(GetType(), "gxTpr_Initialized", ignore);
				overrides.Add(GetType(), "gxTpr_Repid_Z", ignore);
				overrides.Add(GetType(), "gxTpr_Appid_Z", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnuid_Z", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnuguid_Z", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnutoken_Z", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnuname_Z", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnudsc_Z", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnuseropt_Z", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnucredate_Z_Nullable", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnucreuser_Z", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnuupddate_Z_Nullable", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnuupduser_Z", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnuname_N", ignore);
				overrides.Add(GetType(), "gxTpr_Appmnudsc_N", ignore);
				serializer = new XmlSerializer(GetType(), overrides, new Type[0], null, sNameSpace);
			}
			else
			{
				serializer = new XmlSerializer(GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// The XML declaration is written only when includeHeader is true.
			settings.OmitXmlDeclaration = ! includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			// Registering sNameSpace under the empty prefix makes it the default namespace, so
			// elements are written without a prefix.
			namespaces.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this, namespaces);
			// The serializer leaves the stream positioned at its end, so it is rewound before the
			// text is read back as the result.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader reader = new StreamReader(stream);
			result = reader.ReadToEnd();
			stream.Close();
			return result;
		}

		/// <summary>
		/// Input that is empty or only whitespace leaves the object unchanged. Otherwise the XML is
		/// deserialized into a separate instance and each property is copied over through the
		/// public setters, so setter side effects apply here as well.
		/// </summary>
		public override void FromXml( string s, string name )
		{
			if ( s.Trim().Length == 0 )
				return;
			SdtAppMenu deserialized;
			// Deserializing always uses the fixed "jalnora.security" namespace, whatever
			// namespace ToXml was given.
			XmlSerializer serializer = new XmlSerializer(GetType(), "jalnora.security");
			StringReader reader = new StringReader(s);
			deserialized = (SdtAppMenu)serializer.Deserialize(reader);
			reader.Close();
			// The key values are copied first. If a key differs, its setter runs SetKeyChanged,
			// which sets Mode to "INS" and clears the "_Z" values. Mode and the "_Z" values are
			// copied later in this method, so the deserialized values end up in place.
			gxTpr_Repid = deserialized.gxTpr_Repid;
			gxTpr_Appid = deserialized.gxTpr_Appid;
			gxTpr_Appmnuid = deserialized.gxTpr_Appmnuid;
			gxTpr_Appmnuguid = deserialized.gxTpr_Appmnuguid;
			gxTpr_Appmnutoken = deserialized.gxTpr_Appmnutoken;
			gxTpr_Appmnuname = deserialized.gxTpr_Appmnuname;
			gxTpr_Appmnudsc = deserialized.gxTpr_Appmnudsc;
			gxTpr_Appmnuseropt = deserialized.gxTpr_Appmnuseropt;
			// Both collections are replaced as whole objects. Any rows that SetKeyChanged marked
			// while the keys were copied belonged to the old collections, not to these.
			gxTpr_Lng = deserialized.gxTpr_Lng;
			gxTpr_Prop = deserialized.gxTpr_Prop;
			gxTpr_Appmnucredate = deserialized.gxTpr_Appmnucredate;
			gxTpr_Appmnucreuser = deserialized.gxTpr_Appmnucreuser;
			gxTpr_Appmnuupddate = deserialized.gxTpr_Appmnuupddate;
			gxTpr_Appmnuupduser = deserialized.gxTpr_Appmnuupduser;
			gxTpr_Mode = deserialized.gxTpr_Mode;
			gxTpr_Initialized = deserialized.gxTpr_Initialized;
			gxTpr_Repid_Z = deserialized.gxTpr_Repid_Z;
			gxTpr_Appid_Z = deserialized.gxTpr_Appid_Z;
			gxTpr_Appmnuid_Z = deserialized.gxTpr_Appmnuid_Z;
			gxTpr_Appmnuguid_Z = deserialized.gxTpr_Appmnuguid_Z;
			gxTpr_Appmnutoken_Z = deserialized.gxTpr_Appmnutoken_Z;
			gxTpr_Appmnuname_Z = deserialized.gxTpr_Appmnuname_Z;
			gxTpr_Appmnudsc_Z = deserialized.gxTpr_Appmnudsc_Z;
			gxTpr_Appmnuseropt_Z = deserialized.gxTpr_Appmnuseropt_Z;
			gxTpr_Appmnucredate_Z = deserialized.gxTpr_Appmnucredate_Z;
			gxTpr_Appmnucreuser_Z = deserialized.gxTpr_Appmnucreuser_Z;
			gxTpr_Appmnuupddate_Z = deserialized.gxTpr_Appmnuupddate_Z;
			gxTpr_Appmnuupduser_Z = deserialized.gxTpr_Appmnuupduser_Z;
			gxTpr_Appmnuname_N = deserialized.gxTpr_Appmnuname_N;
			gxTpr_Appmnudsc_N = deserialized.gxTpr_Appmnudsc_N;
		}

		/// <summary>
		/// Reads the element the reader is on. An element with no content returns 1 without
		/// reading. Otherwise the loop runs until the matching end tag, meaning the same name but
		/// not a start node (NodeType 1), or until the error code drops to 0 or below. The checks
		/// are separate ifs, so one pass can consume several elements in a row: for example, RepId
		/// followed directly by AppId are both read in the same pass.
		/// </summary>
		public override short readxml( GXXMLReader oReader, string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Continue while the reader is on something other than this element's own end tag,
				// or is on a start tag that happens to have the same name, and only while no error
				// has been recorded.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2( oReader.LocalName, "RepId") )
					{
						// Numbers are parsed with "." as the decimal separator and then cast to
						// the field's integer type.
						gxTv_SdtAppMenu_Repid = (int)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppId") )
					{
						gxTv_SdtAppMenu_Appid = (long)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuId") )
					{
						gxTv_SdtAppMenu_Appmnuid = (long)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuGUID") )
					{
						gxTv_SdtAppMenu_Appmnuguid = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuToken") )
					{
						gxTv_SdtAppMenu_Appmnutoken = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuName") )
					{
						gxTv_SdtAppMenu_Appmnuname = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuDsc") )
					{
						gxTv_SdtAppMenu_Appmnudsc = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuSerOpt") )
					{
						gxTv_SdtAppMenu_Appmnuseropt = (long)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					// The collection is created if it is null, so a present Lng element always
					// leaves a non-null collection. Reading is handed to the collection only when
					// the element has content or attributes; an empty <Lng/> is just stepped over.
					if ( StringUtil.StrCmp2( oReader.LocalName, "Lng") )
					{
						if ( gxTv_SdtAppMenu_Lng == null )
						{
							gxTv_SdtAppMenu_Lng = new GxSilentTrnGridCollection( context, "AppMenu.Language", "jalnora.security", "SdtAppMenu_Language", "Jalnora.Security.API.Oracle");
						}
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							GXSoapError = gxTv_SdtAppMenu_Lng.readxml(oReader, "Lng");
						}
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					// Same handling as Lng, for the Prop collection.
					if ( StringUtil.StrCmp2( oReader.LocalName, "Prop") )
					{
						if ( gxTv_SdtAppMenu_Prop == null )
						{
							gxTv_SdtAppMenu_Prop = new GxSilentTrnGridCollection( context, "AppMenu.Property", "jalnora.security", "SdtAppMenu_Property", "Jalnora.Security.API.Oracle");
						}
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							GXSoapError = gxTv_SdtAppMenu_Prop.readxml(oReader, "Prop");
						}
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					// Dates go through ReadXmlDateTime, which maps the zero-date text and xsi:nil
					// to DateTime.MinValue.
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuCreDate") )
					{
						gxTv_SdtAppMenu_Appmnucredate = ReadXmlDateTime(oReader);
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuCreUser") )
					{
						gxTv_SdtAppMenu_Appmnucreuser = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuUpdDate") )
					{
						gxTv_SdtAppMenu_Appmnuupddate = ReadXmlDateTime(oReader);
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuUpdUser") )
					{
						gxTv_SdtAppMenu_Appmnuupduser = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
					{
						gxTv_SdtAppMenu_Mode = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					// Initialized and everything after it is state. writexml emits these only when
					// state is included, but readxml accepts them whenever they appear.
					if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
					{
						gxTv_SdtAppMenu_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "RepId_Z") )
					{
						gxTv_SdtAppMenu_Repid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppId_Z") )
					{
						gxTv_SdtAppMenu_Appid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuId_Z") )
					{
						gxTv_SdtAppMenu_Appmnuid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuGUID_Z") )
					{
						gxTv_SdtAppMenu_Appmnuguid_Z = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuToken_Z") )
					{
						gxTv_SdtAppMenu_Appmnutoken_Z = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuName_Z") )
					{
						gxTv_SdtAppMenu_Appmnuname_Z = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuDsc_Z") )
					{
						gxTv_SdtAppMenu_Appmnudsc_Z = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuSerOpt_Z") )
					{
						gxTv_SdtAppMenu_Appmnuseropt_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuCreDate_Z") )
					{
						gxTv_SdtAppMenu_Appmnucredate_Z = ReadXmlDateTime(oReader);
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuCreUser_Z") )
					{
						gxTv_SdtAppMenu_Appmnucreuser_Z = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuUpdDate_Z") )
					{
						gxTv_SdtAppMenu_Appmnuupddate_Z = ReadXmlDateTime(oReader);
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuUpdUser_Z") )
					{
						gxTv_SdtAppMenu_Appmnuupduser_Z = oReader.Value;
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuName_N") )
					{
						gxTv_SdtAppMenu_Appmnuname_N = (short)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "AppMnuDsc_N") )
					{
						gxTv_SdtAppMenu_Appmnudsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
						GXSoapError = MarkReadAndAdvance(oReader, GXSoapError);
					}
					// Counted once per pass, whether or not the pass matched anything.
					nOutParmCount = (short)(nOutParmCount + 1);
					// No element name matched in this pass. The error text and the raw XML are
					// appended to the context, and the error code becomes the negative pass count;
					// for example, an unknown element on the third pass returns -3 and ends the
					// loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError;
		}

		/// <summary>
		/// Marks the pass as successful only if no error has been recorded yet, then advances the
		/// reader. The Read result becomes the new error code, and readxml keeps looping only while
		/// it is positive.
		/// </summary>
		private short MarkReadAndAdvance( GXXMLReader oReader, short GXSoapError )
		{
			if ( GXSoapError > 0 )
			{
				readOk = 1;
			}
			return oReader.Read();
		}

		/// <summary>
		/// Reads fixed positions from a "yyyy-MM-ddTHH:mm:ss" text using 1-based Substring: the
		/// year at 1 (4 characters), then month at 6, day at 9, hour at 12, minute at 15 and second
		/// at 18 (2 characters each). Anything after position 19 is ignored. The zero-date text or
		/// an xsi:nil attribute gives MinValue, which mirrors how WriteXmlDateElement writes
		/// MinValue, so empty dates round-trip.
		/// </summary>
		private DateTime ReadXmlDateTime( GXXMLReader oReader )
		{
			if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
			{
				return DateTime.MinValue;
			}
			return context.localUtil.YMDHMSToT(
				(short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")),
				(short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")),
				(short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")),
				(short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")),
				(short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")),
				(short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
		}

		/// <summary>
		/// Writes with state included by default.
		/// </summary>
		public override void writexml( GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name becomes "AppMenu" and a blank namespace becomes XmlNameSpace. Data fields
		/// are always written. The collections, Mode, Initialized, the "_Z" values and the "_N"
		/// flags are written only when sIncludeState is true.
		/// </summary>
		public override void writexml( GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState )
		{
			string collectionNameSpace;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "AppMenu";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = XmlNameSpace;
			}
			oWriter.WriteStartElement(sName);
			// A namespace without the marker is declared on the root element. A namespace with the
			// marker is not declared, and the marker's ten characters are removed so the rest is
			// used for comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), NoSendPrefix) != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str formats into a fixed width (9 for the int key, 12 for the long values) with no
			// decimals, and Trim removes the padding. For example, RepId 42 is written as "42".
			WriteXmlElement(oWriter, "RepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Repid), 9, 0)), sNameSpace);
			WriteXmlElement(oWriter, "AppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Appid), 12, 0)), sNameSpace);
			WriteXmlElement(oWriter, "AppMnuId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Appmnuid), 12, 0)), sNameSpace);
			// RTrim drops trailing spaces from string values before they are written.
			WriteXmlElement(oWriter, "AppMnuGUID", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnuguid), sNameSpace);
			WriteXmlElement(oWriter, "AppMnuToken", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnutoken), sNameSpace);
			WriteXmlElement(oWriter, "AppMnuName", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnuname), sNameSpace);
			WriteXmlElement(oWriter, "AppMnuDsc", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnudsc), sNameSpace);
			WriteXmlElement(oWriter, "AppMnuSerOpt", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Appmnuseropt), 12, 0)), sNameSpace);
			WriteXmlDateElement(oWriter, "AppMnuCreDate", gxTv_SdtAppMenu_Appmnucredate, sNameSpace);
			WriteXmlElement(oWriter, "AppMnuCreUser", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnucreuser), sNameSpace);
			WriteXmlDateElement(oWriter, "AppMnuUpdDate", gxTv_SdtAppMenu_Appmnuupddate, sNameSpace);
			WriteXmlElement(oWriter, "AppMnuUpdUser", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnuupduser), sNameSpace);
			if ( sIncludeState )
			{
				if ( gxTv_SdtAppMenu_Lng != null )
				{
					// When this element already sits in the default namespace, the collection gets
					// the marker-prefixed namespace, which this class's own writexml treats as
					// "write no xmlns". Otherwise it gets the plain default namespace.
					if ( StringUtil.StrCmp(sNameSpace, XmlNameSpace) == 0 )
					{
						collectionNameSpace = NoSendPrefix + XmlNameSpace;
					}
					else
					{
						collectionNameSpace = XmlNameSpace;
					}
					gxTv_SdtAppMenu_Lng.writexml(oWriter, "Lng", collectionNameSpace);
				}
				if ( gxTv_SdtAppMenu_Prop != null )
				{
					if ( StringUtil.StrCmp(sNameSpace, XmlNameSpace) == 0 )
					{
						collectionNameSpace = NoSendPrefix + XmlNameSpace;
					}
					else
					{
						collectionNameSpace = XmlNameSpace;
					}
					gxTv_SdtAppMenu_Prop.writexml(oWriter, "Prop", collectionNameSpace);
				}
				WriteXmlElement(oWriter, "Mode", StringUtil.RTrim( gxTv_SdtAppMenu_Mode), sNameSpace);
				// Widths 4 for Initialized, and 1 for the "_N" flags further down, follow the same
				// Str-then-Trim pattern as the data fields.
				WriteXmlElement(oWriter, "Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Initialized), 4, 0)), sNameSpace);
				WriteXmlElement(oWriter, "RepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Repid_Z), 9, 0)), sNameSpace);
				WriteXmlElement(oWriter, "AppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Appid_Z), 12, 0)), sNameSpace);
				WriteXmlElement(oWriter, "AppMnuId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Appmnuid_Z), 12, 0)), sNameSpace);
				WriteXmlElement(oWriter, "AppMnuGUID_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnuguid_Z), sNameSpace);
				WriteXmlElement(oWriter, "AppMnuToken_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnutoken_Z), sNameSpace);
				WriteXmlElement(oWriter, "AppMnuName_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnuname_Z), sNameSpace);
				WriteXmlElement(oWriter, "AppMnuDsc_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnudsc_Z), sNameSpace);
				WriteXmlElement(oWriter, "AppMnuSerOpt_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Appmnuseropt_Z), 12, 0)), sNameSpace);
				WriteXmlDateElement(oWriter, "AppMnuCreDate_Z", gxTv_SdtAppMenu_Appmnucredate_Z, sNameSpace);
				WriteXmlElement(oWriter, "AppMnuCreUser_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnucreuser_Z), sNameSpace);
				WriteXmlDateElement(oWriter, "AppMnuUpdDate_Z", gxTv_SdtAppMenu_Appmnuupddate_Z, sNameSpace);
				WriteXmlElement(oWriter, "AppMnuUpdUser_Z", StringUtil.RTrim( gxTv_SdtAppMenu_Appmnuupduser_Z), sNameSpace);
				WriteXmlElement(oWriter, "AppMnuName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Appmnuname_N), 1, 0)), sNameSpace);
				WriteXmlElement(oWriter, "AppMnuDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppMenu_Appmnudsc_N), 1, 0)), sNameSpace);
			}
			// Closes the element that was opened under sName.
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Writes the element, then adds xmlns="jalnora.security" when the current namespace is
		/// different. This keeps each child element in the default namespace even when the parent
		/// was written under another one.
		/// </summary>
		private void WriteXmlElement( GXXMLWriter oWriter, string elementName, string value, string sNameSpace )
		{
			oWriter.WriteElement(elementName, value);
			if ( StringUtil.StrCmp(sNameSpace, XmlNameSpace) != 0 )
			{
				oWriter.WriteAttribute("xmlns", XmlNameSpace);
			}
		}

		/// <summary>
		/// MinValue is written as an empty element carrying xsi:nil="true", with the xsi namespace
		/// declared on that element. Any other value is formatted by FormatDateTime and written as
		/// normal text.
		/// </summary>
		private void WriteXmlDateElement( GXXMLWriter oWriter, string elementName, DateTime value, string sNameSpace )
		{
			if ( value == DateTime.MinValue )
			{
				oWriter.WriteStartElement(elementName);
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				WriteXmlElement(oWriter, elementName, FormatDateTime(value), sNameSpace);
			}
		}

		/// <summary>
		/// Builds "yyyy-MM-ddTHH:mm:ss", the same layout ReadXmlDateTime parses, with no fractional
		/// seconds and no time-zone suffix. Each part is zero-padded by PadNumber.
		/// </summary>
		private string FormatDateTime( DateTime value )
		{
			sDateCnv = "";
			sDateCnv = sDateCnv + PadNumber(DateTimeUtil.Year( value), "0000");
			sDateCnv = sDateCnv + "-";
			sDateCnv = sDateCnv + PadNumber(DateTimeUtil.Month( value), "00");
			sDateCnv = sDateCnv + "-";
			sDateCnv = sDateCnv + PadNumber(DateTimeUtil.Day( value), "00");
			sDateCnv = sDateCnv + "T";
			sDateCnv = sDateCnv + PadNumber(DateTimeUtil.Hour( value), "00");
			sDateCnv = sDateCnv + ":";
			sDateCnv = sDateCnv + PadNumber(DateTimeUtil.Minute( value), "00");
			sDateCnv = sDateCnv + ":";
			sDateCnv = sDateCnv + PadNumber(DateTimeUtil.Second( value), "00");
			return sDateCnv;
		}

		/// <summary>
		/// Formats the number as trimmed text, then prepends as many characters from the zeros
		/// pattern as are missing. For example, 5 with "0000" gives "5", then Substring("0000", 1,
		/// 3) = "000", so the result is "0005".
		/// </summary>
		private string PadNumber( long number, string zeros )
		{
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(number), 10, 0));
			return StringUtil.Substring( zeros, 1, zeros.Length-StringUtil.Len( sNumToPad)) + sNumToPad;
		}

		/// <summary>
		/// Writes with state included by default.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true);
		}

		/// <summary>
		/// Data fields are always added. A collection is added whenever it is non-null, with
		/// includeState passed down to it, so in JSON the collections do not depend on state the
		/// way they do in writexml. Dates go through FormatDateTime as strings; unlike the xsi:nil
		/// handling in writexml, MinValue gets no special case here. The "_Z" values, the "_N"
		/// flags, Mode and Initialized appear only when includeState is true.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("RepId", gxTv_SdtAppMenu_Repid, false);
			AddObjectProperty("AppId", gxTv_SdtAppMenu_Appid, false);
			AddObjectProperty("AppMnuId", gxTv_SdtAppMenu_Appmnuid, false);
			AddObjectProperty("AppMnuGUID", gxTv_SdtAppMenu_Appmnuguid, false);
			AddObjectProperty("AppMnuToken", gxTv_SdtAppMenu_Appmnutoken, false);
			AddObjectProperty("AppMnuName", gxTv_SdtAppMenu_Appmnuname, false);
			AddObjectProperty("AppMnuDsc", gxTv_SdtAppMenu_Appmnudsc, false);
			AddObjectProperty("AppMnuSerOpt", gxTv_SdtAppMenu_Appmnuseropt, false);
			if ( gxTv_SdtAppMenu_Lng != null )
			{
				AddObjectProperty("Lng", gxTv_SdtAppMenu_Lng, includeState);
			}
			if ( gxTv_SdtAppMenu_Prop != null )
			{
				AddObjectProperty("Prop", gxTv_SdtAppMenu_Prop, includeState);
			}
			datetime_STZ = gxTv_SdtAppMenu_Appmnucredate;
			AddObjectProperty("AppMnuCreDate", FormatDateTime(datetime_STZ), false);
			AddObjectProperty("AppMnuCreUser", gxTv_SdtAppMenu_Appmnucreuser, false);
			datetime_STZ = gxTv_SdtAppMenu_Appmnuupddate;
			AddObjectProperty("AppMnuUpdDate", FormatDateTime(datetime_STZ), false);
			AddObjectProperty("AppMnuUpdUser", gxTv_SdtAppMenu_Appmnuupduser, false);
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtAppMenu_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtAppMenu_Initialized, false);
				AddObjectProperty("RepId_Z", gxTv_SdtAppMenu_Repid_Z, false);
				AddObjectProperty("AppId_Z", gxTv_SdtAppMenu_Appid_Z, false);
				AddObjectProperty("AppMnuId_Z", gxTv_SdtAppMenu_Appmnuid_Z, false);
				AddObjectProperty("AppMnuGUID_Z", gxTv_SdtAppMenu_Appmnuguid_Z, false);
				AddObjectProperty("AppMnuToken_Z", gxTv_SdtAppMenu_Appmnutoken_Z, false);
				AddObjectProperty("AppMnuName_Z", gxTv_SdtAppMenu_Appmnuname_Z, false);
				AddObjectProperty("AppMnuDsc_Z", gxTv_SdtAppMenu_Appmnudsc_Z, false);
				AddObjectProperty("AppMnuSerOpt_Z", gxTv_SdtAppMenu_Appmnuseropt_Z, false);
				datetime_STZ = gxTv_SdtAppMenu_Appmnucredate_Z;
				AddObjectProperty("AppMnuCreDate_Z", FormatDateTime(datetime_STZ), false);
				AddObjectProperty("AppMnuCreUser_Z", gxTv_SdtAppMenu_Appmnucreuser_Z, false);
				datetime_STZ = gxTv_SdtAppMenu_Appmnuupddate_Z;
				AddObjectProperty("AppMnuUpdDate_Z", FormatDateTime(datetime_STZ), false);
				AddObjectProperty("AppMnuUpdUser_Z", gxTv_SdtAppMenu_Appmnuupduser_Z, false);
				AddObjectProperty("AppMnuName_N", gxTv_SdtAppMenu_Appmnuname_N, false);
				AddObjectProperty("AppMnuDsc_N", gxTv_SdtAppMenu_Appmnudsc_N, false);
			}
		}

		/// <summary>
		/// Called by the key setters only when a key actually changes. It sets Mode to "INS" and
		/// resets every "_Z" value through its SetNull method; Initialized and the "_N" flags are
		/// left alone. Every existing Lng and Prop row is then set to "INS" and marked modified.
		/// Collections that are still null are skipped, not created.
		/// </summary>
		private void SetKeyChanged()
		{
			gxTv_SdtAppMenu_Mode = "INS";
			gxTv_SdtAppMenu_Repid_Z_SetNull();
			gxTv_SdtAppMenu_Appid_Z_SetNull();
			gxTv_SdtAppMenu_Appmnuid_Z_SetNull();
			gxTv_SdtAppMenu_Appmnuguid_Z_SetNull();
			gxTv_SdtAppMenu_Appmnutoken_Z_SetNull();
			gxTv_SdtAppMenu_Appmnuname_Z_SetNull();
			gxTv_SdtAppMenu_Appmnudsc_Z_SetNull();
			gxTv_SdtAppMenu_Appmnuseropt_Z_SetNull();
			gxTv_SdtAppMenu_Appmnucredate_Z_SetNull();
			gxTv_SdtAppMenu_Appmnucreuser_Z_SetNull();
			gxTv_SdtAppMenu_Appmnuupddate_Z_SetNull();
			gxTv_SdtAppMenu_Appmnuupduser_Z_SetNull();
			if ( gxTv_SdtAppMenu_Lng != null )
			{
				// The collections are indexed from 1, so the loop runs up to Count inclusive.
				for ( short index = 1; index <= gxTv_SdtAppMenu_Lng.Count; index++ )
				{
					SdtAppMenu_Language language = (SdtAppMenu_Language)gxTv_SdtAppMenu_Lng.Item(index);
					language.gxTpr_Mode = "INS";
					language.gxTpr_Modified = 1;
				}
			}
			if ( gxTv_SdtAppMenu_Prop != null )
			{
				for ( short index = 1; index <= gxTv_SdtAppMenu_Prop.Count; index++ )
				{
					SdtAppMenu_Property property = (SdtAppMenu_Property)gxTv_SdtAppMenu_Prop.Item(index);
					property.gxTpr_Mode = "INS";
					property.gxTpr_Modified = 1;
				}
			}
		}

		/// <summary>
		/// The comparison comes before the assignment. Setting the same value again, such as 3 to
		/// 3, changes nothing; setting 4 over 3 runs SetKeyChanged before the new value is stored.
		/// The same pattern is used for AppId and AppMnuId.
		/// </summary>
		[SoapElement(ElementName = "RepId")]
		[XmlElement(ElementName = "RepId")]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtAppMenu_Repid;
			}
			set {
				if ( gxTv_SdtAppMenu_Repid != value )
				{
					SetKeyChanged();
				}
				gxTv_SdtAppMenu_Repid = value;
			}
		}

		[XmlElement(ElementName = "AppId")]
		[SoapElement(ElementName = "AppId")]
		public long gxTpr_Appid
		{
			get {
				return gxTv_SdtAppMenu_Appid;
			}
			set {
				if ( gxTv_SdtAppMenu_Appid != value )
				{
					SetKeyChanged();
				}
				gxTv_SdtAppMenu_Appid = value;
			}
		}

		[XmlElement(ElementName = "AppMnuId")]
		[SoapElement(ElementName = "AppMnuId")]
		public long gxTpr_Appmnuid
		{
			get {
				return gxTv_SdtAppMenu_Appmnuid;
			}
			set {
				if ( gxTv_SdtAppMenu_Appmnuid != value )
				{
					SetKeyChanged();
				}
				gxTv_SdtAppMenu_Appmnuid = value;
			}
		}

		/// <summary>
		/// Non-key properties store the value directly, with no mode change.
		/// </summary>
		[XmlElement(ElementName = "AppMnuGUID")]
		[SoapElement(ElementName = "AppMnuGUID")]
		public string gxTpr_Appmnuguid
		{
			get {
				return gxTv_SdtAppMenu_Appmnuguid;
			}
			set {
				gxTv_SdtAppMenu_Appmnuguid = value;
			}
		}

		[SoapElement(ElementName = "AppMnuToken")]
		[XmlElement(ElementName = "AppMnuToken")]
		public string gxTpr_Appmnutoken
		{
			get {
				return gxTv_SdtAppMenu_Appmnutoken;
			}
			set {
				gxTv_SdtAppMenu_Appmnutoken = value;
			}
		}

		/// <summary>
		/// Any assignment, even "", clears the null flag to 0. Only
		/// gxTv_SdtAppMenu_Appmnuname_SetNull sets it to 1.
		/// </summary>
		[XmlElement(ElementName = "AppMnuName")]
		[SoapElement(ElementName = "AppMnuName")]
		public string gxTpr_Appmnuname
		{
			get {
				return gxTv_SdtAppMenu_Appmnuname;
			}
			set {
				gxTv_SdtAppMenu_Appmnuname_N = 0;
				gxTv_SdtAppMenu_Appmnuname = value;
			}
		}

		/// <summary>
		/// Marks the name as null: the flag becomes 1 and the value becomes "".
		/// </summary>
		public void gxTv_SdtAppMenu_Appmnuname_SetNull()
		{
			gxTv_SdtAppMenu_Appmnuname_N = 1;
			gxTv_SdtAppMenu_Appmnuname = "";
		}

		public bool gxTv_SdtAppMenu_Appmnuname_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Same null-flag handling as the name property: assigning clears
		/// gxTv_SdtAppMenu_Appmnudsc_N to 0.
		/// </summary>
		[XmlElement(ElementName = "AppMnuDsc")]
		[SoapElement(ElementName = "AppMnuDsc")]
		public string gxTpr_Appmnudsc
		{
			get {
				return gxTv_SdtAppMenu_Appmnudsc;
			}
			set {
				gxTv_SdtAppMenu_Appmnudsc_N = 0;
				gxTv_SdtAppMenu_Appmnudsc = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnudsc_SetNull()
		{
			gxTv_SdtAppMenu_Appmnudsc_N = 1;
			gxTv_SdtAppMenu_Appmnudsc = "";
		}

		public bool gxTv_SdtAppMenu_Appmnudsc_IsNull()
		{
			return false;
		}

		[XmlElement(ElementName = "AppMnuSerOpt")]
		[SoapElement(ElementName = "AppMnuSerOpt")]
		public long gxTpr_Appmnuseropt
		{
			get {
				return gxTv_SdtAppMenu_Appmnuseropt;
			}
			set {
				gxTv_SdtAppMenu_Appmnuseropt = value;
			}
		}

		/// <summary>
		/// The XML-visible form of Lng: an array element named "Lng" with "AppMenu.Language" items.
		/// The getter creates the collection on first read, so serializing with state writes an
		/// empty Lng element even if no rows were ever added.
		/// </summary>
		[XmlArray(ElementName = "Lng")]
		[XmlArrayItem(Type = typeof(SdtAppMenu_Language), ElementName = "AppMenu.Language", IsNullable = false)]
		[SoapElement(ElementName = "Lng")]
		public GxSilentTrnGridCollection gxTpr_Lng_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtAppMenu_Lng == null )
				{
					gxTv_SdtAppMenu_Lng = new GxSilentTrnGridCollection( context, "AppMenu.Language", "jalnora.security", "SdtAppMenu_Language", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtAppMenu_Lng;
			}
			set {
				if ( gxTv_SdtAppMenu_Lng == null )
				{
					gxTv_SdtAppMenu_Lng = new GxSilentTrnGridCollection( context, "AppMenu.Language", "jalnora.security", "SdtAppMenu_Language", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtAppMenu_Lng = value;
			}
		}

		/// <summary>
		/// Code-facing twin of the property above, hidden from both serializers. It also creates
		/// the collection on first read.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSilentTrnGridCollection gxTpr_Lng
		{
			get {
				if ( gxTv_SdtAppMenu_Lng == null )
				{
					gxTv_SdtAppMenu_Lng = new GxSilentTrnGridCollection( context, "AppMenu.Language", "jalnora.security", "SdtAppMenu_Language", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtAppMenu_Lng;
			}
			set {
				gxTv_SdtAppMenu_Lng = value;
			}
		}

		/// <summary>
		/// Drops the collection. IsNull then reports true until the next getter access creates a
		/// new, empty one.
		/// </summary>
		public void gxTv_SdtAppMenu_Lng_SetNull()
		{
			gxTv_SdtAppMenu_Lng = null;
		}

		public bool gxTv_SdtAppMenu_Lng_IsNull()
		{
			return gxTv_SdtAppMenu_Lng == null;
		}

		/// <summary>
		/// The XML-visible form of Prop, with "AppMenu.Property" items. Its getter also creates the
		/// collection when it is null.
		/// </summary>
		[SoapElement(ElementName = "Prop")]
		[XmlArray(ElementName = "Prop")]
		[XmlArrayItem(Type = typeof(SdtAppMenu_Property), ElementName = "AppMenu.Property", IsNullable = false)]
		public GxSilentTrnGridCollection gxTpr_Prop_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtAppMenu_Prop == null )
				{
					gxTv_SdtAppMenu_Prop = new GxSilentTrnGridCollection( context, "AppMenu.Property", "jalnora.security", "SdtAppMenu_Property", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtAppMenu_Prop;
			}
			set {
				if ( gxTv_SdtAppMenu_Prop == null )
				{
					gxTv_SdtAppMenu_Prop = new GxSilentTrnGridCollection( context, "AppMenu.Property", "jalnora.security", "SdtAppMenu_Property", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtAppMenu_Prop = value;
			}
		}

		/// <summary>
		/// Code-facing twin for Prop, hidden from both serializers.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GxSilentTrnGridCollection gxTpr_Prop
		{
			get {
				if ( gxTv_SdtAppMenu_Prop == null )
				{
					gxTv_SdtAppMenu_Prop = new GxSilentTrnGridCollection( context, "AppMenu.Property", "jalnora.security", "SdtAppMenu_Property", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtAppMenu_Prop;
			}
			set {
				gxTv_SdtAppMenu_Prop = value;
			}
		}

		public void gxTv_SdtAppMenu_Prop_SetNull()
		{
			gxTv_SdtAppMenu_Prop = null;
		}

		public bool gxTv_SdtAppMenu_Prop_IsNull()
		{
			return gxTv_SdtAppMenu_Prop == null;
		}

		/// <summary>
		/// Serializer-facing string form of the creation date. MinValue maps to null, and
		/// IsNullable makes the serializer write that as xsi:nil. On input, null or
		/// GxDatetimeString.NullValue gives MinValue; any other text goes through DateTime.Parse,
		/// which uses the current culture and throws on text it cannot parse.
		/// </summary>
		[SoapElement(ElementName = "AppMnuCreDate")]
		[XmlElement(ElementName = "AppMnuCreDate", IsNullable = true)]
		public string gxTpr_Appmnucredate_Nullable
		{
			get {
				if ( gxTv_SdtAppMenu_Appmnucredate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtAppMenu_Appmnucredate).value;
			}
			set {
				if ( value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtAppMenu_Appmnucredate = DateTime.MinValue;
				else
					gxTv_SdtAppMenu_Appmnucredate = DateTime.Parse( value);
			}
		}

		/// <summary>
		/// DateTime form for code. It is hidden from the serializers, which use the string property
		/// above instead.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Appmnucredate
		{
			get {
				return gxTv_SdtAppMenu_Appmnucredate;
			}
			set {
				gxTv_SdtAppMenu_Appmnucredate = value;
			}
		}

		[XmlElement(ElementName = "AppMnuCreUser")]
		[SoapElement(ElementName = "AppMnuCreUser")]
		public string gxTpr_Appmnucreuser
		{
			get {
				return gxTv_SdtAppMenu_Appmnucreuser;
			}
			set {
				gxTv_SdtAppMenu_Appmnucreuser = value;
			}
		}

		/// <summary>
		/// Same string-to-DateTime mapping for the update date.
		/// </summary>
		[XmlElement(ElementName = "AppMnuUpdDate", IsNullable = true)]
		[SoapElement(ElementName = "AppMnuUpdDate")]
		public string gxTpr_Appmnuupddate_Nullable
		{
			get {
				if ( gxTv_SdtAppMenu_Appmnuupddate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtAppMenu_Appmnuupddate).value;
			}
			set {
				if ( value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtAppMenu_Appmnuupddate = DateTime.MinValue;
				else
					gxTv_SdtAppMenu_Appmnuupddate = DateTime.Parse( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Appmnuupddate
		{
			get {
				return gxTv_SdtAppMenu_Appmnuupddate;
			}
			set {
				gxTv_SdtAppMenu_Appmnuupddate = value;
			}
		}

		[XmlElement(ElementName = "AppMnuUpdUser")]
		[SoapElement(ElementName = "AppMnuUpdUser")]
		public string gxTpr_Appmnuupduser
		{
			get {
				return gxTv_SdtAppMenu_Appmnuupduser;
			}
			set {
				gxTv_SdtAppMenu_Appmnuupduser = value;
			}
		}

		/// <summary>
		/// Mode is written by ToXml, writexml and ToJSON only when state is included. SetKeyChanged
		/// sets it to "INS".
		/// </summary>
		[XmlElement(ElementName = "Mode")]
		[SoapElement(ElementName = "Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtAppMenu_Mode;
			}
			set {
				gxTv_SdtAppMenu_Mode = value;
			}
		}

		public void gxTv_SdtAppMenu_Mode_SetNull()
		{
			gxTv_SdtAppMenu_Mode = "";
		}

		public bool gxTv_SdtAppMenu_Mode_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Initialized is read and written only as state. SetNull resets it to 0.
		/// </summary>
		[SoapElement(ElementName = "Initialized")]
		[XmlElement(ElementName = "Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtAppMenu_Initialized;
			}
			set {
				gxTv_SdtAppMenu_Initialized = value;
			}
		}

		public void gxTv_SdtAppMenu_Initialized_SetNull()
		{
			gxTv_SdtAppMenu_Initialized = 0;
		}

		public bool gxTv_SdtAppMenu_Initialized_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The "_Z" setters store the value directly and never trigger SetKeyChanged, which is why
		/// FromXml can restore them after the key setters have run.
		/// </summary>
		[SoapElement(ElementName = "RepId_Z")]
		[XmlElement(ElementName = "RepId_Z")]
		public int gxTpr_Repid_Z
		{
			get {
				return gxTv_SdtAppMenu_Repid_Z;
			}
			set {
				gxTv_SdtAppMenu_Repid_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Repid_Z_SetNull()
		{
			gxTv_SdtAppMenu_Repid_Z = 0;
		}

		public bool gxTv_SdtAppMenu_Repid_Z_IsNull()
		{
			return false;
		}

		[XmlElement(ElementName = "AppId_Z")]
		[SoapElement(ElementName = "AppId_Z")]
		public long gxTpr_Appid_Z
		{
			get {
				return gxTv_SdtAppMenu_Appid_Z;
			}
			set {
				gxTv_SdtAppMenu_Appid_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appid_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appid_Z = 0;
		}

		public bool gxTv_SdtAppMenu_Appid_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "AppMnuId_Z")]
		[XmlElement(ElementName = "AppMnuId_Z")]
		public long gxTpr_Appmnuid_Z
		{
			get {
				return gxTv_SdtAppMenu_Appmnuid_Z;
			}
			set {
				gxTv_SdtAppMenu_Appmnuid_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnuid_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appmnuid_Z = 0;
		}

		public bool gxTv_SdtAppMenu_Appmnuid_Z_IsNull()
		{
			return false;
		}

		[XmlElement(ElementName = "AppMnuGUID_Z")]
		[SoapElement(ElementName = "AppMnuGUID_Z")]
		public string gxTpr_Appmnuguid_Z
		{
			get {
				return gxTv_SdtAppMenu_Appmnuguid_Z;
			}
			set {
				gxTv_SdtAppMenu_Appmnuguid_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnuguid_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appmnuguid_Z = "";
		}

		public bool gxTv_SdtAppMenu_Appmnuguid_Z_IsNull()
		{
			return false;
		}

		[XmlElement(ElementName = "AppMnuToken_Z")]
		[SoapElement(ElementName = "AppMnuToken_Z")]
		public string gxTpr_Appmnutoken_Z
		{
			get {
				return gxTv_SdtAppMenu_Appmnutoken_Z;
			}
			set {
				gxTv_SdtAppMenu_Appmnutoken_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnutoken_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appmnutoken_Z = "";
		}

		public bool gxTv_SdtAppMenu_Appmnutoken_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "AppMnuName_Z")]
		[XmlElement(ElementName = "AppMnuName_Z")]
		public string gxTpr_Appmnuname_Z
		{
			get {
				return gxTv_SdtAppMenu_Appmnuname_Z;
			}
			set {
				gxTv_SdtAppMenu_Appmnuname_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnuname_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appmnuname_Z = "";
		}

		public bool gxTv_SdtAppMenu_Appmnuname_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "AppMnuDsc_Z")]
		[XmlElement(ElementName = "AppMnuDsc_Z")]
		public string gxTpr_Appmnudsc_Z
		{
			get {
				return gxTv_SdtAppMenu_Appmnudsc_Z;
			}
			set {
				gxTv_SdtAppMenu_Appmnudsc_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnudsc_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appmnudsc_Z = "";
		}

		public bool gxTv_SdtAppMenu_Appmnudsc_Z_IsNull()
		{
			return false;
		}

		[XmlElement(ElementName = "AppMnuSerOpt_Z")]
		[SoapElement(ElementName = "AppMnuSerOpt_Z")]
		public long gxTpr_Appmnuseropt_Z
		{
			get {
				return gxTv_SdtAppMenu_Appmnuseropt_Z;
			}
			set {
				gxTv_SdtAppMenu_Appmnuseropt_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnuseropt_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appmnuseropt_Z = 0;
		}

		public bool gxTv_SdtAppMenu_Appmnuseropt_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Same string-to-DateTime mapping as AppMnuCreDate, applied to the "_Z" copy.
		/// </summary>
		[SoapElement(ElementName = "AppMnuCreDate_Z")]
		[XmlElement(ElementName = "AppMnuCreDate_Z", IsNullable = true)]
		public string gxTpr_Appmnucredate_Z_Nullable
		{
			get {
				if ( gxTv_SdtAppMenu_Appmnucredate_Z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtAppMenu_Appmnucredate_Z).value;
			}
			set {
				if ( value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtAppMenu_Appmnucredate_Z = DateTime.MinValue;
				else
					gxTv_SdtAppMenu_Appmnucredate_Z = DateTime.Parse( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Appmnucredate_Z
		{
			get {
				return gxTv_SdtAppMenu_Appmnucredate_Z;
			}
			set {
				gxTv_SdtAppMenu_Appmnucredate_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnucredate_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appmnucredate_Z = DateTime.MinValue;
		}

		public bool gxTv_SdtAppMenu_Appmnucredate_Z_IsNull()
		{
			return false;
		}

		[XmlElement(ElementName = "AppMnuCreUser_Z")]
		[SoapElement(ElementName = "AppMnuCreUser_Z")]
		public string gxTpr_Appmnucreuser_Z
		{
			get {
				return gxTv_SdtAppMenu_Appmnucreuser_Z;
			}
			set {
				gxTv_SdtAppMenu_Appmnucreuser_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnucreuser_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appmnucreuser_Z = "";
		}

		public bool gxTv_SdtAppMenu_Appmnucreuser_Z_IsNull()
		{
			return false;
		}

		[XmlElement(ElementName = "AppMnuUpdDate_Z", IsNullable = true)]
		[SoapElement(ElementName = "AppMnuUpdDate_Z")]
		public string gxTpr_Appmnuupddate_Z_Nullable
		{
			get {
				if ( gxTv_SdtAppMenu_Appmnuupddate_Z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtAppMenu_Appmnuupddate_Z).value;
			}
			set {
				if ( value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtAppMenu_Appmnuupddate_Z = DateTime.MinValue;
				else
					gxTv_SdtAppMenu_Appmnuupddate_Z = DateTime.Parse( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Appmnuupddate_Z
		{
			get {
				return gxTv_SdtAppMenu_Appmnuupddate_Z;
			}
			set {
				gxTv_SdtAppMenu_Appmnuupddate_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnuupddate_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appmnuupddate_Z = DateTime.MinValue;
		}

		public bool gxTv_SdtAppMenu_Appmnuupddate_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "AppMnuUpdUser_Z")]
		[XmlElement(ElementName = "AppMnuUpdUser_Z")]
		public string gxTpr_Appmnuupduser_Z
		{
			get {
				return gxTv_SdtAppMenu_Appmnuupduser_Z;
			}
			set {
				gxTv_SdtAppMenu_Appmnuupduser_Z = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnuupduser_Z_SetNull()
		{
			gxTv_SdtAppMenu_Appmnuupduser_Z = "";
		}

		public bool gxTv_SdtAppMenu_Appmnuupduser_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The flag's value is passed straight through, so FromXml and readxml can restore a null
		/// marker of 1.
		/// </summary>
		[XmlElement(ElementName = "AppMnuName_N")]
		[SoapElement(ElementName = "AppMnuName_N")]
		public short gxTpr_Appmnuname_N
		{
			get {
				return gxTv_SdtAppMenu_Appmnuname_N;
			}
			set {
				gxTv_SdtAppMenu_Appmnuname_N = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnuname_N_SetNull()
		{
			gxTv_SdtAppMenu_Appmnuname_N = 0;
		}

		public bool gxTv_SdtAppMenu_Appmnuname_N_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "AppMnuDsc_N")]
		[XmlElement(ElementName = "AppMnuDsc_N")]
		public short gxTpr_Appmnudsc_N
		{
			get {
				return gxTv_SdtAppMenu_Appmnudsc_N;
			}
			set {
				gxTv_SdtAppMenu_Appmnudsc_N = value;
			}
		}

		public void gxTv_SdtAppMenu_Appmnudsc_N_SetNull()
		{
			gxTv_SdtAppMenu_Appmnudsc_N = 0;
		}

		public bool gxTv_SdtAppMenu_Appmnudsc_N_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Resets every field. Here the update date becomes the context's current time, not
		/// MinValue as in the parameterless constructor, and the "SerOpt" value becomes 0. It then
		/// finds the transaction class by name using the context and the captured calling assembly.
		/// The transaction is initialized, linked back to this object through SetSDT, stored with
		/// setTransaction so getTransaction returns it, and set to "INS" mode. The cast requires
		/// the found object to implement IGxSilentTrn.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtAppMenu_Appmnuguid = "";
			gxTv_SdtAppMenu_Appmnutoken = "";
			gxTv_SdtAppMenu_Appmnuname = "";
			gxTv_SdtAppMenu_Appmnudsc = "";
			gxTv_SdtAppMenu_Appmnucredate = DateTime.MinValue;
			gxTv_SdtAppMenu_Appmnucreuser = "";
			gxTv_SdtAppMenu_Appmnuupddate = DateTimeUtil.Now( context);
			gxTv_SdtAppMenu_Appmnuupduser = "";
			gxTv_SdtAppMenu_Mode = "";
			gxTv_SdtAppMenu_Appmnuguid_Z = "";
			gxTv_SdtAppMenu_Appmnutoken_Z = "";
			gxTv_SdtAppMenu_Appmnuname_Z = "";
			gxTv_SdtAppMenu_Appmnudsc_Z = "";
			gxTv_SdtAppMenu_Appmnucredate_Z = DateTime.MinValue;
			gxTv_SdtAppMenu_Appmnucreuser_Z = "";
			gxTv_SdtAppMenu_Appmnuupddate_Z = DateTime.MinValue;
			gxTv_SdtAppMenu_Appmnuupduser_Z = "";
			gxTv_SdtAppMenu_Appmnuseropt = 0;
			sTagName = "";
			sDateCnv = "";
			sNumToPad = "";
			datetime_STZ = DateTime.MinValue;
			IGxSilentTrn obj = (IGxSilentTrn)ClassLoader.FindInstance( "appmenu", "Jalnora.Security.API.Oracle.appmenu_bc", new object[] {context}, constructorCallingAssembly);
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj);
			obj.SetMode("INS");
		}

		/// <summary>
		/// An empty subclass of the Language row type with only a parameterless constructor; it
		/// behaves exactly like SdtAppMenu_Language.
		/// </summary>
		public class gxTv_SdtAppMenu_Lng_SdtAppMenu_Language_80compatibility : SdtAppMenu_Language
		{
			public gxTv_SdtAppMenu_Lng_SdtAppMenu_Language_80compatibility()
			{
			}
		}

		/// <summary>
		/// An empty subclass of the Property row type with only a parameterless constructor; it
		/// behaves exactly like SdtAppMenu_Property.
		/// </summary>
		public class gxTv_SdtAppMenu_Prop_SdtAppMenu_Property_80compatibility : SdtAppMenu_Property
		{
			public gxTv_SdtAppMenu_Prop_SdtAppMenu_Property_80compatibility()
			{
			}
		}
	}
}
