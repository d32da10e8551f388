/*
 * Holds one DFElem record, keyed by the pair DFElemId and DFElemVer, in private fields that come
 * in sets: a current value, a _Z companion and, for many columns, an _N short. Load and
 * GetMessages both go through getTransaction(). Load hands it the two-part key, and GetMessages
 * copies its message list into a fresh collection of SdtMessages_Message objects. GetBCKey and
 * GetMetadata describe the same key, the DFDomId foreign key and the insert, update and delete
 * permissions as fixed values. ToXml serializes the object with XmlSerializer and hides Mode,
 * Initialized and the _Z and _N members unless includeState is true. JsonMap reads names from a
 * static table shared by all instances.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Reflection;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;
using System.Web.SessionState;
using System.ServiceModel;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Services;
using GeneXus.Programs;
namespace GXflow.Programs {
	[XmlRoot(ElementName="DFElem")]
	[XmlType(TypeName="DFElem" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]	public partial class SdtDFElem : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Parameterless constructor, which XmlSerializer needs in order to rebuild the object from
		/// XML. It sets the string fields, current and _Z alike, to empty strings so they are not
		/// null. It leaves sTagName null, the numeric and flag fields at 0 or false and the Guid
		/// fields at Guid.Empty. It neither sets context nor calls initialize(), so an instance
		/// made this way has no context from this constructor.
		/// </summary>
		public SdtDFElem( )
		{
			gxTv_SdtDFElem_Dfelemname = "";
			gxTv_SdtDFElem_Dfelemdsc = "";
			gxTv_SdtDFElem_Dfelemclsname = "";
			gxTv_SdtDFElem_Dfdomdsp = "";
			gxTv_SdtDFElem_Dfelemtype = "";
			gxTv_SdtDFElem_Dfelemdsp = "";
			gxTv_SdtDFElem_Dfelemdftval = "";
			gxTv_SdtDFElem_Dfelemshwnbrlbl = "";
			gxTv_SdtDFElem_Dfelembtnpos = "";
			gxTv_SdtDFElem_Dfelemloadprgname = "";
			gxTv_SdtDFElem_Dfelemdscprgname = "";
			gxTv_SdtDFElem_Dfelemregexval = "";
			gxTv_SdtDFElem_Dfelemfiletype = "";
			gxTv_SdtDFElem_Dfelemisflt = "";
			gxTv_SdtDFElem_Dfelemcmpwth = "";
			gxTv_SdtDFElem_Dfelemlblwth = "";
			gxTv_SdtDFElem_Dfelemprtname = "";
			gxTv_SdtDFElem_Dfelemmetadata = "";
			// Mode starts empty, and ToXml writes it only when includeState is true.
			gxTv_SdtDFElem_Mode = "";
			// The _Z companions start with the same empty strings as their current fields, so a
			// freshly built object serializes with matching current and _Z text.
			gxTv_SdtDFElem_Dfelemname_Z = "";
			gxTv_SdtDFElem_Dfelemdsc_Z = "";
			gxTv_SdtDFElem_Dfelemclsname_Z = "";
			gxTv_SdtDFElem_Dfdomdsp_Z = "";
			gxTv_SdtDFElem_Dfelemtype_Z = "";
			gxTv_SdtDFElem_Dfelemdsp_Z = "";
			gxTv_SdtDFElem_Dfelemdftval_Z = "";
			gxTv_SdtDFElem_Dfelemshwnbrlbl_Z = "";
			gxTv_SdtDFElem_Dfelembtnpos_Z = "";
			gxTv_SdtDFElem_Dfelemloadprgname_Z = "";
			gxTv_SdtDFElem_Dfelemdscprgname_Z = "";
			gxTv_SdtDFElem_Dfelemregexval_Z = "";
			gxTv_SdtDFElem_Dfelemfiletype_Z = "";
			gxTv_SdtDFElem_Dfelemisflt_Z = "";
			gxTv_SdtDFElem_Dfelemcmpwth_Z = "";
			gxTv_SdtDFElem_Dfelemlblwth_Z = "";
			gxTv_SdtDFElem_Dfelemprtname_Z = "";
			gxTv_SdtDFElem_Dfelemmetadata_Z = "";
		}

		/// <summary>
		/// Constructor for use with a running context. It stores context first, then records the
		/// calling assembly, and only then calls initialize(), so initialize() runs with both
		/// fields already set.
		/// </summary>
		public SdtDFElem( IGxContext context )
		{
			this.context = context;
			// Assembly.GetCallingAssembly() returns the assembly whose method invoked this
			// constructor. The result is kept in constructorCallingAssembly, which the
			// parameterless constructor never sets.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Looks a name up in the static mapper table, which is created on the first call and
		/// shared by every instance. Hashtable's indexer returns null for a key it does not hold,
		/// and casting that null to string gives null, so an unknown name yields null rather than
		/// an exception.
		/// </summary>
		public override  string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Asks the transaction to read the record identified by the two key parts. Nothing is
		/// returned: the method passes the key and exits.
		/// </summary>
		public  void Load( int AV32DFElemId ,
                          int AV56DFElemVer )
		{
			IGxSilentTrn obj ;
			obj = getTransaction();
			// The key array order, DFElemId then DFElemVer, matches the order GetBCKey declares.
			// Swapping the two arguments would look up a different record, for example (3, 1)
			// instead of (1, 3).
			obj.LoadKey(new Object[] {(int)AV32DFElemId,(int)AV56DFElemVer});
			return  ;
		}

		public override Object[][] GetBCKey( )
		{
			// Describes the composite key as name and type pairs, in the same order Load sends the
			// values. Both parts are int.
			return (Object[][])(new Object[][]{new Object[]{"DFElemId",typeof(int)}, new Object[]{"DFElemVer",typeof(int)}});
		}

		public override IGxCollection GetMessages( )
		{
			// Messages are read starting at position 1, and the loop runs while item <= ItemCount.
			// With three messages it reads positions 1, 2 and 3; with none it skips the loop and
			// returns an empty collection.
			short item = 1;
			// A new collection is built on each call, so each caller gets its own list rather than
			// one kept on the object.
			IGxCollection GXt_objcol_SdtMessages_Message1 = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message Message ;
			IGxSilentTrn obj;
			obj = getTransaction();
			// The message list is read here, and the loop copies each entry into a new
			// SdtMessages_Message. Messages the transaction records after this call therefore do
			// not appear in the returned collection.
			msglist msglist = obj.GetMessages();
			while ( item <= msglist.ItemCount )
			{
				Message = new SdtMessages_Message(context);
				// The message's value becomes Id, its text becomes Description and its type
				// becomes Type, all read at the same position item.
				Message.gxTpr_Id = msglist.getItemValue(item);
				Message.gxTpr_Description = msglist.getItemText(item);
				Message.gxTpr_Type = msglist.getItemType(item);
				GXt_objcol_SdtMessages_Message1.Add(Message, 0);
				// item is a short, so the sum is cast back to short before it is stored.
				item = (short)(item+1);
			}
			return GXt_objcol_SdtMessages_Message1 ;
		}

		public override PrireNor GetMetadata( )
		{
			// A new PrireNor is filled with fixed strings on every call, and nothing here depends
			// on the loaded record.
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "DFElem");
			metadata.Set("BT", "DFElem");
			// PK and PKAssigned are JSON array literals naming both key columns in the order
			// GetBCKey and Load use. A change to the key has to be made in all four places.
			metadata.Set("PK", "[ \"DFElemId\",\"DFElemVer\" ]");
			metadata.Set("PKAssigned", "[ \"DFElemId\",\"DFElemVer\" ]");
			// FKList holds one entry whose FK is DFDomId, the column behind
			// gxTv_SdtDFElem_Dfdomid, with an empty FKMap.
			metadata.Set("FKList", "[ { \"FK\":[ \"DFDomId\" ],\"FKMap\":[  ] } ]");
			// The three permissions are stored as the text True, not as bool values.
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml( bool includeHeader ,
                                     bool includeState ,
                                     string name ,
                                     string sNameSpace )
		{
			string oXmlString ;
			XmlSerializer serializer ;
			// Without state, an XmlAttributeOverrides set marks Mode, Initialized and the listed
			// _Z and _N properties as XmlIgnore, so the output carries only the current values.
			// Each override is matched to a property by its name string, so a renamed property
			// would no longer be hidden and would appear in the output.
			if ( ! includeState )
			{
				// Each hidden property gets its own XmlAttributes object, with XmlIgnore set to
				// true, before it is added under this object's runtime type.
				XmlAttributeOverrides xmlAttrOverrides = new XmlAttributeOverrides();
				XmlAttributes xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Mode", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Initialized", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemid_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemver_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemguid_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemname_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemdsc_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemclsname_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfdomid_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfdomdsp_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemtype_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemdsp_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemlen_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemwth_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemcntdec_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemcntrows_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemcntcols_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemdftval_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemhaspmpt_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemdatesel_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemshwnbr_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemshwnbrlbl_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelembtnpos_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemloadprgname_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemdscprgname_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemmincntcharsugg_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemforcesuggsel_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemmaxsuggres_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemisord_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemusebtns_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemallowins_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemallowupd_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemallowdlt_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemregexval_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemfiletype_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemisflt_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemcmpwth_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemlblwth_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemisvis_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemisvisprt_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemprtname_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemprtaddrows_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemprtnumrowskip_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemiscolap_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemmetadata_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemisgrp_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemisgrid_Z", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemdsc_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemclsname_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfdomid_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfdomdsp_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemdsp_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemlen_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemwth_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemcntdec_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemcntrows_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemcntcols_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemdftval_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemhaspmpt_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemdatesel_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemshwnbr_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemshwnbrlbl_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelembtnpos_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemloadprgname_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemmincntcharsugg_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemforcesuggsel_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemmaxsuggres_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemisord_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemusebtns_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemallowins_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemallowupd_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemallowdlt_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemregexval_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemfiletype_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemisflt_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemcmpwth_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemlblwth_N", xmlAttrAttributes);
				xmlAttrAttributes = new XmlAttributes();
				xmlAttrAttributes.XmlIgnore = true;
				xmlAttrOverrides.Add(this.GetType(), "gxTpr_Dfelemmetadata_N", xmlAttrAttributes);
				// The serializer is built from the overrides, with no extra types, no root
				// override and sNameSpace as the default namespace.
				serializer = new XmlSerializer(this.GetType(), xmlAttrOverrides, new Type[] {}, null, sNameSpace);
			}
			else
			{
				// With state, the serializer gets no overrides, so none of the members listed in
				// the branch above is hidden.
				serializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings;
			settings = new XmlWriterSettings();
			// When includeHeader is true, the XML declaration is written at the start of the
			// output; when it is false, the declaration is left out.
			settings.OmitXmlDeclaration = ! includeHeader ;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns;
			// Mapping the empty prefix to sNameSpace writes the elements in that default namespace
			// without a prefix. Passing a non-empty namespace set also stops XmlSerializer from
			// adding its own xsi and xsd declarations.
			ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			serializer.Serialize(writer, this, ns);
			// The stream is rewound to position 0 so that ReadToEnd starts at the first byte of
			// the output instead of at the end where writing stopped.
			stream.Seek(0, SeekOrigin.Begin);
			// StreamReader decodes as UTF-8 by default, which is the same encoding
			// XmlWriterSettings uses by default.
			StreamReader streamReader = new StreamReader(stream);
			oXmlString = streamReader.ReadToEnd();
			// Closing the memory stream releases it once its text has been copied into oXmlString.
			stream.Close();
			return oXmlString ;
		}
		/// <summary>
		/// Initialized and Mode carry state, and ToXml hides both when includeState is false.
		/// </summary>
		private short gxTv_SdtDFElem_Initialized;
		/// <summary>
		/// There is one _N short for each column listed below, and ToXml hides each of them when
		/// includeState is false. Other columns, such as Dfelemname, Dfelemisvis and the two key
		/// parts, have no _N field.
		/// </summary>
		private short gxTv_SdtDFElem_Dfelemdsc_N;
		private short gxTv_SdtDFElem_Dfelemclsname_N;
		private short gxTv_SdtDFElem_Dfdomid_N;
		private short gxTv_SdtDFElem_Dfdomdsp_N;
		private short gxTv_SdtDFElem_Dfelemdsp_N;
		private short gxTv_SdtDFElem_Dfelemlen_N;
		private short gxTv_SdtDFElem_Dfelemwth_N;
		private short gxTv_SdtDFElem_Dfelemcntdec_N;
		private short gxTv_SdtDFElem_Dfelemcntrows_N;
		private short gxTv_SdtDFElem_Dfelemcntcols_N;
		private short gxTv_SdtDFElem_Dfelemdftval_N;
		private short gxTv_SdtDFElem_Dfelemhaspmpt_N;
		private short gxTv_SdtDFElem_Dfelemdatesel_N;
		private short gxTv_SdtDFElem_Dfelemshwnbr_N;
		private short gxTv_SdtDFElem_Dfelemshwnbrlbl_N;
		private short gxTv_SdtDFElem_Dfelembtnpos_N;
		private short gxTv_SdtDFElem_Dfelemloadprgname_N;
		private short gxTv_SdtDFElem_Dfelemmincntcharsugg_N;
		private short gxTv_SdtDFElem_Dfelemforcesuggsel_N;
		private short gxTv_SdtDFElem_Dfelemmaxsuggres_N;
		private short gxTv_SdtDFElem_Dfelemisord_N;
		private short gxTv_SdtDFElem_Dfelemusebtns_N;
		private short gxTv_SdtDFElem_Dfelemallowins_N;
		private short gxTv_SdtDFElem_Dfelemallowupd_N;
		private short gxTv_SdtDFElem_Dfelemallowdlt_N;
		private short gxTv_SdtDFElem_Dfelemregexval_N;
		private short gxTv_SdtDFElem_Dfelemfiletype_N;
		private short gxTv_SdtDFElem_Dfelemisflt_N;
		private short gxTv_SdtDFElem_Dfelemcmpwth_N;
		private short gxTv_SdtDFElem_Dfelemlblwth_N;
		private short gxTv_SdtDFElem_Dfelemmetadata_N;
		private short readOk;
		private short nOutParmCount;
		/// <summary>
		/// These two ints form the key that GetBCKey and GetMetadata describe, in that same order.
		/// </summary>
		private int gxTv_SdtDFElem_Dfelemid;
		private int gxTv_SdtDFElem_Dfelemver;
		/// <summary>
		/// This is the DFDomId column that GetMetadata lists as the foreign key in FKList.
		/// </summary>
		private int gxTv_SdtDFElem_Dfdomid;
		private int gxTv_SdtDFElem_Dfelemlen;
		private int gxTv_SdtDFElem_Dfelemwth;
		private int gxTv_SdtDFElem_Dfelemcntdec;
		private int gxTv_SdtDFElem_Dfelemcntrows;
		private int gxTv_SdtDFElem_Dfelemcntcols;
		private int gxTv_SdtDFElem_Dfelemmincntcharsugg;
		private int gxTv_SdtDFElem_Dfelemmaxsuggres;
		private int gxTv_SdtDFElem_Dfelemprtnumrowskip;
		/// <summary>
		/// The _Z ints match the current ints one for one and are hidden from ToXml without state.
		/// Like every int field here, they start at 0.
		/// </summary>
		private int gxTv_SdtDFElem_Dfelemid_Z;
		private int gxTv_SdtDFElem_Dfelemver_Z;
		private int gxTv_SdtDFElem_Dfdomid_Z;
		private int gxTv_SdtDFElem_Dfelemlen_Z;
		private int gxTv_SdtDFElem_Dfelemwth_Z;
		private int gxTv_SdtDFElem_Dfelemcntdec_Z;
		private int gxTv_SdtDFElem_Dfelemcntrows_Z;
		private int gxTv_SdtDFElem_Dfelemcntcols_Z;
		private int gxTv_SdtDFElem_Dfelemmincntcharsugg_Z;
		private int gxTv_SdtDFElem_Dfelemmaxsuggres_Z;
		private int gxTv_SdtDFElem_Dfelemprtnumrowskip_Z;
		private string gxTv_SdtDFElem_Dfelemname;
		private string gxTv_SdtDFElem_Dfelemdsc;
		private string gxTv_SdtDFElem_Dfelemclsname;
		private string gxTv_SdtDFElem_Dfdomdsp;
		private string gxTv_SdtDFElem_Dfelemtype;
		private string gxTv_SdtDFElem_Dfelemdsp;
		private string gxTv_SdtDFElem_Dfelemdftval;
		private string gxTv_SdtDFElem_Dfelemshwnbrlbl;
		private string gxTv_SdtDFElem_Dfelembtnpos;
		private string gxTv_SdtDFElem_Dfelemregexval;
		private string gxTv_SdtDFElem_Dfelemfiletype;
		private string gxTv_SdtDFElem_Dfelemisflt;
		private string gxTv_SdtDFElem_Dfelemcmpwth;
		private string gxTv_SdtDFElem_Dfelemlblwth;
		private string gxTv_SdtDFElem_Dfelemprtname;
		private string gxTv_SdtDFElem_Mode;
		private string gxTv_SdtDFElem_Dfelemname_Z;
		private string gxTv_SdtDFElem_Dfelemdsc_Z;
		private string gxTv_SdtDFElem_Dfelemclsname_Z;
		private string gxTv_SdtDFElem_Dfdomdsp_Z;
		private string gxTv_SdtDFElem_Dfelemtype_Z;
		private string gxTv_SdtDFElem_Dfelemdsp_Z;
		private string gxTv_SdtDFElem_Dfelemdftval_Z;
		private string gxTv_SdtDFElem_Dfelemshwnbrlbl_Z;
		private string gxTv_SdtDFElem_Dfelembtnpos_Z;
		private string gxTv_SdtDFElem_Dfelemregexval_Z;
		private string gxTv_SdtDFElem_Dfelemfiletype_Z;
		private string gxTv_SdtDFElem_Dfelemisflt_Z;
		private string gxTv_SdtDFElem_Dfelemcmpwth_Z;
		private string gxTv_SdtDFElem_Dfelemlblwth_Z;
		private string gxTv_SdtDFElem_Dfelemprtname_Z;
		/// <summary>
		/// sTagName is the one string field that the parameterless constructor leaves null.
		/// </summary>
		private string sTagName;
		/// <summary>
		/// The flag columns are plain bools, so each starts false until it is assigned.
		/// </summary>
		private bool gxTv_SdtDFElem_Dfelemhaspmpt;
		private bool gxTv_SdtDFElem_Dfelemdatesel;
		private bool gxTv_SdtDFElem_Dfelemshwnbr;
		private bool gxTv_SdtDFElem_Dfelemforcesuggsel;
		private bool gxTv_SdtDFElem_Dfelemisord;
		private bool gxTv_SdtDFElem_Dfelemusebtns;
		private bool gxTv_SdtDFElem_Dfelemallowins;
		private bool gxTv_SdtDFElem_Dfelemallowupd;
		private bool gxTv_SdtDFElem_Dfelemallowdlt;
		private bool gxTv_SdtDFElem_Dfelemisvis;
		private bool gxTv_SdtDFElem_Dfelemisvisprt;
		private bool gxTv_SdtDFElem_Dfelemprtaddrows;
		private bool gxTv_SdtDFElem_Dfelemiscolap;
		private bool gxTv_SdtDFElem_Dfelemisgrp;
		private bool gxTv_SdtDFElem_Dfelemisgrid;
		/// <summary>
		/// The _Z flags are hidden by ToXml when includeState is false, the same as the other _Z
		/// members.
		/// </summary>
		private bool gxTv_SdtDFElem_Dfelemhaspmpt_Z;
		private bool gxTv_SdtDFElem_Dfelemdatesel_Z;
		private bool gxTv_SdtDFElem_Dfelemshwnbr_Z;
		private bool gxTv_SdtDFElem_Dfelemforcesuggsel_Z;
		private bool gxTv_SdtDFElem_Dfelemisord_Z;
		private bool gxTv_SdtDFElem_Dfelemusebtns_Z;
		private bool gxTv_SdtDFElem_Dfelemallowins_Z;
		private bool gxTv_SdtDFElem_Dfelemallowupd_Z;
		private bool gxTv_SdtDFElem_Dfelemallowdlt_Z;
		private bool gxTv_SdtDFElem_Dfelemisvis_Z;
		private bool gxTv_SdtDFElem_Dfelemisvisprt_Z;
		private bool gxTv_SdtDFElem_Dfelemprtaddrows_Z;
		private bool gxTv_SdtDFElem_Dfelemiscolap_Z;
		private bool gxTv_SdtDFElem_Dfelemisgrp_Z;
		private bool gxTv_SdtDFElem_Dfelemisgrid_Z;
		/// <summary>
		/// Dfelemloadprgname, Dfelemdscprgname and Dfelemmetadata, with their _Z copies, start as
		/// empty strings like the other strings. Of the three, only Dfelemdscprgname has no _N
		/// flag.
		/// </summary>
		private string gxTv_SdtDFElem_Dfelemloadprgname;
		private string gxTv_SdtDFElem_Dfelemdscprgname;
		private string gxTv_SdtDFElem_Dfelemmetadata;
		private string gxTv_SdtDFElem_Dfelemloadprgname_Z;
		private string gxTv_SdtDFElem_Dfelemdscprgname_Z;
		private string gxTv_SdtDFElem_Dfelemmetadata_Z;
		/// <summary>
		/// The Guid column starts as Guid.Empty. It has a _Z copy that ToXml hides without state,
		/// and it has no _N flag.
		/// </summary>
		private Guid gxTv_SdtDFElem_Dfelemguid;
		private Guid gxTv_SdtDFElem_Dfelemguid_Z;
		/// <summary>
		/// Set only by the context constructor, so it stays null for an instance made with the
		/// parameterless constructor.
		/// </summary>
		private Assembly constructorCallingAssembly;
		/// <summary>
		/// Static, so one table serves every instance; JsonMap creates it on first use.
		/// </summary>
		private static Hashtable mapper;
	}

}
