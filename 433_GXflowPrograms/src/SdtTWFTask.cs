/*
 * Defines part of SdtTWFTask, a silent-transaction business component keyed by WFPrcId (int) and
 * WFTaskCod (short). The parameterless constructor blanks every string property and its _Z
 * counterpart, while the context constructor stores an IGxContext and runs initialize(). Load and
 * GetMessages both work through the transaction object returned by getTransaction(). Load passes
 * the two key values in the same order that GetBCKey and the PK metadata declare, so all three
 * must change together. Four grid collections, one per level named in the metadata, start as null.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Xml;
using GeneXus.Search;
namespace GXflow.Programs
{
	public partial class SdtTWFTask : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used for serialization: it sets each string field to "" so that none is null when the
		/// object is built without a context.
		/// </summary>
		public SdtTWFTask(  )
		{
			/* Constructor for serialization */
			gxTv_SdtTWFTask_Wfprcname = "";

			gxTv_SdtTWFTask_Wftaskname = "";

			gxTv_SdtTWFTask_Wftaskdsc = "";

			gxTv_SdtTWFTask_Wftasktype = "";

			gxTv_SdtTWFTask_Wftaskapp = "";

			gxTv_SdtTWFTask_Wftaskundo = "";

			gxTv_SdtTWFTask_Wftaskcomtrn = "";

			gxTv_SdtTWFTask_Wftaskskip = "";

			gxTv_SdtTWFTask_Wftaskprehtmlapp = "";

			gxTv_SdtTWFTask_Wftaskpreapp = "";

			gxTv_SdtTWFTask_Wftaskcnshtmlapp = "";

			gxTv_SdtTWFTask_Wftaskcnsapp = "";

			gxTv_SdtTWFTask_Wftaskcns = "";

			gxTv_SdtTWFTask_Wftaskmsvapp = "";

			gxTv_SdtTWFTask_Wftaskhtmlapp = "";

			gxTv_SdtTWFTask_Wftaskcomm = "";

			gxTv_SdtTWFTask_Wftaskcls = "";

			gxTv_SdtTWFTask_Wftaskobj = "";

			gxTv_SdtTWFTask_Wftaskemail = "";

			gxTv_SdtTWFTask_Wftaskexeauto = "";

			gxTv_SdtTWFTask_Wftasknxtauto = "";

			gxTv_SdtTWFTask_Wftaskdesnxt = "";

			gxTv_SdtTWFTask_Wftaskdead = "";

			gxTv_SdtTWFTask_Wftasksbmcal = "";

			gxTv_SdtTWFTask_Wftasktimunt = "";

			gxTv_SdtTWFTask_Wftaskdlndata = "";

			gxTv_SdtTWFTask_Wftaskdlniddata = "";

			gxTv_SdtTWFTask_Wftaskconaftdln = "";

			gxTv_SdtTWFTask_Wftaskautrsgn = "";

			gxTv_SdtTWFTask_Wftasksndeml = "";

			gxTv_SdtTWFTask_Wftaskrolup = "";

			gxTv_SdtTWFTask_Wftaskloc = "";

			gxTv_SdtTWFTask_Wftaskprcnested = "";

			gxTv_SdtTWFTask_Wftaskaapo = "";

			gxTv_SdtTWFTask_Wftaskaapusr = "";

			gxTv_SdtTWFTask_Wftaskaap = "";

			gxTv_SdtTWFTask_Wftaskaaulw = "";

			gxTv_SdtTWFTask_Wftaskaaa = "";

			gxTv_SdtTWFTask_Wftaskaaattid = "";

			gxTv_SdtTWFTask_Wftasklevasd = "";

			gxTv_SdtTWFTask_Wftaskpcapp = "";

			gxTv_SdtTWFTask_Wftaskpcmsg = "";

			gxTv_SdtTWFTask_Wftaskmasop = "";

			gxTv_SdtTWFTask_Wftaskaloclb = "";

			gxTv_SdtTWFTask_Wftaskaaone = "";

			gxTv_SdtTWFTask_Wftaskwait = "";

			gxTv_SdtTWFTask_Wftaskvisible = "";

			gxTv_SdtTWFTask_Wftaskvistype = "";

			gxTv_SdtTWFTask_Wftaskalodlg = "";

			gxTv_SdtTWFTask_Wftaskdlgprst = "";

			gxTv_SdtTWFTask_Wftaskdlgtype = "";

			gxTv_SdtTWFTask_Wftaskadhoc = "";

			gxTv_SdtTWFTask_Wftaskahsel = "";

			gxTv_SdtTWFTask_Wftaskahapp = "";

			gxTv_SdtTWFTask_Wftaskahhtmlapp = "";

			gxTv_SdtTWFTask_Wftaskassapp = "";

			gxTv_SdtTWFTask_Wftaskasshtmlapp = "";

			gxTv_SdtTWFTask_Wftaskmulchoice = "";

			gxTv_SdtTWFTask_Wftaskclbtype = "";

			gxTv_SdtTWFTask_Wftaskclbprst = "";

			gxTv_SdtTWFTask_Wftaskclbapp = "";

			gxTv_SdtTWFTask_Wftaskclbhtmlapp = "";

			gxTv_SdtTWFTask_Wftaskdlgapp = "";

			gxTv_SdtTWFTask_Wftaskdlghtmlapp = "";

			gxTv_SdtTWFTask_Wftaskcntdata = "";

			gxTv_SdtTWFTask_Wftaskbchasync = "";

			gxTv_SdtTWFTask_Wftaskcmpasync = "";

			gxTv_SdtTWFTask_Wftaskcmpapp = "";

			gxTv_SdtTWFTask_Wftaskuid = "";

			gxTv_SdtTWFTask_Wftaskevntype = "";

			gxTv_SdtTWFTask_Wftaskloptype = "";

			gxTv_SdtTWFTask_Wftasklooptesttime = "";

			gxTv_SdtTWFTask_Wftasklopapp = "";

			gxTv_SdtTWFTask_Wftaskevnerror = "";
			gxTv_SdtTWFTask_Wftaskgattype = "";

			gxTv_SdtTWFTask_Wftaskgatexctype = "";

			gxTv_SdtTWFTask_Wftaskmiord = "";

			gxTv_SdtTWFTask_Wftaskmiflowcond = "";

			gxTv_SdtTWFTask_Wftaskmicpxflowcnd = "";

			gxTv_SdtTWFTask_Wftaskcpxinccond = "";

			gxTv_SdtTWFTask_Wftaskcpxoutcond = "";
			gxTv_SdtTWFTask_Wftaskahord = "";

			gxTv_SdtTWFTask_Wftaskevntimtype = "";
			// Mode and the _Z fields below are blanked as well, so every string field listed here
			// starts as "" rather than null.
			gxTv_SdtTWFTask_Mode = "";
			gxTv_SdtTWFTask_Wfprcname_Z = "";
			gxTv_SdtTWFTask_Wftaskname_Z = "";
			gxTv_SdtTWFTask_Wftaskdsc_Z = "";
			gxTv_SdtTWFTask_Wftasktype_Z = "";
			gxTv_SdtTWFTask_Wftaskapp_Z = "";
			gxTv_SdtTWFTask_Wftaskundo_Z = "";
			gxTv_SdtTWFTask_Wftaskcomtrn_Z = "";
			gxTv_SdtTWFTask_Wftaskskip_Z = "";
			gxTv_SdtTWFTask_Wftaskprehtmlapp_Z = "";
			gxTv_SdtTWFTask_Wftaskpreapp_Z = "";
			gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z = "";
			gxTv_SdtTWFTask_Wftaskcnsapp_Z = "";
			gxTv_SdtTWFTask_Wftaskcns_Z = "";
			gxTv_SdtTWFTask_Wftaskmsvapp_Z = "";
			gxTv_SdtTWFTask_Wftaskhtmlapp_Z = "";
			gxTv_SdtTWFTask_Wftaskcomm_Z = "";
			gxTv_SdtTWFTask_Wftaskcls_Z = "";
			gxTv_SdtTWFTask_Wftaskobj_Z = "";
			gxTv_SdtTWFTask_Wftaskemail_Z = "";
			gxTv_SdtTWFTask_Wftaskexeauto_Z = "";
			gxTv_SdtTWFTask_Wftasknxtauto_Z = "";
			gxTv_SdtTWFTask_Wftaskdesnxt_Z = "";
			gxTv_SdtTWFTask_Wftaskdead_Z = "";
			gxTv_SdtTWFTask_Wftasksbmcal_Z = "";
			gxTv_SdtTWFTask_Wftasktimunt_Z = "";
			gxTv_SdtTWFTask_Wftaskdlndata_Z = "";
			gxTv_SdtTWFTask_Wftaskdlniddata_Z = "";
			gxTv_SdtTWFTask_Wftaskconaftdln_Z = "";
			gxTv_SdtTWFTask_Wftaskautrsgn_Z = "";
			gxTv_SdtTWFTask_Wftasksndeml_Z = "";
			gxTv_SdtTWFTask_Wftaskrolup_Z = "";
			gxTv_SdtTWFTask_Wftaskloc_Z = "";
			gxTv_SdtTWFTask_Wftaskprcnested_Z = "";
			gxTv_SdtTWFTask_Wftaskaapo_Z = "";
			gxTv_SdtTWFTask_Wftaskaapusr_Z = "";
			gxTv_SdtTWFTask_Wftaskaap_Z = "";
			gxTv_SdtTWFTask_Wftaskaaulw_Z = "";
			gxTv_SdtTWFTask_Wftaskaaa_Z = "";
			gxTv_SdtTWFTask_Wftaskaaattid_Z = "";
			gxTv_SdtTWFTask_Wftasklevasd_Z = "";
			gxTv_SdtTWFTask_Wftaskpcapp_Z = "";
			gxTv_SdtTWFTask_Wftaskpcmsg_Z = "";
			gxTv_SdtTWFTask_Wftaskmasop_Z = "";
			gxTv_SdtTWFTask_Wftaskaloclb_Z = "";
			gxTv_SdtTWFTask_Wftaskaaone_Z = "";
			gxTv_SdtTWFTask_Wftaskwait_Z = "";
			gxTv_SdtTWFTask_Wftaskvisible_Z = "";
			gxTv_SdtTWFTask_Wftaskvistype_Z = "";
			gxTv_SdtTWFTask_Wftaskalodlg_Z = "";
			gxTv_SdtTWFTask_Wftaskdlgprst_Z = "";
			gxTv_SdtTWFTask_Wftaskdlgtype_Z = "";
			gxTv_SdtTWFTask_Wftaskadhoc_Z = "";
			gxTv_SdtTWFTask_Wftaskahsel_Z = "";
			gxTv_SdtTWFTask_Wftaskahapp_Z = "";
			gxTv_SdtTWFTask_Wftaskahhtmlapp_Z = "";
			gxTv_SdtTWFTask_Wftaskassapp_Z = "";
			gxTv_SdtTWFTask_Wftaskasshtmlapp_Z = "";
			gxTv_SdtTWFTask_Wftaskmulchoice_Z = "";
			gxTv_SdtTWFTask_Wftaskclbtype_Z = "";
			gxTv_SdtTWFTask_Wftaskclbprst_Z = "";
			gxTv_SdtTWFTask_Wftaskclbapp_Z = "";
			gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z = "";
			gxTv_SdtTWFTask_Wftaskdlgapp_Z = "";
			gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z = "";
			gxTv_SdtTWFTask_Wftaskcntdata_Z = "";
			gxTv_SdtTWFTask_Wftaskbchasync_Z = "";
			gxTv_SdtTWFTask_Wftaskcmpasync_Z = "";
			gxTv_SdtTWFTask_Wftaskcmpapp_Z = "";
			gxTv_SdtTWFTask_Wftaskuid_Z = "";
			gxTv_SdtTWFTask_Wftaskevntype_Z = "";
			gxTv_SdtTWFTask_Wftaskloptype_Z = "";
			gxTv_SdtTWFTask_Wftasklooptesttime_Z = "";
			gxTv_SdtTWFTask_Wftasklopapp_Z = "";
			gxTv_SdtTWFTask_Wftaskevnerror_Z = "";
			gxTv_SdtTWFTask_Wftaskgattype_Z = "";
			gxTv_SdtTWFTask_Wftaskgatexctype_Z = "";
			gxTv_SdtTWFTask_Wftaskmiord_Z = "";
			gxTv_SdtTWFTask_Wftaskmiflowcond_Z = "";
			gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z = "";
			gxTv_SdtTWFTask_Wftaskcpxinccond_Z = "";
			gxTv_SdtTWFTask_Wftaskcpxoutcond_Z = "";
			gxTv_SdtTWFTask_Wftaskahord_Z = "";
			gxTv_SdtTWFTask_Wftaskevntimtype_Z = "";
		}

		/// <summary>
		/// The context is stored before initialize() runs, so it is already set when initialize()
		/// is called.
		/// </summary>
		public SdtTWFTask(IGxContext context)
		{
			this.context = context;	
			// GetCallingAssembly returns the assembly of the method that invoked this constructor,
			// not the assembly that defines this class.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// The Hashtable is created on first use. As shown, it starts empty, so the indexer returns
		/// null for any key that has not been added to mapper.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		/// <summary>
		/// Key values are boxed in the order WFPrcId, then WFTaskCod, matching GetBCKey. Swapping
		/// them would load by the wrong key or fail the cast at the other end.
		/// </summary>
		public void Load(int AV243WFPrcId ,
						 short AV241WFTaskCod )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			// The explicit casts keep the boxed types as int and short, which are the types that
			// GetBCKey declares for the two keys.
			obj.LoadKey(new Object[] {(int)AV243WFPrcId,(short)AV241WFTaskCod});
			return  ;
		}

		/// <summary>
		/// Each inner array pairs a key column name with its CLR type. The order is the same as
		/// Load's arguments and the PK entry in GetMetadata.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"WFPrcId", typeof(int)}, new Object[]{"WFTaskCod", typeof(short)}});
		}

		/// <summary>
		/// Builds a fresh collection on each call, so changes made to the returned list do not
		/// affect the transaction's own messages.
		/// </summary>
		public override IGxCollection GetMessages( )
		{
			short item;
			IGxCollection msgs;
			SdtMessages_Message m1;
			msgs = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			// The message list is read with 1-based indexes. Starting at 1 and looping while item
			// <= ItemCount visits every entry; for example, ItemCount 3 reads items 1, 2 and 3. An
			// ItemCount of 0 returns an empty collection.
			item = (short)(1);
			IGxSilentTrn trn = getTransaction() ;
			msglist msgList = trn.GetMessages();
			while ( item <= msgList.ItemCount )
			{
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = msgList.getItemValue(item);
				m1.gxTpr_Description = msgList.getItemText(item);
				m1.gxTpr_Type = msgList.getItemType(item);
				// The second argument 0 is passed unchanged on each Add; the copied items keep the
				// same order as in the transaction's list.
				msgs.Add(m1, 0);
				item = (short)(item+1);
			}
			return msgs ;
		}

		/// <summary>
		/// Metadata values are JSON text stored as strings. The PK array lists the same two keys,
		/// in the same order, as GetBCKey.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFTask");
			metadata.Set("BT", "WFTask");
			metadata.Set("PK", "[ \"WFPrcId\",\"WFTaskCod\" ]");
			// The four level names correspond to the four item types on the collection fields
			// declared at the end of this class.
			metadata.Set("Levels", "[ \"Level1Item\",\"Level2Item\",\"Level3Item\",\"Level4Item\" ]");
			// WFPrcId is declared as the only foreign key, with an empty FKMap.
			metadata.Set("FKList", "[ { \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Each level collection starts as null; the ObjectCollection attribute records the item
		/// type that the collection holds.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtTWFTask_Level1Item ))]
		private GxSilentTrnGridCollection gxTv_SdtTWFTask_Level1 = null;

		[ObjectCollection(ItemType=typeof( SdtTWFTask_Level2Item ))]
		private GxSilentTrnGridCollection gxTv_SdtTWFTask_Level2 = null;

		[ObjectCollection(ItemType=typeof( SdtTWFTask_Level3Item ))]
		private GxSilentTrnGridCollection gxTv_SdtTWFTask_Level3 = null;

		[ObjectCollection(ItemType=typeof( SdtTWFTask_Level4Item ))]
		private GxSilentTrnGridCollection gxTv_SdtTWFTask_Level4 = null;

	}

}
