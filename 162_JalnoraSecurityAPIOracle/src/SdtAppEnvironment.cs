/*
 * Holds one application-environment record as a serializable object that sits in front of a silent
 * business-component transaction. The record has a three-part key, server and audit fields, a
 * nested Lng grid of language rows, and `_Z` and `_N` companion values for many fields. The
 * context constructor runs initialize, which finds the transaction class by name, binds this
 * object to it and sets insert mode; Load, GetMessages and the base class then reach it through
 * getTransaction. The same state moves in and out four ways: XmlSerializer in ToXml and FromXml,
 * hand-written readxml and writexml over the GeneXus XML reader and writer, and ToJSON. Changing
 * any key property clears the `_Z` values and marks the record and its language rows for insert.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;
namespace Jalnora.Security.API
{
	/// <summary>
	/// XmlInclude lets XmlSerializer handle SdtAppEnvironment_Language items inside the Lng array.
	/// The root element and the XML type are both named AppEnvironment, and FromXml's fixed
	/// namespace must match the XmlType namespace given here. IRequiresSessionState is the ASP.NET
	/// marker interface that gives a handler session access.
	/// </summary>
	[XmlInclude(typeof(SdtAppEnvironment_Language))]
	[XmlSerializerFormat]
	[XmlRoot(ElementName="AppEnvironment")]
	[XmlType(TypeName="AppEnvironment", Namespace="jalnora.security")]
	[Serializable]
	public class SdtAppEnvironment : GxSilentTrnSdt , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// XmlSerializer uses this constructor, including the temporary instance FromXml
		/// deserializes into. It only sets strings to empty and dates to DateTime.MinValue. It does
		/// not call initialize, so no context, calling assembly or transaction is set, and
		/// AppEnvUpdDate starts at MinValue here instead of the current time.
		/// </summary>
		public SdtAppEnvironment( )
		{
			/* Constructor for serialization */
			gxTv_SdtAppEnvironment_Appenvguid = "";
			gxTv_SdtAppEnvironment_Appenvsrvhost = "";
			gxTv_SdtAppEnvironment_Appenvsrvvirdir = "";
			gxTv_SdtAppEnvironment_Appenvsrvpgmpac = "";
			gxTv_SdtAppEnvironment_Appenvsrvpgmext = "";
			gxTv_SdtAppEnvironment_Appenvname = "";
			// DateTime.MinValue is the empty date throughout the class. writexml writes it as an
			// xsi:nil element, the `_Nullable` string properties return null for it, and readxml
			// turns a nil or all-zero date back into it.
			gxTv_SdtAppEnvironment_Appenvcredate = (DateTime)(DateTime.MinValue);
			gxTv_SdtAppEnvironment_Appenvcreuser = "";
			gxTv_SdtAppEnvironment_Appenvupddate = (DateTime)(DateTime.MinValue);
			gxTv_SdtAppEnvironment_Appenvupduser = "";
			gxTv_SdtAppEnvironment_Mode = "";
			gxTv_SdtAppEnvironment_Appenvguid_Z = "";
			gxTv_SdtAppEnvironment_Appenvsrvhost_Z = "";
			gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z = "";
			gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z = "";
			gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z = "";
			gxTv_SdtAppEnvironment_Appenvname_Z = "";
			gxTv_SdtAppEnvironment_Appenvcredate_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtAppEnvironment_Appenvcreuser_Z = "";
			gxTv_SdtAppEnvironment_Appenvupddate_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtAppEnvironment_Appenvupduser_Z = "";
		}

		/// <summary>
		/// Normal constructor for code that works with the transaction. GetCallingAssembly reports
		/// the assembly whose method called this constructor, so it must be read here and not
		/// inside initialize. It is stored before initialize runs because initialize passes it to
		/// ClassLoader.FindInstance to locate the business-component class.
		/// </summary>
		public SdtAppEnvironment(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Static, so all instances share it. Nothing in this class adds entries, so JsonMap
		/// returns null for any name passed in.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			// The table is created on first use only. A lookup in an empty Hashtable returns null,
			// and casting null to string gives null.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Passes the three key parts to the bound transaction's LoadKey: RepId as int, then AppId
		/// and AppEnvId as long. This is the same order GetBCKey and the PK metadata use, and it
		/// must stay in step with them. Nothing is returned; a caller learns whether the load
		/// worked afterwards through GetMessages.
		/// </summary>
		public void Load( Int32 AV1RepId ,
						  long AV131AppId ,
						  long AV576AppEnvId )
		{
			IGxSilentTrn obj;
			// getTransaction returns the object stored by setTransaction in initialize. An
			// instance built with the parameterless constructor has had no transaction stored for
			// it.
			obj = getTransaction();
			obj.LoadKey(new Object[] {(int)AV1RepId,(long)AV131AppId,(long)AV576AppEnvId});
			return  ;
		}

		/// <summary>
		/// Describes the composite key as name and CLR type pairs: RepId int, AppId long, AppEnvId
		/// long. The order matches Load's LoadKey array and the PK list in GetMetadata.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"RepId", typeof(int)}, new Object[]{"AppId", typeof(long)}, new Object[]{"AppEnvId", typeof(long)}});
		}

		/// <summary>
		/// Builds a new message collection on each call from the transaction's current message
		/// list. Each entry copies the id, text and type of one message. An empty list gives an
		/// empty collection, not null.
		/// </summary>
		public override GeneXus.Utils.IGxCollection GetMessages( )
		{
			short gxIndex = 1;
			// The string arguments name the item type and assembly the collection uses for its
			// items. They must agree with the SdtMessages_Message objects added below.
			GxObjectCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.Security.API.Oracle");
			SdtMessages_Message m1;
			IGxSilentTrn obj;
			obj = getTransaction();
			msglist msgList = obj.GetMessages();
			// The message list is 1-based. With ItemCount 2 the loop reads items 1 and 2 and stops
			// when gxIndex becomes 3. With no messages the loop body never runs.
			while ( gxIndex <= msgList.ItemCount )
			{
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = msgList.getItemValue(gxIndex);
				m1.gxTpr_Description = msgList.getItemText(gxIndex);
				m1.gxTpr_Type = msgList.getItemType(gxIndex);
				msgs.Add(m1, 0);
				gxIndex = (short)(gxIndex+1);
			}
			return msgs;
		}

		/// <summary>
		/// Creates a fresh metadata set on every call. Its values are JSON-style text. PK lists all
		/// three key fields and PKAssigned lists only AppEnvId. Levels names the Language sub-level
		/// held in Lng. FKList gives RepId plus AppId as a foreign key with an empty map. Insert,
		/// update and delete are all allowed.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "AppEnvironment");
			metadata.Set("BT", "AppEnvironment");
			metadata.Set("PK", "[ \"RepId\",\"AppId\",\"AppEnvId\" ]");
			metadata.Set("PKAssigned", "[ \"AppEnvId\" ]");
			metadata.Set("Levels", "[ \"Language\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Serializes this object with the .NET XmlSerializer into memory and returns the text. The
		/// name argument is not used; the root element name comes from XmlRoot. When includeState
		/// is false, attribute overrides hide the Lng grid, Mode, Initialized and every `_Z` and
		/// `_N` property. That leaves the key, the data fields and the two nullable date strings.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String s;
			System.Xml.Serialization.XmlSerializer ser;
			if (!includeState)
			{
				// One XmlAttributes instance with XmlIgnore set to true is reused for every
				// override below. Each Add call hides one public property of this type by name.
				System.Xml.Serialization.XmlAttributeOverrides attributeOverrides = new System.Xml.Serialization.XmlAttributeOverrides();
				System.Xml.Serialization.XmlAttributes attributes = new System.Xml.Serialization.XmlAttributes();
				attributes.XmlIgnore = true;
				// Override names must equal the public property names exactly. A state property
				// that is renamed, or added without being listed here, is written even when
				// includeState is false.
				attributeOverrides.Add(this.GetType(), "gxTpr_Lng_GxSilentTrnGridCollection", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Mode", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Repid_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appid_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvid_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvguid_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvsrvhost_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvsrvport_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvsrvvirdir_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvsrvhttps_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvsrvpgmpac_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvsrvpgmext_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvname_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvorder_Z", attributes);
				// The `_Z` dates are hidden through their `_Nullable` string properties. The
				// DateTime `_Z` properties already carry XmlIgnore and are never serialized.
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvcredate_Z_Nullable", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvcreuser_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvupddate_Z_Nullable", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvupduser_Z", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvsrvport_N", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvsrvvirdir_N", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvsrvpgmpac_N", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvsrvpgmext_N", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvname_N", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvcredate_N", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvcreuser_N", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvupddate_N", attributes);
				attributeOverrides.Add(this.GetType(), "gxTpr_Appenvupduser_N", attributes);
				// The empty Type array adds no extra types, and the null root keeps the XmlRoot
				// attribute. .NET caches serializers built with only a type and namespace, as in
				// the else branch, but not those built with attribute overrides, so each call here
				// builds a new serializer.
				ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), attributeOverrides, new System.Type[0], null, sNameSpace);
			}
			else
			{
				ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			// includeHeader only decides whether the XML declaration is written. With false the
			// text starts directly at the root element.
			settings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
			// come out without a prefix.
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// The memory stream is rewound so StreamReader reads the serialized bytes from the
			// start, returning them as one string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s ;
		}

		/// <summary>
		/// Deserializes into a separate instance and then copies each property across through the
		/// public setters. This object therefore keeps its own context and bound transaction. A
		/// blank or whitespace-only string leaves the object unchanged, and a null string throws on
		/// Trim. The name argument is not used.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtAppEnvironment deserialized;
			// The namespace is fixed to "jalnora.security" whatever name is passed. XML written
			// by ToXml under another namespace will not match here.
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			// XmlSerializer throws InvalidOperationException when the root element or its
			// namespace does not match the expected AppEnvironment element.
			deserialized = (SdtAppEnvironment) ser.Deserialize(reader);
			reader.Close();
			// Assigning the three keys through their setters runs the key-change logic whenever an
			// incoming key differs from the current one. That logic sets Mode to INS, clears the
			// `_Z` values and marks this object's current language rows as inserted.
			this.gxTpr_Repid = deserialized.gxTpr_Repid;
			this.gxTpr_Appid = deserialized.gxTpr_Appid;
			this.gxTpr_Appenvid = deserialized.gxTpr_Appenvid;
			this.gxTpr_Appenvguid = deserialized.gxTpr_Appenvguid;
			this.gxTpr_Appenvsrvhost = deserialized.gxTpr_Appenvsrvhost;
			// The port, directory, program and name setters reset their `_N` flags to 0 here. The
			// flags are then overwritten with the deserialized ones at the end of the method.
			this.gxTpr_Appenvsrvport = deserialized.gxTpr_Appenvsrvport;
			this.gxTpr_Appenvsrvvirdir = deserialized.gxTpr_Appenvsrvvirdir;
			this.gxTpr_Appenvsrvhttps = deserialized.gxTpr_Appenvsrvhttps;
			this.gxTpr_Appenvsrvpgmpac = deserialized.gxTpr_Appenvsrvpgmpac;
			this.gxTpr_Appenvsrvpgmext = deserialized.gxTpr_Appenvsrvpgmext;
			this.gxTpr_Appenvname = deserialized.gxTpr_Appenvname;
			this.gxTpr_Appenvorder = deserialized.gxTpr_Appenvorder;
			// gxTpr_Lng's setter stores the reference, so this object takes over the collection
			// the temporary instance built, replacing its own rows.
			this.gxTpr_Lng = deserialized.gxTpr_Lng;
			// The DateTime properties are copied, not the `_Nullable` strings. The temporary
			// instance has already parsed the strings with DateTime.Parse, and empty dates arrive
			// as MinValue.
			this.gxTpr_Appenvcredate = deserialized.gxTpr_Appenvcredate;
			this.gxTpr_Appenvcreuser = deserialized.gxTpr_Appenvcreuser;
			this.gxTpr_Appenvupddate = deserialized.gxTpr_Appenvupddate;
			this.gxTpr_Appenvupduser = deserialized.gxTpr_Appenvupduser;
			// Mode, Initialized and the `_Z` values are assigned after the key setters. Any reset
			// caused by a key change is therefore replaced by the values from the XML.
			this.gxTpr_Mode = deserialized.gxTpr_Mode;
			this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
			this.gxTpr_Repid_Z = deserialized.gxTpr_Repid_Z;
			this.gxTpr_Appid_Z = deserialized.gxTpr_Appid_Z;
			this.gxTpr_Appenvid_Z = deserialized.gxTpr_Appenvid_Z;
			this.gxTpr_Appenvguid_Z = deserialized.gxTpr_Appenvguid_Z;
			this.gxTpr_Appenvsrvhost_Z = deserialized.gxTpr_Appenvsrvhost_Z;
			this.gxTpr_Appenvsrvport_Z = deserialized.gxTpr_Appenvsrvport_Z;
			this.gxTpr_Appenvsrvvirdir_Z = deserialized.gxTpr_Appenvsrvvirdir_Z;
			this.gxTpr_Appenvsrvhttps_Z = deserialized.gxTpr_Appenvsrvhttps_Z;
			this.gxTpr_Appenvsrvpgmpac_Z = deserialized.gxTpr_Appenvsrvpgmpac_Z;
			this.gxTpr_Appenvsrvpgmext_Z = deserialized.gxTpr_Appenvsrvpgmext_Z;
			this.gxTpr_Appenvname_Z = deserialized.gxTpr_Appenvname_Z;
			this.gxTpr_Appenvorder_Z = deserialized.gxTpr_Appenvorder_Z;
			this.gxTpr_Appenvcredate_Z = deserialized.gxTpr_Appenvcredate_Z;
			this.gxTpr_Appenvcreuser_Z = deserialized.gxTpr_Appenvcreuser_Z;
			this.gxTpr_Appenvupddate_Z = deserialized.gxTpr_Appenvupddate_Z;
			this.gxTpr_Appenvupduser_Z = deserialized.gxTpr_Appenvupduser_Z;
			this.gxTpr_Appenvsrvport_N = deserialized.gxTpr_Appenvsrvport_N;
			this.gxTpr_Appenvsrvvirdir_N = deserialized.gxTpr_Appenvsrvvirdir_N;
			this.gxTpr_Appenvsrvpgmpac_N = deserialized.gxTpr_Appenvsrvpgmpac_N;
			this.gxTpr_Appenvsrvpgmext_N = deserialized.gxTpr_Appenvsrvpgmext_N;
			this.gxTpr_Appenvname_N = deserialized.gxTpr_Appenvname_N;
			this.gxTpr_Appenvcredate_N = deserialized.gxTpr_Appenvcredate_N;
			this.gxTpr_Appenvcreuser_N = deserialized.gxTpr_Appenvcreuser_N;
			this.gxTpr_Appenvupddate_N = deserialized.gxTpr_Appenvupddate_N;
			this.gxTpr_Appenvupduser_N = deserialized.gxTpr_Appenvupduser_N;
		}

		/// <summary>
		/// Reads this record from a GeneXus XML reader positioned on its start element and returns
		/// a status. The status is the last Read result when all goes well. It is a negative count
		/// when a child element is not recognised. If the element is simple (IsSimple not 0),
		/// nothing is read and 1 is returned. sName is not used; the end tag is matched against the
		/// reader's own current name.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short sErrCode = 1;
			// The start element's name is kept so the loop can recognise this record's closing
			// tag.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				// Moves from the record's start tag to its first child. The result also feeds the
				// first readOk check.
				sErrCode = oReader.Read();
				// Counts loop passes for the error code built at the bottom of the loop.
				nOutParmCount = 0;
				// The loop continues until the reader sits on a node with the record's name that
				// is not of node type 1, or until a Read returns 0 or less. A node of type 1 with
				// the record's own name keeps the loop going rather than ending it.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( sErrCode > 0 ) )
				{
					// Reset on every pass. Any branch that matches sets it to 1, and a pass where
					// no branch matched ends the read with an error.
					readOk = 0;
					// The branches are separate ifs, not else-ifs. After one branch consumes its
					// element with Read, the following branches test the next sibling, so
					// consecutive children arriving in this order can all be taken in one pass. A
					// child whose name matches no branch is not consumed by that pass.
					if ( StringUtil.StrCmp(oReader.LocalName, "RepId") == 0 )
					{
						// NumberUtil.Val parses the text with a period as the decimal separator,
						// and the cast drops any fraction, so "12.9" becomes 12. Numbers are read
						// straight into the backing field, so the key-change logic in the property
						// setter does not run during readxml.
						gxTv_SdtAppEnvironment_Repid = (int)(NumberUtil.Val( oReader.Value, "."));
						// sErrCode still holds the result of the Read that brought the reader to
						// this element. readOk therefore records whether that earlier read
						// succeeded, not the parse.
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						// Advancing past this element is what lets the next if test the following
						// sibling.
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppId") == 0 )
					{
						gxTv_SdtAppEnvironment_Appid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvId") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvGUID") == 0 )
					{
						// Text fields take the element value unchanged; trimming happens only on
						// the writing side.
						gxTv_SdtAppEnvironment_Appenvguid = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvHost") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvhost = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvPort") == 0 )
					{
						// Assigning the field directly leaves AppEnvSrvPort_N unchanged, unlike
						// the gxTpr_Appenvsrvport setter, which resets it to 0. The flag comes
						// from its own AppEnvSrvPort_N element if present.
						gxTv_SdtAppEnvironment_Appenvsrvport = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvVirDir") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvvirdir = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvHttps") == 0 )
					{
						// Only the texts "true" and "1" give true. Any other text, including an
						// empty element, gives false. writexml's BoolToStr output must stay within
						// what this test accepts.
						gxTv_SdtAppEnvironment_Appenvsrvhttps = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvPgmPac") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvpgmpac = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvPgmExt") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvpgmext = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvName") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvname = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvOrder") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvorder = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					// The language grid is read by the collection's own readxml.
					if ( StringUtil.StrCmp(oReader.LocalName, "Lng") == 0 )
					{
						// Created lazily with the same item type, namespace and assembly name as
						// the property getters, so readxml and the getters agree on what the grid
						// holds.
						if ( gxTv_SdtAppEnvironment_Lng == null )
						{
							gxTv_SdtAppEnvironment_Lng = new GxSilentTrnGridCollection( context, "AppEnvironment.Language", "jalnora.security", "SdtAppEnvironment_Language", "Jalnora.Security.API.Oracle");
						}
						// The collection is asked to read only when the Lng element has children
						// or attributes. An empty `<Lng/>` therefore leaves any existing rows in
						// place rather than clearing them.
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							// The collection's status replaces sErrCode, so a failure inside the
							// grid is what the following readOk check and the loop condition see.
							sErrCode = ((GxSimpleCollection)gxTv_SdtAppEnvironment_Lng).readxml(oReader, "Lng");
						}
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvCreDate") == 0 )
					{
						// A date equal to the all-zero placeholder, or carrying an xsi:nil
						// attribute, becomes DateTime.MinValue. Otherwise fixed 1-based positions
						// are cut from text shaped YYYY-MM-DDThh:mm:ss: characters 1–4 give the
						// year, 6–7 the month, 9–10 the day, 12–13 the hour, 15–16 the minute and
						// 18–19 the second. Anything after position 19, such as a fraction or zone
						// suffix, is ignored. YMDHMSToT on the context's localUtil builds the
						// value, so this branch needs an instance with a context.
						if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0) && !(oReader.ExistsAttribute("xsi:nil") == 1) )
						{
							gxTv_SdtAppEnvironment_Appenvcredate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						}
						else
						{
							gxTv_SdtAppEnvironment_Appenvcredate = DateTime.MinValue;
						}
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvCreUser") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvcreuser = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					// Same nil and fixed-position handling as AppEnvCreDate.
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvUpdDate") == 0 )
					{
						if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0) && !(oReader.ExistsAttribute("xsi:nil") == 1) )
						{
							gxTv_SdtAppEnvironment_Appenvupddate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						}
						else
						{
							gxTv_SdtAppEnvironment_Appenvupddate = DateTime.MinValue;
						}
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvUpdUser") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvupduser = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					// State elements such as Mode, Initialized and the `_Z` and `_N` values are
					// accepted whether or not the writer included them. When the XML leaves them
					// out, the fields keep whatever they held before.
					if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
					{
						gxTv_SdtAppEnvironment_Mode = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
					{
						// Initialized is a short parsed like the other numbers.
						gxTv_SdtAppEnvironment_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					// The `_Z` elements go straight into their fields with the same parsing as
					// their data counterparts. No setter runs, so Mode and the language rows are
					// untouched.
					if ( StringUtil.StrCmp(oReader.LocalName, "RepId_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Repid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppId_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvId_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvGUID_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvguid_Z = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvHost_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvhost_Z = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvPort_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvport_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvVirDir_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvHttps_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvhttps_Z = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvPgmPac_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvPgmExt_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvName_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvname_Z = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvOrder_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvorder_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					// The `_Z` dates follow the same nil and fixed-position rules as the data
					// dates.
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvCreDate_Z") == 0 )
					{
						if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0) && !(oReader.ExistsAttribute("xsi:nil") == 1) )
						{
							gxTv_SdtAppEnvironment_Appenvcredate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						}
						else
						{
							gxTv_SdtAppEnvironment_Appenvcredate_Z = DateTime.MinValue;
						}
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvCreUser_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvcreuser_Z = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvUpdDate_Z") == 0 )
					{
						if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0) && !(oReader.ExistsAttribute("xsi:nil") == 1) )
						{
							gxTv_SdtAppEnvironment_Appenvupddate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						}
						else
						{
							gxTv_SdtAppEnvironment_Appenvupddate_Z = DateTime.MinValue;
						}
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvUpdUser_Z") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvupduser_Z = oReader.Value;
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvPort_N") == 0 )
					{
						// The `_N` flags are read as numbers into their fields. They are
						// independent of whether the matching data element was present or empty.
						gxTv_SdtAppEnvironment_Appenvsrvport_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvVirDir_N") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvvirdir_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvPgmPac_N") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvSrvPgmExt_N") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvsrvpgmext_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvName_N") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvname_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvCreDate_N") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvcredate_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvCreUser_N") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvcreuser_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvUpdDate_N") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvupddate_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "AppEnvUpdUser_N") == 0 )
					{
						gxTv_SdtAppEnvironment_Appenvupduser_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( sErrCode > 0 )
						{
							readOk = 1;
						}
						sErrCode = oReader.Read();
					}
					// nOutParmCount counts loop passes. If the third pass matches nothing,
					// sErrCode becomes -3, and the loop then ends at once because its condition
					// needs sErrCode above 0.
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						// The message is appended to context.sSOAPErrMsg, so errors from several
						// reads in one request accumulate there. ReadRawXML adds the markup of the
						// element that was not recognised.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						sErrCode = (short)(nOutParmCount*-1);
					}
				}
			}
			return sErrCode ;
		}

		/// <summary>
		/// Writes the full record with state; same as the four-argument form with sIncludeState
		/// true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the record with GXXMLWriter. The element order here is the order readers of this
		/// format see. Blank sName and sNameSpace fall back to "AppEnvironment" and
		/// "jalnora.security".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			String sOutputSNameSpace;
			// Blank arguments fall back to defaults: RTrim turns an all-space name into an empty
			// one, which IsNullOrEmpty then catches.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "AppEnvironment";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			// The record element stays open until the WriteEndElement at the end of the method.
			// Every child is written as a complete element inside it.
			oWriter.WriteStartElement(sName);
			// A namespace starting with "[*:nosend]" means the parent has already declared it. The
			// xmlns attribute is then left out and the 10-character marker is stripped, so
			// "[*:nosend]jalnora.security" becomes "jalnora.security".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// For "[*:nosend]" followed by a namespace, Len minus 10 characters are kept from
				// the right, which removes exactly the marker.
				sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace) - 10);
			}
			// Numbers are formatted by Str with a width and no decimals, then trimmed, so 42 is
			// written as "42". Widths are 9 for RepId and AppEnvOrder, 12 for the long keys, 5 for
			// the port, 4 for Initialized and 1 for the `_N` flags.
			oWriter.WriteElement("RepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Repid), 9, 0)));
			// When the record is written under a different namespace, each child declares
			// "jalnora.security" itself. The child then stays in its own namespace.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The key parts are written first, in the same order as the key in GetBCKey.
			oWriter.WriteElement("AppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppEnvId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvid), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Strings are right-trimmed before writing, so trailing spaces do not reach the XML;
			// leading spaces are kept.
			oWriter.WriteElement("AppEnvGUID", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvguid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppEnvSrvHost", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvsrvhost));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The port is written as a number even when its `_N` flag is 1. A port set to null
			// therefore appears as 0 unless state is included.
			oWriter.WriteElement("AppEnvSrvPort", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvsrvport), 5, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppEnvSrvVirDir", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvsrvvirdir));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The flag goes through BoolToStr. readxml turns only "true" or "1" back into true.
			oWriter.WriteElement("AppEnvSrvHttps", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtAppEnvironment_Appenvsrvhttps)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppEnvSrvPgmPac", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvsrvpgmpac));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppEnvSrvPgmExt", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvsrvpgmext));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppEnvName", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvname));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AppEnvOrder", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvorder), 9, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// A MinValue date is written as an empty element with xsi:nil="true" and its own
			// declaration of the XML Schema instance prefix. readxml turns this back into
			// MinValue, and XmlSerializer reads the same element as null for the `_Nullable`
			// property.
			if ( gxTv_SdtAppEnvironment_Appenvcredate == DateTime.MinValue )
			{
				oWriter.WriteStartElement("AppEnvCreDate");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				// Builds YYYY-MM-DDThh:mm:ss by left-padding each part from a string of zeros. A
				// year of 987 has length 3, so 4 − 3 = 1 zero is taken and "0987" results; a month
				// of 3 gives "03". The fixed layout is what readxml's position-based parsing
				// depends on. No fraction or zone is written.
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppEnvironment_Appenvcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppEnvironment_Appenvcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppEnvironment_Appenvcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppEnvironment_Appenvcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppEnvironment_Appenvcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppEnvironment_Appenvcredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				oWriter.WriteElement("AppEnvCreDate", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteElement("AppEnvCreUser", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvcreuser));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Same nil or padded-text choice for the update date.
			if ( gxTv_SdtAppEnvironment_Appenvupddate == DateTime.MinValue )
			{
				oWriter.WriteStartElement("AppEnvUpdDate");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppEnvironment_Appenvupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppEnvironment_Appenvupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppEnvironment_Appenvupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppEnvironment_Appenvupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppEnvironment_Appenvupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppEnvironment_Appenvupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				oWriter.WriteElement("AppEnvUpdDate", sDateCnv);
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteElement("AppEnvUpdUser", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvupduser));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Without state, only the key and data fields are written; Lng, Mode, Initialized and
			// all `_Z` and `_N` elements are left out. This matches what ToXml keeps when
			// includeState is false.
			if ( sIncludeState )
			{
				// A null grid writes no Lng element at all. Code that touches the Lng properties
				// first will have created an empty collection, which the grid's own writexml then
				// writes.
				if ( gxTv_SdtAppEnvironment_Lng != null )
				{
					// The grid is written as a nested element. When this record already uses
					// "jalnora.security", the nosend marker keeps the child from declaring it
					// again.
					String sNameSpace1 = sNameSpace;
					// sNameSpace here has already been stripped of any marker. The choice below
					// compares it with the record's own namespace to decide whether the grid must
					// declare that namespace itself.
					if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
					{
						sNameSpace1 = "[*:nosend]jalnora.security";
					}
					else
					{
						sNameSpace1 = "jalnora.security";
					}
					((GxSimpleCollection)gxTv_SdtAppEnvironment_Lng).writexml(oWriter, "Lng", sNameSpace1);
				}
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppEnvironment_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Initialized is formatted with width 4 and trimmed, like the other numbers.
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The `_Z` block follows Mode and Initialized in the same field order as the data
				// block, so readxml's branch order sees them in sequence.
				oWriter.WriteElement("RepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Repid_Z), 9, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appid_Z), 12, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvid_Z), 12, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvGUID_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvguid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvSrvHost_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvsrvhost_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvSrvPort_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvsrvport_Z), 5, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvSrvVirDir_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvSrvHttps_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtAppEnvironment_Appenvsrvhttps_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvSrvPgmPac_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvSrvPgmExt_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvName_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvOrder_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvorder_Z), 9, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The `_Z` dates use the same nil marker and padded layout as the data dates.
				if ( gxTv_SdtAppEnvironment_Appenvcredate_Z == DateTime.MinValue )
				{
					oWriter.WriteStartElement("AppEnvCreDate_Z");
					oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
					oWriter.WriteAttribute("xsi:nil", "true");
					oWriter.WriteEndElement();
				}
				else
				{
					sDateCnv = "";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppEnvironment_Appenvcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppEnvironment_Appenvcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppEnvironment_Appenvcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "T";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppEnvironment_Appenvcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppEnvironment_Appenvcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppEnvironment_Appenvcredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					oWriter.WriteElement("AppEnvCreDate_Z", sDateCnv);
					if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					{
						oWriter.WriteAttribute("xmlns", "jalnora.security");
					}
				}
				oWriter.WriteElement("AppEnvCreUser_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvcreuser_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				if ( gxTv_SdtAppEnvironment_Appenvupddate_Z == DateTime.MinValue )
				{
					oWriter.WriteStartElement("AppEnvUpdDate_Z");
					oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
					oWriter.WriteAttribute("xsi:nil", "true");
					oWriter.WriteEndElement();
				}
				else
				{
					sDateCnv = "";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppEnvironment_Appenvupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppEnvironment_Appenvupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppEnvironment_Appenvupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "T";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppEnvironment_Appenvupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppEnvironment_Appenvupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppEnvironment_Appenvupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					oWriter.WriteElement("AppEnvUpdDate_Z", sDateCnv);
					if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
					{
						oWriter.WriteAttribute("xmlns", "jalnora.security");
					}
				}
				oWriter.WriteElement("AppEnvUpdUser_Z", StringUtil.RTrim( gxTv_SdtAppEnvironment_Appenvupduser_Z));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The nine `_N` flags come last, each formatted with a width of 1 and trimmed.
				oWriter.WriteElement("AppEnvSrvPort_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvsrvport_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvSrvVirDir_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvsrvvirdir_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvSrvPgmPac_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvSrvPgmExt_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvsrvpgmext_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvCreDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvcredate_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvCreUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvcreuser_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvUpdDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvupddate_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("AppEnvUpdUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppEnvironment_Appenvupduser_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			// Closes the record element opened at the start. It is the only end tag this method
			// owns.
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Same as ToJSON(true), so state properties are included.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds properties through the base AddObjectProperty in the same order as writexml. The
		/// third argument is false for scalar values; includeState is passed on only for Lng. A
		/// null grid is skipped. Unlike writexml, a MinValue date is not written as null: it goes
		/// through the same padded formatting as any other date.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RepId", gxTv_SdtAppEnvironment_Repid, false);
			AddObjectProperty("AppId", gxTv_SdtAppEnvironment_Appid, false);
			AddObjectProperty("AppEnvId", gxTv_SdtAppEnvironment_Appenvid, false);
			AddObjectProperty("AppEnvGUID", gxTv_SdtAppEnvironment_Appenvguid, false);
			AddObjectProperty("AppEnvSrvHost", gxTv_SdtAppEnvironment_Appenvsrvhost, false);
			AddObjectProperty("AppEnvSrvPort", gxTv_SdtAppEnvironment_Appenvsrvport, false);
			AddObjectProperty("AppEnvSrvVirDir", gxTv_SdtAppEnvironment_Appenvsrvvirdir, false);
			AddObjectProperty("AppEnvSrvHttps", gxTv_SdtAppEnvironment_Appenvsrvhttps, false);
			AddObjectProperty("AppEnvSrvPgmPac", gxTv_SdtAppEnvironment_Appenvsrvpgmpac, false);
			AddObjectProperty("AppEnvSrvPgmExt", gxTv_SdtAppEnvironment_Appenvsrvpgmext, false);
			AddObjectProperty("AppEnvName", gxTv_SdtAppEnvironment_Appenvname, false);
			AddObjectProperty("AppEnvOrder", gxTv_SdtAppEnvironment_Appenvorder, false);
			if (gxTv_SdtAppEnvironment_Lng != null)
			{
				AddObjectProperty("Lng", gxTv_SdtAppEnvironment_Lng, includeState);
			}
			// datetime_STZ, sDateCnv and sNumToPad are instance fields reused by every date block
			// here and in writexml. Each holds a meaningful value only inside one block.
			datetime_STZ = gxTv_SdtAppEnvironment_Appenvcredate;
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
			// The date goes into JSON as text in the YYYY-MM-DDThh:mm:ss layout, not as a DateTime
			// value.
			AddObjectProperty("AppEnvCreDate", sDateCnv, false);
			AddObjectProperty("AppEnvCreUser", gxTv_SdtAppEnvironment_Appenvcreuser, false);
			datetime_STZ = gxTv_SdtAppEnvironment_Appenvupddate;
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
			AddObjectProperty("AppEnvUpdDate", sDateCnv, false);
			AddObjectProperty("AppEnvUpdUser", gxTv_SdtAppEnvironment_Appenvupduser, false);
			// With includeState false, the JSON has only the key, the data fields and Lng,
			// matching the stateless XML forms.
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtAppEnvironment_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtAppEnvironment_Initialized, false);
				AddObjectProperty("RepId_Z", gxTv_SdtAppEnvironment_Repid_Z, false);
				AddObjectProperty("AppId_Z", gxTv_SdtAppEnvironment_Appid_Z, false);
				AddObjectProperty("AppEnvId_Z", gxTv_SdtAppEnvironment_Appenvid_Z, false);
				AddObjectProperty("AppEnvGUID_Z", gxTv_SdtAppEnvironment_Appenvguid_Z, false);
				AddObjectProperty("AppEnvSrvHost_Z", gxTv_SdtAppEnvironment_Appenvsrvhost_Z, false);
				AddObjectProperty("AppEnvSrvPort_Z", gxTv_SdtAppEnvironment_Appenvsrvport_Z, false);
				AddObjectProperty("AppEnvSrvVirDir_Z", gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z, false);
				AddObjectProperty("AppEnvSrvHttps_Z", gxTv_SdtAppEnvironment_Appenvsrvhttps_Z, false);
				AddObjectProperty("AppEnvSrvPgmPac_Z", gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z, false);
				AddObjectProperty("AppEnvSrvPgmExt_Z", gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z, false);
				AddObjectProperty("AppEnvName_Z", gxTv_SdtAppEnvironment_Appenvname_Z, false);
				AddObjectProperty("AppEnvOrder_Z", gxTv_SdtAppEnvironment_Appenvorder_Z, false);
				datetime_STZ = gxTv_SdtAppEnvironment_Appenvcredate_Z;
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
				AddObjectProperty("AppEnvCreDate_Z", sDateCnv, false);
				AddObjectProperty("AppEnvCreUser_Z", gxTv_SdtAppEnvironment_Appenvcreuser_Z, false);
				datetime_STZ = gxTv_SdtAppEnvironment_Appenvupddate_Z;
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
				AddObjectProperty("AppEnvUpdDate_Z", sDateCnv, false);
				AddObjectProperty("AppEnvUpdUser_Z", gxTv_SdtAppEnvironment_Appenvupduser_Z, false);
				// The `_N` flags go out as their short values, after the `_Z` block.
				AddObjectProperty("AppEnvSrvPort_N", gxTv_SdtAppEnvironment_Appenvsrvport_N, false);
				AddObjectProperty("AppEnvSrvVirDir_N", gxTv_SdtAppEnvironment_Appenvsrvvirdir_N, false);
				AddObjectProperty("AppEnvSrvPgmPac_N", gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N, false);
				AddObjectProperty("AppEnvSrvPgmExt_N", gxTv_SdtAppEnvironment_Appenvsrvpgmext_N, false);
				AddObjectProperty("AppEnvName_N", gxTv_SdtAppEnvironment_Appenvname_N, false);
				AddObjectProperty("AppEnvCreDate_N", gxTv_SdtAppEnvironment_Appenvcredate_N, false);
				AddObjectProperty("AppEnvCreUser_N", gxTv_SdtAppEnvironment_Appenvcreuser_N, false);
				AddObjectProperty("AppEnvUpdDate_N", gxTv_SdtAppEnvironment_Appenvupddate_N, false);
				AddObjectProperty("AppEnvUpdUser_N", gxTv_SdtAppEnvironment_Appenvupduser_N, false);
			}
			return  ;
		}


		#region Properties

		/// <summary>
		/// Key property. Assigning a different value switches Mode to "INS", clears all sixteen
		/// `_Z` values and marks every language row as inserted and modified. A changed key is
		/// therefore treated as a new record together with its rows.
		/// </summary>
		[ SoapElement( ElementName = "RepId" )]
		[ XmlElement( ElementName = "RepId"   )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtAppEnvironment_Repid ;
			}

			set {
				// The comparison happens before the assignment. Assigning the current value again
				// leaves Mode, the `_Z` values and the rows untouched.
				if ( gxTv_SdtAppEnvironment_Repid != value )
				{
					gxTv_SdtAppEnvironment_Mode = "INS";
					this.gxTv_SdtAppEnvironment_Repid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvguid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvhost_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvport_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvhttps_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvname_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvorder_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvcredate_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvcreuser_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvupddate_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvupduser_Z_SetNull( );
					// Only rows already in the collection are marked. Rows added after the key
					// change keep whatever mode they are given.
					if ( gxTv_SdtAppEnvironment_Lng != null )
					{
						GxSilentTrnGridCollection collectionLng = gxTv_SdtAppEnvironment_Lng;
						SdtAppEnvironment_Language currItemLng;
						// The collection is 1-based. With 3 rows, idxLng takes 1, 2 and 3 and
						// stops at 4. Each item must be an SdtAppEnvironment_Language for the cast
						// to succeed.
						short idxLng = 1;
						while ( idxLng <= collectionLng.Count )
						{
							currItemLng = ((SdtAppEnvironment_Language)collectionLng.Item(idxLng));
							currItemLng.gxTpr_Mode = "INS";
							currItemLng.gxTpr_Modified = 1;
							idxLng = (short)(idxLng+1);
						}
					}
				}
				gxTv_SdtAppEnvironment_Repid = value;
			}
		}

		/// <summary>
		/// Second key part; same change rule as gxTpr_Repid, including the reset of Mode, the `_Z`
		/// values and the rows.
		/// </summary>
		[ SoapElement( ElementName = "AppId" )]
		[ XmlElement( ElementName = "AppId"   )]
		public long gxTpr_Appid
		{
			get {
				return gxTv_SdtAppEnvironment_Appid ;
			}

			set {
				if ( gxTv_SdtAppEnvironment_Appid != value )
				{
					gxTv_SdtAppEnvironment_Mode = "INS";
					this.gxTv_SdtAppEnvironment_Repid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvguid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvhost_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvport_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvhttps_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvname_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvorder_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvcredate_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvcreuser_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvupddate_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvupduser_Z_SetNull( );
					if ( gxTv_SdtAppEnvironment_Lng != null )
					{
						GxSilentTrnGridCollection collectionLng = gxTv_SdtAppEnvironment_Lng;
						SdtAppEnvironment_Language currItemLng;
						short idxLng = 1;
						while ( idxLng <= collectionLng.Count )
						{
							currItemLng = ((SdtAppEnvironment_Language)collectionLng.Item(idxLng));
							currItemLng.gxTpr_Mode = "INS";
							currItemLng.gxTpr_Modified = 1;
							idxLng = (short)(idxLng+1);
						}
					}
				}
				gxTv_SdtAppEnvironment_Appid = value;
			}
		}

		/// <summary>
		/// Third key part; same change rule as the other two keys.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvId" )]
		[ XmlElement( ElementName = "AppEnvId"   )]
		public long gxTpr_Appenvid
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvid ;
			}

			set {
				if ( gxTv_SdtAppEnvironment_Appenvid != value )
				{
					gxTv_SdtAppEnvironment_Mode = "INS";
					this.gxTv_SdtAppEnvironment_Repid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvguid_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvhost_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvport_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvhttps_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvname_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvorder_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvcredate_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvcreuser_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvupddate_Z_SetNull( );
					this.gxTv_SdtAppEnvironment_Appenvupduser_Z_SetNull( );
					if ( gxTv_SdtAppEnvironment_Lng != null )
					{
						GxSilentTrnGridCollection collectionLng = gxTv_SdtAppEnvironment_Lng;
						SdtAppEnvironment_Language currItemLng;
						short idxLng = 1;
						while ( idxLng <= collectionLng.Count )
						{
							currItemLng = ((SdtAppEnvironment_Language)collectionLng.Item(idxLng));
							currItemLng.gxTpr_Mode = "INS";
							currItemLng.gxTpr_Modified = 1;
							idxLng = (short)(idxLng+1);
						}
					}
				}
				gxTv_SdtAppEnvironment_Appenvid = value;
			}
		}

		/// <summary>
		/// Plain data setters like this one store the value without touching Mode, the `_Z` values
		/// or any flag.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvGUID" )]
		[ XmlElement( ElementName = "AppEnvGUID"   )]
		public string gxTpr_Appenvguid
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvguid ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvguid = value;
			}
		}

		[ SoapElement( ElementName = "AppEnvSrvHost" )]
		[ XmlElement( ElementName = "AppEnvSrvHost"   )]
		public string gxTpr_Appenvsrvhost
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvhost ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvhost = value;
			}
		}

		/// <summary>
		/// Assigning a port resets the `_N` flag to 0. SetNull below sets the flag to 1 and the
		/// value to 0, so only the flag tells a null port from port 0.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvSrvPort" )]
		[ XmlElement( ElementName = "AppEnvSrvPort"   )]
		public int gxTpr_Appenvsrvport
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvport ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvport_N = 0;
				gxTv_SdtAppEnvironment_Appenvsrvport = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvport_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvport_N = 1;
			gxTv_SdtAppEnvironment_Appenvsrvport = 0;
			return  ;
		}

		/// <summary>
		/// Returns false whatever the flag or value holds. The null state of the port is visible
		/// only through gxTpr_Appenvsrvport_N.
		/// </summary>
		public bool gxTv_SdtAppEnvironment_Appenvsrvport_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvVirDir" )]
		[ XmlElement( ElementName = "AppEnvSrvVirDir"   )]
		public string gxTpr_Appenvsrvvirdir
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvvirdir ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvvirdir_N = 0;
				gxTv_SdtAppEnvironment_Appenvsrvvirdir = value;
			}

		}

		/// <summary>
		/// Same null pattern as the port, with an empty string as the value.
		/// </summary>
		public void gxTv_SdtAppEnvironment_Appenvsrvvirdir_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvvirdir_N = 1;
			gxTv_SdtAppEnvironment_Appenvsrvvirdir = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvvirdir_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This field has no `_N` flag; false is both its default and its empty value.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvSrvHttps" )]
		[ XmlElement( ElementName = "AppEnvSrvHttps"   )]
		public bool gxTpr_Appenvsrvhttps
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvhttps ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvhttps = value;
			}
		}

		[ SoapElement( ElementName = "AppEnvSrvPgmPac" )]
		[ XmlElement( ElementName = "AppEnvSrvPgmPac"   )]
		public string gxTpr_Appenvsrvpgmpac
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvpgmpac ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N = 0;
				gxTv_SdtAppEnvironment_Appenvsrvpgmpac = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvpgmpac_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N = 1;
			gxTv_SdtAppEnvironment_Appenvsrvpgmpac = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvpgmpac_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvPgmExt" )]
		[ XmlElement( ElementName = "AppEnvSrvPgmExt"   )]
		public string gxTpr_Appenvsrvpgmext
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvpgmext ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvpgmext_N = 0;
				gxTv_SdtAppEnvironment_Appenvsrvpgmext = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvpgmext_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvpgmext_N = 1;
			gxTv_SdtAppEnvironment_Appenvsrvpgmext = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvpgmext_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvName" )]
		[ XmlElement( ElementName = "AppEnvName"   )]
		public string gxTpr_Appenvname
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvname ;
			}

			// Like the other nullable strings, assigning a name resets AppEnvName_N to 0.
			set {
				gxTv_SdtAppEnvironment_Appenvname_N = 0;
				gxTv_SdtAppEnvironment_Appenvname = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvname_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvname_N = 1;
			gxTv_SdtAppEnvironment_Appenvname = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvname_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// No `_N` flag; 0 is both the default and the value after a reset.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvOrder" )]
		[ XmlElement( ElementName = "AppEnvOrder"   )]
		public int gxTpr_Appenvorder
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvorder ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvorder = value;
			}
		}

		/// <summary>
		/// The XmlSerializer view of the grid: an Lng array whose items are named
		/// AppEnvironment.Language, with null items not written. The getter creates an empty
		/// collection on first access, so this property does not return null when the serializer
		/// reads it.
		/// </summary>
		[ SoapElement( ElementName = "Lng" )]
		[ XmlArray( ElementName = "Lng"  )]
		[ XmlArrayItemAttribute( Type = typeof( SdtAppEnvironment_Language ), ElementName = "AppEnvironment.Language"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Lng_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtAppEnvironment_Lng == null )
				{
					gxTv_SdtAppEnvironment_Lng = new GxSilentTrnGridCollection( context, "AppEnvironment.Language", "jalnora.security", "SdtAppEnvironment_Language", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtAppEnvironment_Lng ;
			}

			set {
				if ( gxTv_SdtAppEnvironment_Lng == null )
				{
					gxTv_SdtAppEnvironment_Lng = new GxSilentTrnGridCollection( context, "AppEnvironment.Language", "jalnora.security", "SdtAppEnvironment_Language", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtAppEnvironment_Lng = value;
			}
		}

		/// <summary>
		/// Code-facing view of the same field, hidden from both serializers. Its setter stores the
		/// value as given, including null, which Lng_IsNull then reports.
		/// </summary>
		[ SoapIgnore]
		[ XmlIgnore]
		public GxSilentTrnGridCollection gxTpr_Lng
		{
			get {
				if ( gxTv_SdtAppEnvironment_Lng == null )
				{
					gxTv_SdtAppEnvironment_Lng = new GxSilentTrnGridCollection( context, "AppEnvironment.Language", "jalnora.security", "SdtAppEnvironment_Language", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtAppEnvironment_Lng ;
			}

			set {
				gxTv_SdtAppEnvironment_Lng = value;
			}
		}

		/// <summary>
		/// Dropping the collection makes writexml and ToJSON skip Lng until a getter or readxml
		/// creates a new, empty one.
		/// </summary>
		public void gxTv_SdtAppEnvironment_Lng_SetNull( )
		{
			gxTv_SdtAppEnvironment_Lng = null;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Lng_IsNull( )
		{
			if ( gxTv_SdtAppEnvironment_Lng == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// String form of the creation date for XmlSerializer. MinValue maps to null, which
		/// IsNullable writes as an xsi:nil element. The getter formats other values through
		/// GxDatetimeString.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvCreDate"  )]
		[ XmlElement(ElementName="AppEnvCreDate", IsNullable=true)]
		public string gxTpr_Appenvcredate_Nullable
		{
			get {
				if ( gxTv_SdtAppEnvironment_Appenvcredate == DateTime.MinValue )
				{
					return null;
				}
				return new GxDatetimeString(gxTv_SdtAppEnvironment_Appenvcredate).value ;
			}

			// The setter resets the `_N` flag to 0. It treats null or GxDatetimeString.NullValue
			// as the empty date.
			set {
				gxTv_SdtAppEnvironment_Appenvcredate_N = 0;
				if (value == null || value == GxDatetimeString.NullValue )
				{
					gxTv_SdtAppEnvironment_Appenvcredate = DateTime.MinValue;
				}
				else
				{
					// DateTime.Parse uses the current culture and throws FormatException on text
					// it cannot read.
					gxTv_SdtAppEnvironment_Appenvcredate = DateTime.Parse( value);
				}
			}
		}

		/// <summary>
		/// Code view of the same field, hidden from XmlSerializer so the date is serialized only
		/// through the string property above.
		/// </summary>
		[ SoapIgnore]
		[ XmlIgnore]
		public DateTime gxTpr_Appenvcredate
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvcredate ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvcredate_N = 0;
				gxTv_SdtAppEnvironment_Appenvcredate = value;
			}

		}

		/// <summary>
		/// Sets the flag to 1 and the date to MinValue. writexml then writes the date as a nil
		/// element.
		/// </summary>
		public void gxTv_SdtAppEnvironment_Appenvcredate_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvcredate_N = 1;
			gxTv_SdtAppEnvironment_Appenvcredate = (DateTime)(DateTime.MinValue);
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvcredate_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same nullable-string pattern as AppEnvName: the setter resets the flag to 0, and SetNull
		/// sets it to 1 with an empty value.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvCreUser" )]
		[ XmlElement( ElementName = "AppEnvCreUser"   )]
		public string gxTpr_Appenvcreuser
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvcreuser ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvcreuser_N = 0;
				gxTv_SdtAppEnvironment_Appenvcreuser = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvcreuser_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvcreuser_N = 1;
			gxTv_SdtAppEnvironment_Appenvcreuser = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvcreuser_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// String form of the update date, with the same null mapping and DateTime.Parse behaviour
		/// as the creation date.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvUpdDate"  )]
		[ XmlElement(ElementName="AppEnvUpdDate", IsNullable=true)]
		public string gxTpr_Appenvupddate_Nullable
		{
			get {
				if ( gxTv_SdtAppEnvironment_Appenvupddate == DateTime.MinValue )
				{
					return null;
				}
				return new GxDatetimeString(gxTv_SdtAppEnvironment_Appenvupddate).value ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvupddate_N = 0;
				if (value == null || value == GxDatetimeString.NullValue )
				{
					gxTv_SdtAppEnvironment_Appenvupddate = DateTime.MinValue;
				}
				else
				{
					gxTv_SdtAppEnvironment_Appenvupddate = DateTime.Parse( value);
				}
			}
		}

		/// <summary>
		/// Code view of the update date. On an instance made by the context constructor it starts
		/// at the time initialize ran.
		/// </summary>
		[ SoapIgnore]
		[ XmlIgnore]
		public DateTime gxTpr_Appenvupddate
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvupddate ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvupddate_N = 0;
				gxTv_SdtAppEnvironment_Appenvupddate = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvupddate_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvupddate_N = 1;
			gxTv_SdtAppEnvironment_Appenvupddate = (DateTime)(DateTime.MinValue);
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvupddate_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Same nullable-string pattern for the updating user.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvUpdUser" )]
		[ XmlElement( ElementName = "AppEnvUpdUser"   )]
		public string gxTpr_Appenvupduser
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvupduser ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvupduser_N = 0;
				gxTv_SdtAppEnvironment_Appenvupduser = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvupduser_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvupduser_N = 1;
			gxTv_SdtAppEnvironment_Appenvupduser = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvupduser_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Holds the mode text as a plain value with no validation. The key setters set it to
		/// "INS", and initialize clears it to an empty string.
		/// </summary>
		[ SoapElement( ElementName = "Mode" )]
		[ XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtAppEnvironment_Mode ;
			}

			set {
				gxTv_SdtAppEnvironment_Mode = value;
			}

		}

		/// <summary>
		/// Mode has no `_N` flag; its reset value is the empty string.
		/// </summary>
		public void gxTv_SdtAppEnvironment_Mode_SetNull( )
		{
			gxTv_SdtAppEnvironment_Mode = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Mode_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Plain short; read and written by the state sections of readxml, writexml and ToJSON.
		/// </summary>
		[ SoapElement( ElementName = "Initialized" )]
		[ XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtAppEnvironment_Initialized ;
			}

			set {
				gxTv_SdtAppEnvironment_Initialized = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Initialized_SetNull( )
		{
			gxTv_SdtAppEnvironment_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Initialized_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The `_Z` properties are plain holders: setting one has no side effect. Each SetNull
		/// resets the value to its type's empty value (0, empty string, false or MinValue) without
		/// any flag. The key setters call these SetNull methods.
		/// </summary>
		[ SoapElement( ElementName = "RepId_Z" )]
		[ XmlElement( ElementName = "RepId_Z"   )]
		public int gxTpr_Repid_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Repid_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Repid_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Repid_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Repid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Repid_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppId_Z" )]
		[ XmlElement( ElementName = "AppId_Z"   )]
		public long gxTpr_Appid_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appid_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appid_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appid_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appid_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvId_Z" )]
		[ XmlElement( ElementName = "AppEnvId_Z"   )]
		public long gxTpr_Appenvid_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvid_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvid_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvid_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvid_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvGUID_Z" )]
		[ XmlElement( ElementName = "AppEnvGUID_Z"   )]
		public string gxTpr_Appenvguid_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvguid_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvguid_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvguid_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvguid_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvguid_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvHost_Z" )]
		[ XmlElement( ElementName = "AppEnvSrvHost_Z"   )]
		public string gxTpr_Appenvsrvhost_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvhost_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvhost_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvhost_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvhost_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvhost_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvPort_Z" )]
		[ XmlElement( ElementName = "AppEnvSrvPort_Z"   )]
		public int gxTpr_Appenvsrvport_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvport_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvport_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvport_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvport_Z = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvport_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvVirDir_Z" )]
		[ XmlElement( ElementName = "AppEnvSrvVirDir_Z"   )]
		public string gxTpr_Appenvsrvvirdir_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvHttps_Z" )]
		[ XmlElement( ElementName = "AppEnvSrvHttps_Z"   )]
		public bool gxTpr_Appenvsrvhttps_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvhttps_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvhttps_Z = value;
			}

		}

		/// <summary>
		/// The `_Z` boolean resets to false.
		/// </summary>
		public void gxTv_SdtAppEnvironment_Appenvsrvhttps_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvhttps_Z = false;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvhttps_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvPgmPac_Z" )]
		[ XmlElement( ElementName = "AppEnvSrvPgmPac_Z"   )]
		public string gxTpr_Appenvsrvpgmpac_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvPgmExt_Z" )]
		[ XmlElement( ElementName = "AppEnvSrvPgmExt_Z"   )]
		public string gxTpr_Appenvsrvpgmext_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvName_Z" )]
		[ XmlElement( ElementName = "AppEnvName_Z"   )]
		public string gxTpr_Appenvname_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvname_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvname_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvname_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvname_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvname_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvOrder_Z" )]
		[ XmlElement( ElementName = "AppEnvOrder_Z"   )]
		public int gxTpr_Appenvorder_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvorder_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvorder_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvorder_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvorder_Z = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvorder_Z_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// Like gxTpr_Appenvcredate_Nullable, but the setter touches no `_N` flag.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvCreDate_Z"  )]
		[ XmlElement(ElementName="AppEnvCreDate_Z", IsNullable=true)]
		public string gxTpr_Appenvcredate_Z_Nullable
		{
			get {
				if ( gxTv_SdtAppEnvironment_Appenvcredate_Z == DateTime.MinValue )
				{
					return null;
				}
				return new GxDatetimeString(gxTv_SdtAppEnvironment_Appenvcredate_Z).value ;
			}

			set {
				if (value == null || value == GxDatetimeString.NullValue )
				{
					gxTv_SdtAppEnvironment_Appenvcredate_Z = DateTime.MinValue;
				}
				else
				{
					gxTv_SdtAppEnvironment_Appenvcredate_Z = DateTime.Parse( value);
				}
			}
		}

		/// <summary>
		/// Code view of the `_Z` creation date, hidden from XmlSerializer.
		/// </summary>
		[ SoapIgnore]
		[ XmlIgnore]
		public DateTime gxTpr_Appenvcredate_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvcredate_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvcredate_Z = value;
			}

		}

		/// <summary>
		/// Resets to MinValue, which writexml writes as a nil AppEnvCreDate_Z element.
		/// </summary>
		public void gxTv_SdtAppEnvironment_Appenvcredate_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvcredate_Z = (DateTime)(DateTime.MinValue);
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvcredate_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvCreUser_Z" )]
		[ XmlElement( ElementName = "AppEnvCreUser_Z"   )]
		public string gxTpr_Appenvcreuser_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvcreuser_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvcreuser_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvcreuser_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvcreuser_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvcreuser_Z_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// String form of the `_Z` update date, with the same null mapping and no flag change.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvUpdDate_Z"  )]
		[ XmlElement(ElementName="AppEnvUpdDate_Z", IsNullable=true)]
		public string gxTpr_Appenvupddate_Z_Nullable
		{
			get {
				if ( gxTv_SdtAppEnvironment_Appenvupddate_Z == DateTime.MinValue )
				{
					return null;
				}
				return new GxDatetimeString(gxTv_SdtAppEnvironment_Appenvupddate_Z).value ;
			}

			set {
				if (value == null || value == GxDatetimeString.NullValue )
				{
					gxTv_SdtAppEnvironment_Appenvupddate_Z = DateTime.MinValue;
				}
				else
				{
					gxTv_SdtAppEnvironment_Appenvupddate_Z = DateTime.Parse( value);
				}
			}
		}

		[ SoapIgnore]
		[ XmlIgnore]
		public DateTime gxTpr_Appenvupddate_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvupddate_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvupddate_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvupddate_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvupddate_Z = (DateTime)(DateTime.MinValue);
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvupddate_Z_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvUpdUser_Z" )]
		[ XmlElement( ElementName = "AppEnvUpdUser_Z"   )]
		public string gxTpr_Appenvupduser_Z
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvupduser_Z ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvupduser_Z = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvupduser_Z_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvupduser_Z = "";
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvupduser_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Direct access to the port's null flag, where 1 follows the field's SetNull and 0 follows
		/// its setter. The flag's own SetNull resets it to 0, the same state the field's setter
		/// produces.
		/// </summary>
		[ SoapElement( ElementName = "AppEnvSrvPort_N" )]
		[ XmlElement( ElementName = "AppEnvSrvPort_N"   )]
		public short gxTpr_Appenvsrvport_N
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvport_N ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvport_N = value;
			}

		}

		/// <summary>
		/// Resets the flag to 0.
		/// </summary>
		public void gxTv_SdtAppEnvironment_Appenvsrvport_N_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvport_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvport_N_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvVirDir_N" )]
		[ XmlElement( ElementName = "AppEnvSrvVirDir_N"   )]
		public short gxTpr_Appenvsrvvirdir_N
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvvirdir_N ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvvirdir_N = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvvirdir_N_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvvirdir_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvvirdir_N_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvPgmPac_N" )]
		[ XmlElement( ElementName = "AppEnvSrvPgmPac_N"   )]
		public short gxTpr_Appenvsrvpgmpac_N
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvSrvPgmExt_N" )]
		[ XmlElement( ElementName = "AppEnvSrvPgmExt_N"   )]
		public short gxTpr_Appenvsrvpgmext_N
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvsrvpgmext_N ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvsrvpgmext_N = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvsrvpgmext_N_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvsrvpgmext_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvsrvpgmext_N_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvName_N" )]
		[ XmlElement( ElementName = "AppEnvName_N"   )]
		public short gxTpr_Appenvname_N
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvname_N ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvname_N = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvname_N_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvname_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvname_N_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvCreDate_N" )]
		[ XmlElement( ElementName = "AppEnvCreDate_N"   )]
		public short gxTpr_Appenvcredate_N
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvcredate_N ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvcredate_N = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvcredate_N_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvcredate_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvcredate_N_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvCreUser_N" )]
		[ XmlElement( ElementName = "AppEnvCreUser_N"   )]
		public short gxTpr_Appenvcreuser_N
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvcreuser_N ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvcreuser_N = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvcreuser_N_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvcreuser_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvcreuser_N_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvUpdDate_N" )]
		[ XmlElement( ElementName = "AppEnvUpdDate_N"   )]
		public short gxTpr_Appenvupddate_N
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvupddate_N ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvupddate_N = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvupddate_N_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvupddate_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvupddate_N_IsNull( )
		{
			return false ;
		}

		[ SoapElement( ElementName = "AppEnvUpdUser_N" )]
		[ XmlElement( ElementName = "AppEnvUpdUser_N"   )]
		public short gxTpr_Appenvupduser_N
		{
			get {
				return gxTv_SdtAppEnvironment_Appenvupduser_N ;
			}

			set {
				gxTv_SdtAppEnvironment_Appenvupduser_N = value;
			}

		}

		public void gxTv_SdtAppEnvironment_Appenvupduser_N_SetNull( )
		{
			gxTv_SdtAppEnvironment_Appenvupduser_N = 0;
			return  ;
		}

		public bool gxTv_SdtAppEnvironment_Appenvupduser_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Resets the string and date fields and binds a new business-component transaction.
		/// Numeric keys, the `_N` flags, Initialized and Lng are not touched; on a new object they
		/// hold their type defaults. The transaction class is looked up by name with the assembly
		/// captured in the constructor, initialised, linked to this object, stored with
		/// setTransaction and put into INS mode. After this, Load and GetMessages can reach it.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAppEnvironment_Appenvguid = "";
			gxTv_SdtAppEnvironment_Appenvsrvhost = "";
			gxTv_SdtAppEnvironment_Appenvsrvvirdir = "";
			gxTv_SdtAppEnvironment_Appenvsrvpgmpac = "";
			gxTv_SdtAppEnvironment_Appenvsrvpgmext = "";
			gxTv_SdtAppEnvironment_Appenvname = "";
			gxTv_SdtAppEnvironment_Appenvcredate = (DateTime)(DateTime.MinValue);
			gxTv_SdtAppEnvironment_Appenvcreuser = "";
			// Only the update date gets a live value, from DateTimeUtil.Now with this context. A
			// fresh record therefore writes a real AppEnvUpdDate and a nil AppEnvCreDate.
			gxTv_SdtAppEnvironment_Appenvupddate = DateTimeUtil.Now( context);
			gxTv_SdtAppEnvironment_Appenvupduser = "";
			gxTv_SdtAppEnvironment_Mode = "";
			gxTv_SdtAppEnvironment_Appenvguid_Z = "";
			gxTv_SdtAppEnvironment_Appenvsrvhost_Z = "";
			gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z = "";
			gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z = "";
			gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z = "";
			gxTv_SdtAppEnvironment_Appenvname_Z = "";
			gxTv_SdtAppEnvironment_Appenvcredate_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtAppEnvironment_Appenvcreuser_Z = "";
			gxTv_SdtAppEnvironment_Appenvupddate_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtAppEnvironment_Appenvupduser_Z = "";
			// The HTTPS flag is reset explicitly here, unlike in the parameterless constructor,
			// which leaves it at its default of false.
			gxTv_SdtAppEnvironment_Appenvsrvhttps = false;
			// Clears the scratch strings and date used by readxml, writexml and ToJSON.
			sTagName = "";
			sDateCnv = "";
			sNumToPad = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			IGxSilentTrn obj;
			// The class and assembly are named by strings resolved at run time, so renaming the
			// business-component class or its assembly breaks this lookup without a compile error.
			obj = (IGxSilentTrn)ClassLoader.FindInstance( "appenvironment", "Jalnora.Security.API.Oracle.appenvironment_bc", new Object[] {context}, constructorCallingAssembly);
			obj.initialize();
			obj.SetSDT(this, 1);
			// setTransaction stores the object that getTransaction later returns. It must run
			// before any method that uses getTransaction.
			setTransaction( obj) ;
			// The transaction itself starts in INS mode, while this object's own Mode field was
			// just set to an empty string.
			obj.SetMode("INS");
		}

		/// <summary>
		/// Empty subclass of the language row type. It adds no members and only gives the row type
		/// a second name nested in this class.
		/// </summary>
		public class gxTv_SdtAppEnvironment_Lng_SdtAppEnvironment_Language_80compatibility : SdtAppEnvironment_Language
		{
			public gxTv_SdtAppEnvironment_Lng_SdtAppEnvironment_Language_80compatibility() : base()
			{
			}
		}
		#endregion

		#region Declaration

		/// <summary>
		/// Backing fields. Several data fields have a `_Z` companion, which the key setters clear,
		/// and an `_N` short flag, which is 1 after the field's SetNull and 0 after its setter.
		/// </summary>
		private int gxTv_SdtAppEnvironment_Repid ;
		private int gxTv_SdtAppEnvironment_Appenvsrvport ;
		private int gxTv_SdtAppEnvironment_Appenvorder ;
		private int gxTv_SdtAppEnvironment_Repid_Z ;
		private int gxTv_SdtAppEnvironment_Appenvsrvport_Z ;
		private int gxTv_SdtAppEnvironment_Appenvorder_Z ;
		private long gxTv_SdtAppEnvironment_Appid ;
		private long gxTv_SdtAppEnvironment_Appenvid ;
		private long gxTv_SdtAppEnvironment_Appid_Z ;
		private long gxTv_SdtAppEnvironment_Appenvid_Z ;
		private short gxTv_SdtAppEnvironment_Initialized ;
		private short gxTv_SdtAppEnvironment_Appenvsrvport_N ;
		private short gxTv_SdtAppEnvironment_Appenvsrvvirdir_N ;
		private short gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N ;
		private short gxTv_SdtAppEnvironment_Appenvsrvpgmext_N ;
		private short gxTv_SdtAppEnvironment_Appenvname_N ;
		private short gxTv_SdtAppEnvironment_Appenvcredate_N ;
		private short gxTv_SdtAppEnvironment_Appenvcreuser_N ;
		private short gxTv_SdtAppEnvironment_Appenvupddate_N ;
		private short gxTv_SdtAppEnvironment_Appenvupduser_N ;
		/// <summary>
		/// readOk and nOutParmCount are readxml's per-call scratch values kept as fields. sTagName,
		/// sDateCnv, sNumToPad and datetime_STZ below are the same kind of scratch state for the
		/// reader and writers.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		private string gxTv_SdtAppEnvironment_Appenvguid ;
		private string gxTv_SdtAppEnvironment_Appenvsrvhost ;
		private string gxTv_SdtAppEnvironment_Appenvsrvvirdir ;
		private string gxTv_SdtAppEnvironment_Appenvsrvpgmpac ;
		private string gxTv_SdtAppEnvironment_Appenvsrvpgmext ;
		private string gxTv_SdtAppEnvironment_Appenvname ;
		private string gxTv_SdtAppEnvironment_Mode ;
		private string gxTv_SdtAppEnvironment_Appenvguid_Z ;
		private string gxTv_SdtAppEnvironment_Appenvsrvhost_Z ;
		private string gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z ;
		private string gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z ;
		private string gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z ;
		private string gxTv_SdtAppEnvironment_Appenvname_Z ;
		private string sTagName ;
		private string sDateCnv ;
		private string sNumToPad ;
		private DateTime gxTv_SdtAppEnvironment_Appenvcredate ;
		private DateTime gxTv_SdtAppEnvironment_Appenvupddate ;
		private DateTime gxTv_SdtAppEnvironment_Appenvcredate_Z ;
		private DateTime gxTv_SdtAppEnvironment_Appenvupddate_Z ;
		private DateTime datetime_STZ ;
		private bool gxTv_SdtAppEnvironment_Appenvsrvhttps ;
		private bool gxTv_SdtAppEnvironment_Appenvsrvhttps_Z ;
		private string gxTv_SdtAppEnvironment_Appenvcreuser ;
		private string gxTv_SdtAppEnvironment_Appenvupduser ;
		private string gxTv_SdtAppEnvironment_Appenvcreuser_Z ;
		private string gxTv_SdtAppEnvironment_Appenvupduser_Z ;
		/// <summary>
		/// Starts null. The property getters and readxml create it on demand, and writexml and
		/// ToJSON skip it while it is null.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtAppEnvironment_Language ))]
		private GxSilentTrnGridCollection gxTv_SdtAppEnvironment_Lng=null ;
		/// <summary>
		/// Set only by the context constructor and read by initialize. Instances from the
		/// parameterless constructor leave it null.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly ;
		#endregion
	}

}
