/*
 * Holds one DFElem record, keyed by the pair DFElemId and DFElemVer, as a serializable
 * business-component object derived from GxSilentTrnSdt. Each data member has a _Z twin, many also
 * have a short _N flag, and Mode and Initialized complete the per-instance state. Load and
 * GetMessages both reach the record's transaction object through getTransaction: the first passes
 * the key values in the order GetBCKey declares, and the second copies the transaction's message
 * list into Messages.Message items. GetMetadata describes the key, the foreign key and the allowed
 * operations as name/value strings. ToXml serializes the instance either with all of its state or
 * with the _Z members, the listed _N flags, Mode and Initialized suppressed.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;

namespace GXflow.Programs {
	[XmlRoot(ElementName="DFElem4BC")]
	[XmlType(TypeName="DFElem4BC" , Namespace="GXflow" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public partial class SdtDFElem4BC : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Sets the eighteen string data members, each together with its _Z twin, and Mode to an
		/// empty string, and leaves int, bool and Guid members at 0, false and Guid.Empty.
		/// XmlSerializer omits null references, so starting these strings at empty rather than null
		/// means an element is still written for each of them.
		/// </summary>
		public SdtDFElem4BC( )
		{
			/* Constructor for serialization */
			gxTv_SdtDFElem4BC_Dfelemname=gxTv_SdtDFElem4BC_Dfelemname_Z="";
			gxTv_SdtDFElem4BC_Dfelemdsc=gxTv_SdtDFElem4BC_Dfelemdsc_Z="";
			gxTv_SdtDFElem4BC_Dfelemclsname=gxTv_SdtDFElem4BC_Dfelemclsname_Z="";
			gxTv_SdtDFElem4BC_Dfdomdsp=gxTv_SdtDFElem4BC_Dfdomdsp_Z="";
			gxTv_SdtDFElem4BC_Dfelemtype=gxTv_SdtDFElem4BC_Dfelemtype_Z="";
			gxTv_SdtDFElem4BC_Dfelemdsp=gxTv_SdtDFElem4BC_Dfelemdsp_Z="";
			gxTv_SdtDFElem4BC_Dfelemdftval=gxTv_SdtDFElem4BC_Dfelemdftval_Z="";
			gxTv_SdtDFElem4BC_Dfelemshwnbrlbl=gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z="";
			gxTv_SdtDFElem4BC_Dfelemloadprgname=gxTv_SdtDFElem4BC_Dfelemloadprgname_Z="";
			gxTv_SdtDFElem4BC_Dfelemdscprgname=gxTv_SdtDFElem4BC_Dfelemdscprgname_Z="";
			gxTv_SdtDFElem4BC_Dfelemregexval=gxTv_SdtDFElem4BC_Dfelemregexval_Z="";
			gxTv_SdtDFElem4BC_Dfelemfiletype=gxTv_SdtDFElem4BC_Dfelemfiletype_Z="";
			gxTv_SdtDFElem4BC_Dfelemisflt=gxTv_SdtDFElem4BC_Dfelemisflt_Z="";
			gxTv_SdtDFElem4BC_Dfelemlblwth=gxTv_SdtDFElem4BC_Dfelemlblwth_Z="";
			gxTv_SdtDFElem4BC_Dfelemcmpwth=gxTv_SdtDFElem4BC_Dfelemcmpwth_Z="";
			gxTv_SdtDFElem4BC_Dfelemprtname=gxTv_SdtDFElem4BC_Dfelemprtname_Z="";
			gxTv_SdtDFElem4BC_Dfelembtnpos=gxTv_SdtDFElem4BC_Dfelembtnpos_Z="";
			gxTv_SdtDFElem4BC_Dfelemmetadata=gxTv_SdtDFElem4BC_Dfelemmetadata_Z="";
			gxTv_SdtDFElem4BC_Mode="";
		}

		/// <summary>
		/// The context is stored before initialize() runs, so that call sees it already assigned.
		/// The constructor also records, through Assembly.GetCallingAssembly, the assembly whose
		/// code invoked it.
		/// </summary>
		public SdtDFElem4BC(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region Json

		/// <summary>
		/// Static, so one table serves every instance; JsonMap creates it on first use.
		/// </summary>
		private static Hashtable mapper;

		public override string JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// Hashtable's indexer yields null for a key it does not hold, and casting null to
			// string is legal, so an unmapped name returns null instead of throwing. For example,
			// JsonMap("DFElemId") on an empty table gives null.
			return (string)mapper[value];
		}

		#endregion

		public void Load(int AV32DFElemId ,
						int AV56DFElemVer )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			// The two values go in the order GetBCKey declares, DFElemId then DFElemVer. Load(5,
			// 2) therefore asks for id 5, version 2, and swapping the arguments would name a
			// different key.
			obj.LoadKey(new Object[] {(int)AV32DFElemId,(int)AV56DFElemVer});
			return  ;
		}

		public override Object[][] GetBCKey()
		{
			// Each inner array pairs a key attribute name with its CLR type. This order is the one
			// Load uses for LoadKey, and it matches the PK list in GetMetadata.
			return new Object[][] { new Object[] {"DFElemId", typeof(int)}, new Object[] {"DFElemVer", typeof(int)}};
		}

		public override IGxCollection GetMessages()
		{
			// Message indices start at 1, so the loop runs item from 1 through ItemCount
			// inclusive. With ItemCount 3 it copies items 1, 2 and 3, and with ItemCount 0 it
			// returns an empty collection.
			short item = 1;
			IGxCollection messages = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message m1;
			IGxSilentTrn obj;
			obj = getTransaction();
			msglist messageList = obj.GetMessages();
			while ( item <= messageList.ItemCount )
			{
				// A new Messages.Message is built for each entry, taking its id, text and type
				// from the same index before it is appended to the result.
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = messageList.getItemValue(item);
				m1.gxTpr_Description = messageList.getItemText(item);
				m1.gxTpr_Type = messageList.getItemType(item);
				messages.Add(m1, 0);
				item = (short)(item + 1);
			}
			return messages;
		}

		public override PrireNor GetMetadata()
		{
			// Every value is a string, and the key lists and FKList are JSON text. PK and
			// PKAssigned both name DFElemId and DFElemVer in GetBCKey's order. FKList holds a
			// single entry whose FK is DFDomId and whose FKMap is empty.
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "DFElem4BC");
			metadata.Set("BT", "DFElem");
			metadata.Set("PK", "[ \"DFElemId\",\"DFElemVer\" ]");
			metadata.Set("PKAssigned", "[ \"DFElemId\",\"DFElemVer\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"DFDomId\" ],\"FKMap\":[  ] } ]");
			// The three permission entries hold the text "True", not boolean values.
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Builds a serializer for the runtime type, writes this instance into a memory stream and
		/// reads the stream back as one string.
		/// </summary>
		public override string ToXml(Boolean includeHeader, Boolean includeState, string name, string sNameSpace)
		{
			string sXML;
			System.Xml.Serialization.XmlSerializer ser;
			// When includeState is false, Mode, Initialized, the listed _Z members and the listed
			// _N flags are marked XmlIgnore, so only the data values are written. When it is true,
			// the plain serializer writes them all.
			if (!includeState)
			{
				System.Xml.Serialization.XmlAttributeOverrides overrides = new System.Xml.Serialization.XmlAttributeOverrides();
				System.Xml.Serialization.XmlAttributes attributes = new System.Xml.Serialization.XmlAttributes();
				// A single XmlAttributes object with XmlIgnore set is shared by every override.
				// Each Add names a member of this type by string, so a state member whose name is
				// missing from this list is still written.
				attributes.XmlIgnore = true;
				overrides.Add(this.GetType(), "gxTpr_Mode", attributes);
				overrides.Add(this.GetType(), "gxTpr_Initialized", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemid_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemver_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemguid_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemname_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemdsc_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemclsname_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfdomid_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfdomdsp_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemtype_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemdsp_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemlen_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemwth_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemcntdec_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemcntrows_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemcntcols_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemdftval_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemhaspmpt_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemdatesel_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemshwnbr_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemshwnbrlbl_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemloadprgname_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemdscprgname_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemmincntcharsugg_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemforcesuggsel_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemmaxsuggres_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemisord_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemusebtns_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemallowins_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemallowupd_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemallowdlt_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemregexval_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemfiletype_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemisflt_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemlblwth_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemcmpwth_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemisvis_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemisvisprt_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemprtaddrows_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemprtnumrowskip_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemprtname_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemiscolap_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelembtnpos_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemmetadata_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemisgrp_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemisgrid_Z", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemdsc_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemclsname_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfdomid_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfdomdsp_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemdsp_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemlen_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemwth_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemcntdec_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemcntrows_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemcntcols_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemdftval_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemhaspmpt_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemdatesel_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemshwnbr_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemshwnbrlbl_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemloadprgname_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemmincntcharsugg_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemforcesuggsel_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemmaxsuggres_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemisord_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemusebtns_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemallowins_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemallowupd_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemallowdlt_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemregexval_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemfiletype_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemisflt_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemlblwth_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemcmpwth_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelembtnpos_N", attributes);
				overrides.Add(this.GetType(), "gxTpr_Dfelemmetadata_N", attributes);
				// The empty extra-types array and the null root attribute leave the root element
				// to the class's XmlRoot attribute, DFElem4BC. sNameSpace becomes the default
				// namespace.
				ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), overrides, new System.Type[0], null, sNameSpace);
			}
			else
			{
				ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			}
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter xmlWriter;
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			// An includeHeader of true keeps the XML declaration at the top of the output, and
			// false omits it.
			settings.OmitXmlDeclaration = !includeHeader;
			xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
			// are written without a prefix.
			ns.Add("", sNameSpace);
			ser.Serialize(xmlWriter, this, ns);
			// Serialization leaves the stream positioned at its end, so it must be rewound before
			// reading. Without the Seek, ReadToEnd would return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader reader = new System.IO.StreamReader(stream);
			sXML = reader.ReadToEnd();
			stream.Close();
			return sXML;
		}
		/// <summary>
		/// Initialized and Mode are among the state members that ToXml drops when includeState is
		/// false.
		/// </summary>
		private short gxTv_SdtDFElem4BC_Initialized ;
		/// <summary>
		/// These _N shorts are serialized only when includeState is true, since ToXml lists each of
		/// them for XmlIgnore otherwise.
		/// </summary>
		private short gxTv_SdtDFElem4BC_Dfelemdsc_N ;
		private short gxTv_SdtDFElem4BC_Dfelemclsname_N ;
		private short gxTv_SdtDFElem4BC_Dfdomid_N ;
		private short gxTv_SdtDFElem4BC_Dfdomdsp_N ;
		private short gxTv_SdtDFElem4BC_Dfelemdsp_N ;
		private short gxTv_SdtDFElem4BC_Dfelemlen_N ;
		private short gxTv_SdtDFElem4BC_Dfelemwth_N ;
		private short gxTv_SdtDFElem4BC_Dfelemcntdec_N ;
		private short gxTv_SdtDFElem4BC_Dfelemcntrows_N ;
		private short gxTv_SdtDFElem4BC_Dfelemcntcols_N ;
		private short gxTv_SdtDFElem4BC_Dfelemdftval_N ;
		private short gxTv_SdtDFElem4BC_Dfelemhaspmpt_N ;
		private short gxTv_SdtDFElem4BC_Dfelemdatesel_N ;
		private short gxTv_SdtDFElem4BC_Dfelemshwnbr_N ;
		private short gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N ;
		private short gxTv_SdtDFElem4BC_Dfelemloadprgname_N ;
		private short gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N ;
		private short gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N ;
		private short gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N ;
		private short gxTv_SdtDFElem4BC_Dfelemisord_N ;
		private short gxTv_SdtDFElem4BC_Dfelemusebtns_N ;
		private short gxTv_SdtDFElem4BC_Dfelemallowins_N ;
		private short gxTv_SdtDFElem4BC_Dfelemallowupd_N ;
		private short gxTv_SdtDFElem4BC_Dfelemallowdlt_N ;
		private short gxTv_SdtDFElem4BC_Dfelemregexval_N ;
		private short gxTv_SdtDFElem4BC_Dfelemfiletype_N ;
		private short gxTv_SdtDFElem4BC_Dfelemisflt_N ;
		private short gxTv_SdtDFElem4BC_Dfelemlblwth_N ;
		private short gxTv_SdtDFElem4BC_Dfelemcmpwth_N ;
		private short gxTv_SdtDFElem4BC_Dfelembtnpos_N ;
		private short gxTv_SdtDFElem4BC_Dfelemmetadata_N ;
		private short readOk;
		private short nOutParmCount;
		/// <summary>
		/// The first two are the key values that Load passes to LoadKey. DFDomId is the single
		/// foreign key that GetMetadata reports.
		/// </summary>
		private int gxTv_SdtDFElem4BC_Dfelemid ;
		private int gxTv_SdtDFElem4BC_Dfelemver ;
		private int gxTv_SdtDFElem4BC_Dfdomid ;
		private int gxTv_SdtDFElem4BC_Dfelemlen ;
		private int gxTv_SdtDFElem4BC_Dfelemwth ;
		private int gxTv_SdtDFElem4BC_Dfelemcntdec ;
		private int gxTv_SdtDFElem4BC_Dfelemcntrows ;
		private int gxTv_SdtDFElem4BC_Dfelemcntcols ;
		private int gxTv_SdtDFElem4BC_Dfelemmincntcharsugg ;
		private int gxTv_SdtDFElem4BC_Dfelemmaxsuggres ;
		private int gxTv_SdtDFElem4BC_Dfelemprtnumrowskip ;
		/// <summary>
		/// The _Z twins match their plain members by type. ToXml drops them when state is excluded,
		/// and the serialization constructor starts the string twins at the same empty value as
		/// their partners.
		/// </summary>
		private int gxTv_SdtDFElem4BC_Dfelemid_Z ;
		private int gxTv_SdtDFElem4BC_Dfelemver_Z ;
		private int gxTv_SdtDFElem4BC_Dfdomid_Z ;
		private int gxTv_SdtDFElem4BC_Dfelemlen_Z ;
		private int gxTv_SdtDFElem4BC_Dfelemwth_Z ;
		private int gxTv_SdtDFElem4BC_Dfelemcntdec_Z ;
		private int gxTv_SdtDFElem4BC_Dfelemcntrows_Z ;
		private int gxTv_SdtDFElem4BC_Dfelemcntcols_Z ;
		private int gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z ;
		private int gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z ;
		private int gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemname ;
		private string gxTv_SdtDFElem4BC_Dfelemdsc ;
		private string gxTv_SdtDFElem4BC_Dfelemclsname ;
		private string gxTv_SdtDFElem4BC_Dfdomdsp ;
		private string gxTv_SdtDFElem4BC_Dfelemtype ;
		private string gxTv_SdtDFElem4BC_Dfelemdsp ;
		private string gxTv_SdtDFElem4BC_Dfelemdftval ;
		private string gxTv_SdtDFElem4BC_Dfelemshwnbrlbl ;
		private string gxTv_SdtDFElem4BC_Dfelemregexval ;
		private string gxTv_SdtDFElem4BC_Dfelemfiletype ;
		private string gxTv_SdtDFElem4BC_Dfelemisflt ;
		private string gxTv_SdtDFElem4BC_Dfelemlblwth ;
		private string gxTv_SdtDFElem4BC_Dfelemcmpwth ;
		private string gxTv_SdtDFElem4BC_Dfelemprtname ;
		private string gxTv_SdtDFElem4BC_Dfelembtnpos ;
		/// <summary>
		/// Mode is set to an empty string by the serialization constructor and is treated as state
		/// by ToXml.
		/// </summary>
		private string gxTv_SdtDFElem4BC_Mode ;
		private string gxTv_SdtDFElem4BC_Dfelemname_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemdsc_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemclsname_Z ;
		private string gxTv_SdtDFElem4BC_Dfdomdsp_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemtype_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemdsp_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemdftval_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemregexval_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemfiletype_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemisflt_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemlblwth_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemcmpwth_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemprtname_Z ;
		private string gxTv_SdtDFElem4BC_Dfelembtnpos_Z ;
		private string sTagName;
		private bool gxTv_SdtDFElem4BC_Dfelemhaspmpt ;
		private bool gxTv_SdtDFElem4BC_Dfelemdatesel ;
		private bool gxTv_SdtDFElem4BC_Dfelemshwnbr ;
		private bool gxTv_SdtDFElem4BC_Dfelemforcesuggsel ;
		private bool gxTv_SdtDFElem4BC_Dfelemisord ;
		private bool gxTv_SdtDFElem4BC_Dfelemusebtns ;
		private bool gxTv_SdtDFElem4BC_Dfelemallowins ;
		private bool gxTv_SdtDFElem4BC_Dfelemallowupd ;
		private bool gxTv_SdtDFElem4BC_Dfelemallowdlt ;
		private bool gxTv_SdtDFElem4BC_Dfelemisvis ;
		private bool gxTv_SdtDFElem4BC_Dfelemisvisprt ;
		private bool gxTv_SdtDFElem4BC_Dfelemprtaddrows ;
		private bool gxTv_SdtDFElem4BC_Dfelemiscolap ;
		private bool gxTv_SdtDFElem4BC_Dfelemisgrp ;
		private bool gxTv_SdtDFElem4BC_Dfelemisgrid ;
		private bool gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemdatesel_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemshwnbr_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemisord_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemusebtns_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemallowins_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemallowupd_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemallowdlt_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemisvis_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemisvisprt_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemiscolap_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemisgrp_Z ;
		private bool gxTv_SdtDFElem4BC_Dfelemisgrid_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemloadprgname ;
		private string gxTv_SdtDFElem4BC_Dfelemdscprgname ;
		private string gxTv_SdtDFElem4BC_Dfelemmetadata ;
		private string gxTv_SdtDFElem4BC_Dfelemloadprgname_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemdscprgname_Z ;
		private string gxTv_SdtDFElem4BC_Dfelemmetadata_Z ;
		/// <summary>
		/// Guid members start at Guid.Empty, because the serialization constructor assigns them
		/// nothing.
		/// </summary>
		private Guid gxTv_SdtDFElem4BC_Dfelemguid ;
		private Guid gxTv_SdtDFElem4BC_Dfelemguid_Z ;
		/// <summary>
		/// Only the context constructor assigns this field, so after the parameterless constructor
		/// it stays null.
		/// </summary>
		private Assembly constructorCallingAssembly ;
	}
}
