/*
 * Holds one mapping row identified by seven key values (two process/task number pairs, a WFNSPty
 * string and two attribute ids) plus a WFAttInOut string, and hands persistence to a transaction
 * object that initialize locates by class name at run time. Load and GetMessages reach that
 * transaction through getTransaction, so they depend on the context constructor having run
 * initialize first. Each of the seven key setters, on a real change, sets Mode to "INS" and resets
 * every "_Z" companion value. Mode, Initialized and the "_Z" values form a state block that
 * ToJSON, ToXml and writexml emit only when asked. A second class wraps an instance for
 * data-contract REST exchange, carrying the numeric keys as strings.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Metadata;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	/// <summary>
	/// The root and type name TWFAttMap in namespace GXflow are what the XmlSerializer in ToXml and
	/// FromXml reads and writes. FromXml deserializes with the same GXflow namespace.
	/// </summary>
	[XmlRoot(ElementName="TWFAttMap")]
	[XmlType(TypeName="TWFAttMap" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTWFAttMap : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Shared by every instance and created lazily by JsonMap. Nothing in this class stores
		/// entries in it, so each lookup yields null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Fills every string field, including Mode and the "_Z" values, with an empty string.
		/// Numbers stay 0. No context is set and initialize is not called, so no transaction is
		/// attached. FromXml and checkSdt build their instances this way.
		/// </summary>
		public SdtTWFAttMap( )
		{
			/* Constructor for serialization */
			gxTv_SdtTWFAttMap_Wfnspty = "";

			gxTv_SdtTWFAttMap_Wfnetattid = "";

			gxTv_SdtTWFAttMap_Wfnsattid = "";

			gxTv_SdtTWFAttMap_Wfattinout = "";

			gxTv_SdtTWFAttMap_Mode = "";

			gxTv_SdtTWFAttMap_Wfnspty_Z = "";

			gxTv_SdtTWFAttMap_Wfnetattid_Z = "";

			gxTv_SdtTWFAttMap_Wfnsattid_Z = "";

			gxTv_SdtTWFAttMap_Wfattinout_Z = "";

		}

		public SdtTWFAttMap(IGxContext context)
		{
			// The context must be in place before initialize, which passes it to the transaction
			// it creates.
			this.context = context;	
			// Captured before initialize because initialize hands this assembly to
			// ClassLoader.FindInstance to resolve the transaction class.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Returns the entry stored under value, or null when there is none. The table is created
		/// on the first call.
		/// </summary>
		public override string JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Sends the seven keys to the transaction's LoadKey in the same order GetBCKey lists them
		/// and the PK metadata names them. Reordering any one side breaks the match. A transaction
		/// must already be attached by initialize.
		/// </summary>
		public void Load( int AV332WFNetPrcId ,
                          short AV333WFNetTaskCod ,
                          String AV334WFNSPty ,
                          int AV335WFNSPrcId ,
                          short AV336WFNSTaskCod ,
                          String AV435WFNetAttId ,
                          String AV436WFNSAttId )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(int)AV332WFNetPrcId,(short)AV333WFNetTaskCod,(String)AV334WFNSPty,(int)AV335WFNSPrcId,(short)AV336WFNSTaskCod,(String)AV435WFNetAttId,(String)AV436WFNSAttId});
			return  ;
		}

		public override Object[][] GetBCKey( )
		{
			// Name/type pairs in key order: the two ints, the two shorts and the three strings sit
			// at the same positions as Load's argument array.
			return (Object[][])(new Object[][]{new Object[]{"WFNetPrcId", typeof(int)}, new Object[]{"WFNetTaskCod", typeof(short)}, new Object[]{"WFNSPty", typeof(String)}, new Object[]{"WFNSPrcId", typeof(int)}, new Object[]{"WFNSTaskCod", typeof(short)}, new Object[]{"WFNetAttId", typeof(String)}, new Object[]{"WFNSAttId", typeof(String)}});
		}

		/// <summary>
		/// Rebuilds the transaction's message list as a new collection of SdtMessages_Message,
		/// copying id, text and type for each entry. Nothing is cached, so each call makes a fresh
		/// collection. With zero messages the loop never runs and an empty collection is returned.
		/// </summary>
		public override GeneXus.Utils.IGxCollection  GetMessages( )
		{
			short idx;

			GxObjectCollection msgs;
			GeneXus.Application.msglist colMessages;
			SdtMessages_Message m1;
			IGxSilentTrn obj;
			msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			idx = 1;
			obj = getTransaction();
			colMessages = obj.GetMessages();
			// The message list is read 1-based, so indexes run from 1 through ItemCount inclusive.
			// For example, ItemCount 3 reads 1, 2 and 3.
			while ( ( idx <= colMessages.ItemCount ) )
			{
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = colMessages.getItemValue(idx);
				m1.gxTpr_Description = colMessages.getItemText(idx);
				m1.gxTpr_Type = (short)(colMessages.getItemType(idx));
				msgs.Add(m1, 0);
				idx = (short)(idx + 1);
			}
			return msgs ;
		}

		/// <summary>
		/// Assigning a different value, such as 5 over 7, sets Mode to "INS" and resets all eight
		/// "_Z" values to 0 or empty before storing. Assigning the value already held leaves Mode
		/// and the "_Z" values untouched. FromXml relies on this ordering when it copies keys
		/// first.
		/// </summary>
		[SoapElement(ElementName="WFNetPrcId")]
		[XmlElement(ElementName="WFNetPrcId")]
		public int gxTpr_Wfnetprcid
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnetprcid ;
			}

			set {
				if ( gxTv_SdtTWFAttMap_Wfnetprcid != value )
				{
					gxTv_SdtTWFAttMap_Mode = "INS";
					this.gxTv_SdtTWFAttMap_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnetattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfattinout_Z_SetNull( );
				}
				gxTv_SdtTWFAttMap_Wfnetprcid = value;
			}
		}

		/// <summary>
		/// Same change rule as WFNetPrcId: only a differing short triggers the Mode and "_Z" reset.
		/// </summary>
		[SoapElement(ElementName="WFNetTaskCod")]
		[XmlElement(ElementName="WFNetTaskCod")]
		public short gxTpr_Wfnettaskcod
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnettaskcod ;
			}

			set {
				if ( gxTv_SdtTWFAttMap_Wfnettaskcod != value )
				{
					gxTv_SdtTWFAttMap_Mode = "INS";
					this.gxTv_SdtTWFAttMap_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnetattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfattinout_Z_SetNull( );
				}
				gxTv_SdtTWFAttMap_Wfnettaskcod = value;
			}
		}

		/// <summary>
		/// String key: the change test uses StringUtil.StrCmp, so only a comparison result other
		/// than 0 triggers the reset.
		/// </summary>
		[SoapElement(ElementName="WFNSPty")]
		[XmlElement(ElementName="WFNSPty")]
		public String gxTpr_Wfnspty
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnspty ;
			}

			set {
				if ( StringUtil.StrCmp(gxTv_SdtTWFAttMap_Wfnspty, value) != 0 )
				{
					gxTv_SdtTWFAttMap_Mode = "INS";
					this.gxTv_SdtTWFAttMap_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnetattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfattinout_Z_SetNull( );
				}
				gxTv_SdtTWFAttMap_Wfnspty = value;
			}
		}

		/// <summary>
		/// Same change rule as the other keys, applied to the second process number.
		/// </summary>
		[SoapElement(ElementName="WFNSPrcId")]
		[XmlElement(ElementName="WFNSPrcId")]
		public int gxTpr_Wfnsprcid
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnsprcid ;
			}

			set {
				if ( gxTv_SdtTWFAttMap_Wfnsprcid != value )
				{
					gxTv_SdtTWFAttMap_Mode = "INS";
					this.gxTv_SdtTWFAttMap_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnetattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfattinout_Z_SetNull( );
				}
				gxTv_SdtTWFAttMap_Wfnsprcid = value;
			}
		}

		/// <summary>
		/// Same change rule as the other keys, applied to the second task code.
		/// </summary>
		[SoapElement(ElementName="WFNSTaskCod")]
		[XmlElement(ElementName="WFNSTaskCod")]
		public short gxTpr_Wfnstaskcod
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnstaskcod ;
			}

			set {
				if ( gxTv_SdtTWFAttMap_Wfnstaskcod != value )
				{
					gxTv_SdtTWFAttMap_Mode = "INS";
					this.gxTv_SdtTWFAttMap_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnetattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfattinout_Z_SetNull( );
				}
				gxTv_SdtTWFAttMap_Wfnstaskcod = value;
			}
		}

		/// <summary>
		/// Same string change rule as WFNSPty.
		/// </summary>
		[SoapElement(ElementName="WFNetAttId")]
		[XmlElement(ElementName="WFNetAttId")]
		public String gxTpr_Wfnetattid
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnetattid ;
			}

			set {
				if ( StringUtil.StrCmp(gxTv_SdtTWFAttMap_Wfnetattid, value) != 0 )
				{
					gxTv_SdtTWFAttMap_Mode = "INS";
					this.gxTv_SdtTWFAttMap_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnetattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfattinout_Z_SetNull( );
				}
				gxTv_SdtTWFAttMap_Wfnetattid = value;
			}
		}

		/// <summary>
		/// Last of the seven keys. It follows the same change rule, so all seven key setters share
		/// one reset behaviour.
		/// </summary>
		[SoapElement(ElementName="WFNSAttId")]
		[XmlElement(ElementName="WFNSAttId")]
		public String gxTpr_Wfnsattid
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnsattid ;
			}

			set {
				if ( StringUtil.StrCmp(gxTv_SdtTWFAttMap_Wfnsattid, value) != 0 )
				{
					gxTv_SdtTWFAttMap_Mode = "INS";
					this.gxTv_SdtTWFAttMap_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnetattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfnsattid_Z_SetNull( );
					this.gxTv_SdtTWFAttMap_Wfattinout_Z_SetNull( );
				}
				gxTv_SdtTWFAttMap_Wfnsattid = value;
			}
		}

		/// <summary>
		/// Not a key, so the setter stores the value without touching Mode or any "_Z" value.
		/// </summary>
		[SoapElement(ElementName="WFAttInOut")]
		[XmlElement(ElementName="WFAttInOut")]
		public String gxTpr_Wfattinout
		{
			get {
				return gxTv_SdtTWFAttMap_Wfattinout ;
			}

			set {
				gxTv_SdtTWFAttMap_Wfattinout = value;
			}
		}

		/// <summary>
		/// The setter stores any string without checking it. initialize also puts the transaction
		/// in "INS" mode separately, so the two can differ.
		/// </summary>
		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public String gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFAttMap_Mode ;
			}

			set {
				gxTv_SdtTWFAttMap_Mode = value;
			}
		}

		/// <summary>
		/// Resets Mode to empty, not to "INS".
		/// </summary>
		public void gxTv_SdtTWFAttMap_Mode_SetNull( )
		{
			gxTv_SdtTWFAttMap_Mode = "";
			return  ;
		}

		/// <summary>
		/// Returns false whatever Mode holds, and so do the other IsNull methods here.
		/// </summary>
		public bool gxTv_SdtTWFAttMap_Mode_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A plain short with no side effects, exchanged only as part of the state block.
		/// </summary>
		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFAttMap_Initialized ;
			}

			set {
				gxTv_SdtTWFAttMap_Initialized = value;
			}
		}

		public void gxTv_SdtTWFAttMap_Initialized_SetNull( )
		{
			gxTv_SdtTWFAttMap_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttMap_Initialized_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// The "_Z" properties are written only by their own setters, their SetNull methods,
		/// readxml, FromXml and the reset inside the key setters.
		/// </summary>
		[SoapElement(ElementName="WFNetPrcId_Z")]
		[XmlElement(ElementName="WFNetPrcId_Z")]
		public int gxTpr_Wfnetprcid_Z
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnetprcid_Z ;
			}

			set {
				gxTv_SdtTWFAttMap_Wfnetprcid_Z = value;
			}
		}

		/// <summary>
		/// Numeric SetNull resets to 0; string SetNull methods reset to empty.
		/// </summary>
		public void gxTv_SdtTWFAttMap_Wfnetprcid_Z_SetNull( )
		{
			gxTv_SdtTWFAttMap_Wfnetprcid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttMap_Wfnetprcid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNetTaskCod_Z")]
		[XmlElement(ElementName="WFNetTaskCod_Z")]
		public short gxTpr_Wfnettaskcod_Z
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnettaskcod_Z ;
			}

			set {
				gxTv_SdtTWFAttMap_Wfnettaskcod_Z = value;
			}
		}

		public void gxTv_SdtTWFAttMap_Wfnettaskcod_Z_SetNull( )
		{
			gxTv_SdtTWFAttMap_Wfnettaskcod_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttMap_Wfnettaskcod_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSPty_Z")]
		[XmlElement(ElementName="WFNSPty_Z")]
		public String gxTpr_Wfnspty_Z
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnspty_Z ;
			}

			set {
				gxTv_SdtTWFAttMap_Wfnspty_Z = value;
			}
		}

		public void gxTv_SdtTWFAttMap_Wfnspty_Z_SetNull( )
		{
			gxTv_SdtTWFAttMap_Wfnspty_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFAttMap_Wfnspty_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSPrcId_Z")]
		[XmlElement(ElementName="WFNSPrcId_Z")]
		public int gxTpr_Wfnsprcid_Z
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnsprcid_Z ;
			}

			set {
				gxTv_SdtTWFAttMap_Wfnsprcid_Z = value;
			}
		}

		public void gxTv_SdtTWFAttMap_Wfnsprcid_Z_SetNull( )
		{
			gxTv_SdtTWFAttMap_Wfnsprcid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttMap_Wfnsprcid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskCod_Z")]
		[XmlElement(ElementName="WFNSTaskCod_Z")]
		public short gxTpr_Wfnstaskcod_Z
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnstaskcod_Z ;
			}

			set {
				gxTv_SdtTWFAttMap_Wfnstaskcod_Z = value;
			}
		}

		public void gxTv_SdtTWFAttMap_Wfnstaskcod_Z_SetNull( )
		{
			gxTv_SdtTWFAttMap_Wfnstaskcod_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFAttMap_Wfnstaskcod_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNetAttId_Z")]
		[XmlElement(ElementName="WFNetAttId_Z")]
		public String gxTpr_Wfnetattid_Z
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnetattid_Z ;
			}

			set {
				gxTv_SdtTWFAttMap_Wfnetattid_Z = value;
			}
		}

		public void gxTv_SdtTWFAttMap_Wfnetattid_Z_SetNull( )
		{
			gxTv_SdtTWFAttMap_Wfnetattid_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFAttMap_Wfnetattid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSAttId_Z")]
		[XmlElement(ElementName="WFNSAttId_Z")]
		public String gxTpr_Wfnsattid_Z
		{
			get {
				return gxTv_SdtTWFAttMap_Wfnsattid_Z ;
			}

			set {
				gxTv_SdtTWFAttMap_Wfnsattid_Z = value;
			}
		}

		public void gxTv_SdtTWFAttMap_Wfnsattid_Z_SetNull( )
		{
			gxTv_SdtTWFAttMap_Wfnsattid_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFAttMap_Wfnsattid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFAttInOut_Z")]
		[XmlElement(ElementName="WFAttInOut_Z")]
		public String gxTpr_Wfattinout_Z
		{
			get {
				return gxTv_SdtTWFAttMap_Wfattinout_Z ;
			}

			set {
				gxTv_SdtTWFAttMap_Wfattinout_Z = value;
			}
		}

		public void gxTv_SdtTWFAttMap_Wfattinout_Z_SetNull( )
		{
			gxTv_SdtTWFAttMap_Wfattinout_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFAttMap_Wfattinout_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Re-creates the object's baseline: strings become empty and a fresh transaction is
		/// created, initialized, bound and switched to "INS". It is called only from the context
		/// constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFAttMap_Wfnspty = "";
			gxTv_SdtTWFAttMap_Wfnetattid = "";
			gxTv_SdtTWFAttMap_Wfnsattid = "";
			gxTv_SdtTWFAttMap_Wfattinout = "";
			gxTv_SdtTWFAttMap_Mode = "";
			gxTv_SdtTWFAttMap_Wfnspty_Z = "";
			gxTv_SdtTWFAttMap_Wfnetattid_Z = "";
			gxTv_SdtTWFAttMap_Wfnsattid_Z = "";
			gxTv_SdtTWFAttMap_Wfattinout_Z = "";
			sTagName = "";
			// The class is looked up by name with the context as its constructor argument and the
			// calling assembly recorded earlier. If the lookup yields nothing implementing
			// IGxSilentTrn, the as cast gives null and the next call throws.
			IGxSilentTrn obj = ClassLoader.FindInstance("twfattmap","GXflow.Programs.twfattmap_bc", new Object[] {context}, constructorCallingAssembly) as IGxSilentTrn;
			obj.initialize();
			// The transaction is bound to this object before it is stored, so that Load and
			// GetMessages reach a transaction that already knows its data object.
			obj.SetSDT(this, 1);
			setTransaction(obj);
			obj.SetMode("INS");
			return  ;
		}

		public override void ToJSON( )
		{
			// The no-argument form always includes the state block.
			this.ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Writes the eight data properties every time. Mode, Initialized and the eight "_Z" values
		/// follow only when includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFNetPrcId", gxTv_SdtTWFAttMap_Wfnetprcid, false);
			AddObjectProperty("WFNetTaskCod", gxTv_SdtTWFAttMap_Wfnettaskcod, false);
			AddObjectProperty("WFNSPty", gxTv_SdtTWFAttMap_Wfnspty, false);
			AddObjectProperty("WFNSPrcId", gxTv_SdtTWFAttMap_Wfnsprcid, false);
			AddObjectProperty("WFNSTaskCod", gxTv_SdtTWFAttMap_Wfnstaskcod, false);
			AddObjectProperty("WFNetAttId", gxTv_SdtTWFAttMap_Wfnetattid, false);
			AddObjectProperty("WFNSAttId", gxTv_SdtTWFAttMap_Wfnsattid, false);
			AddObjectProperty("WFAttInOut", gxTv_SdtTWFAttMap_Wfattinout, false);

			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFAttMap_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFAttMap_Initialized, false);
				AddObjectProperty("WFNetPrcId_Z", gxTv_SdtTWFAttMap_Wfnetprcid_Z, false);
				AddObjectProperty("WFNetTaskCod_Z", gxTv_SdtTWFAttMap_Wfnettaskcod_Z, false);
				AddObjectProperty("WFNSPty_Z", gxTv_SdtTWFAttMap_Wfnspty_Z, false);
				AddObjectProperty("WFNSPrcId_Z", gxTv_SdtTWFAttMap_Wfnsprcid_Z, false);
				AddObjectProperty("WFNSTaskCod_Z", gxTv_SdtTWFAttMap_Wfnstaskcod_Z, false);
				AddObjectProperty("WFNetAttId_Z", gxTv_SdtTWFAttMap_Wfnetattid_Z, false);
				AddObjectProperty("WFNSAttId_Z", gxTv_SdtTWFAttMap_Wfnsattid_Z, false);
				AddObjectProperty("WFAttInOut_Z", gxTv_SdtTWFAttMap_Wfattinout_Z, false);
			}
			return  ;
		}

		/// <summary>
		/// Describes the object by name, base name, primary key and three foreign-key groups, each
		/// held as a JSON text. The PK order matches GetBCKey. Insert, update and delete are all
		/// flagged as allowed.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFAttMap");
			metadata.Set("BT", "WFAttMap");
			metadata.Set("PK", "[ \"WFNetPrcId\",\"WFNetTaskCod\",\"WFNSPty\",\"WFNSPrcId\",\"WFNSTaskCod\",\"WFNetAttId\",\"WFNSAttId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFNSPrcId\",\"WFNSTaskCod\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFNetPrcId\",\"WFNetTaskCod\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFNetPrcId\",\"WFNetTaskCod\",\"WFNSPty\",\"WFNSPrcId\",\"WFNSTaskCod\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// With includeState false, one shared XmlAttributes marked XmlIgnore is attached to the
		/// ten state properties so only the eight data properties are written. With includeState
		/// true, a plain serializer for sNameSpace is used. The XML declaration is written only
		/// when includeHeader is true.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String s;
			XmlSerializer ser;
			XmlAttributeOverrides attrOverrides = new XmlAttributeOverrides();
			XmlAttributes attrs = new XmlAttributes();
			MemoryStream stream;
			XmlWriter writer;
			XmlSerializerNamespaces xmlSerializerNamespaces;
			if ( ! includeState )
			{
				attrs.XmlIgnore = true;
				attrOverrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfnetprcid_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfnettaskcod_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfnspty_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfnsprcid_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfnstaskcod_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfnetattid_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfnsattid_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Wfattinout_Z", attrs);
				ser = new XmlSerializer(this.GetType(), attrOverrides, new Type[]{}, null, sNameSpace);
			}
			else
			{
				ser = new XmlSerializer(this.GetType(), sNameSpace);
			}
			stream = new MemoryStream();
			writer = XmlWriter.Create(stream, new XmlWriterSettings {OmitXmlDeclaration = !(includeHeader)});
			xmlSerializerNamespaces = new XmlSerializerNamespaces();
			// Registers sNameSpace under the empty prefix, so elements are written without a
			// prefix.
			xmlSerializerNamespaces.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, xmlSerializerNamespaces);
			// The stream is rewound before reading, because the serializer leaves its position at
			// the end of the written data.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader textReader = new StreamReader(stream);
			s = textReader.ReadToEnd();
			stream.Close();
			return s;
		}

		/// <summary>
		/// Blank or whitespace-only input returns early and leaves the object as it was. Otherwise
		/// the XML is deserialized into a separate instance and copied back through the public
		/// properties.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			StringReader stringReader = new StringReader(s);
			SdtTWFAttMap aux = (SdtTWFAttMap)ser.Deserialize(stringReader);
			stringReader.Close();
			// Keys are copied first, and their setters may set Mode and clear the "_Z" values.
			// Mode, Initialized and the "_Z" values are copied afterwards, so the deserialized
			// state ends up winning.
			gxTpr_Wfnetprcid = aux.gxTpr_Wfnetprcid;
			gxTpr_Wfnettaskcod = aux.gxTpr_Wfnettaskcod;
			gxTpr_Wfnspty = aux.gxTpr_Wfnspty;
			gxTpr_Wfnsprcid = aux.gxTpr_Wfnsprcid;
			gxTpr_Wfnstaskcod = aux.gxTpr_Wfnstaskcod;
			gxTpr_Wfnetattid = aux.gxTpr_Wfnetattid;
			gxTpr_Wfnsattid = aux.gxTpr_Wfnsattid;
			gxTpr_Wfattinout = aux.gxTpr_Wfattinout;
			gxTpr_Mode = aux.gxTpr_Mode;
			gxTpr_Initialized = aux.gxTpr_Initialized;
			gxTpr_Wfnetprcid_Z = aux.gxTpr_Wfnetprcid_Z;
			gxTpr_Wfnettaskcod_Z = aux.gxTpr_Wfnettaskcod_Z;
			gxTpr_Wfnspty_Z = aux.gxTpr_Wfnspty_Z;
			gxTpr_Wfnsprcid_Z = aux.gxTpr_Wfnsprcid_Z;
			gxTpr_Wfnstaskcod_Z = aux.gxTpr_Wfnstaskcod_Z;
			gxTpr_Wfnetattid_Z = aux.gxTpr_Wfnetattid_Z;
			gxTpr_Wfnsattid_Z = aux.gxTpr_Wfnsattid_Z;
			gxTpr_Wfattinout_Z = aux.gxTpr_Wfattinout_Z;
		}

		/// <summary>
		/// Reads child elements until the closing tag of the start element, writing fields
		/// directly. Because it bypasses the setters, no Mode reset happens here. A simple element
		/// returns 1 without reading. Numbers are parsed with NumberUtil.Val using "." as the
		/// decimal separator and then cast.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Within one pass the checks run in declared order, and each match advances the
				// reader. Elements arriving in that order can therefore be consumed in a single
				// pass, so nOutParmCount counts passes, not elements.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetPrcId") )
					{
						gxTv_SdtTWFAttMap_Wfnetprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetTaskCod") )
					{
						gxTv_SdtTWFAttMap_Wfnettaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPty") )
					{
						gxTv_SdtTWFAttMap_Wfnspty = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPrcId") )
					{
						gxTv_SdtTWFAttMap_Wfnsprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskCod") )
					{
						gxTv_SdtTWFAttMap_Wfnstaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetAttId") )
					{
						gxTv_SdtTWFAttMap_Wfnetattid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSAttId") )
					{
						gxTv_SdtTWFAttMap_Wfnsattid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttInOut") )
					{
						gxTv_SdtTWFAttMap_Wfattinout = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFAttMap_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFAttMap_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetPrcId_Z") )
					{
						gxTv_SdtTWFAttMap_Wfnetprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetTaskCod_Z") )
					{
						gxTv_SdtTWFAttMap_Wfnettaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPty_Z") )
					{
						gxTv_SdtTWFAttMap_Wfnspty_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPrcId_Z") )
					{
						gxTv_SdtTWFAttMap_Wfnsprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskCod_Z") )
					{
						gxTv_SdtTWFAttMap_Wfnstaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetAttId_Z") )
					{
						gxTv_SdtTWFAttMap_Wfnetattid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSAttId_Z") )
					{
						gxTv_SdtTWFAttMap_Wfnsattid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFAttInOut_Z") )
					{
						gxTv_SdtTWFAttMap_Wfattinout_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// A pass that matched no name is an error: it appends the tag and raw XML to
					// sSOAPErrMsg and returns minus the pass count. For example, an unknown
					// element on the third pass returns -3, which also ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// The default form includes the state block.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Blank sName and sNameSpace default to TWFAttMap and GXflow. Numbers are formatted with
		/// StringUtil.Str (width 6 for process ids, 4 for shorts) and trimmed; strings are
		/// right-trimmed.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "TWFAttMap";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the 10-character marker "[*:nosend]" suppresses the root
			// xmlns attribute and has the marker removed. For example, "[*:nosend]GXflow" becomes
			// "GXflow", so no child gets its own xmlns either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("WFNetPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttMap_Wfnetprcid), 6, 0)));
			// When the effective namespace is not GXflow, each child element gets xmlns="GXflow"
			// after it is written. The same check follows every element below.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNetTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttMap_Wfnettaskcod), 4, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSPty", StringUtil.RTrim( gxTv_SdtTWFAttMap_Wfnspty));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttMap_Wfnsprcid), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttMap_Wfnstaskcod), 4, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNetAttId", StringUtil.RTrim( gxTv_SdtTWFAttMap_Wfnetattid));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSAttId", StringUtil.RTrim( gxTv_SdtTWFAttMap_Wfnsattid));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFAttInOut", StringUtil.RTrim( gxTv_SdtTWFAttMap_Wfattinout));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The state block is written in the same order that readxml checks names, so a round
			// trip can read several elements in one pass.
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFAttMap_Mode));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttMap_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNetPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttMap_Wfnetprcid_Z), 6, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNetTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttMap_Wfnettaskcod_Z), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSPty_Z", StringUtil.RTrim( gxTv_SdtTWFAttMap_Wfnspty_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttMap_Wfnsprcid_Z), 6, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFAttMap_Wfnstaskcod_Z), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNetAttId_Z", StringUtil.RTrim( gxTv_SdtTWFAttMap_Wfnetattid_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSAttId_Z", StringUtil.RTrim( gxTv_SdtTWFAttMap_Wfnsattid_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFAttInOut_Z", StringUtil.RTrim( gxTv_SdtTWFAttMap_Wfattinout_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Backing fields for the seven key properties; key setters compare against these before
		/// resetting the state block.
		/// </summary>
		int gxTv_SdtTWFAttMap_Wfnetprcid ;
		short gxTv_SdtTWFAttMap_Wfnettaskcod ;
		String gxTv_SdtTWFAttMap_Wfnspty ;
		int gxTv_SdtTWFAttMap_Wfnsprcid ;
		short gxTv_SdtTWFAttMap_Wfnstaskcod ;
		String gxTv_SdtTWFAttMap_Wfnetattid ;
		String gxTv_SdtTWFAttMap_Wfnsattid ;
		String gxTv_SdtTWFAttMap_Wfattinout ;
		/// <summary>
		/// Mode starts empty from the parameterless constructor but is set to "INS" by the key
		/// setters.
		/// </summary>
		String gxTv_SdtTWFAttMap_Mode ;
		short gxTv_SdtTWFAttMap_Initialized ;
		int gxTv_SdtTWFAttMap_Wfnetprcid_Z ;
		short gxTv_SdtTWFAttMap_Wfnettaskcod_Z ;
		String gxTv_SdtTWFAttMap_Wfnspty_Z ;
		int gxTv_SdtTWFAttMap_Wfnsprcid_Z ;
		short gxTv_SdtTWFAttMap_Wfnstaskcod_Z ;
		String gxTv_SdtTWFAttMap_Wfnetattid_Z ;
		String gxTv_SdtTWFAttMap_Wfnsattid_Z ;
		String gxTv_SdtTWFAttMap_Wfattinout_Z ;
		/// <summary>
		/// Holds the start element's name during readxml so the loop knows which closing tag ends
		/// it.
		/// </summary>
		String sTagName;
		Assembly constructorCallingAssembly ;
		/// <summary>
		/// Reset to 0 at the start of each readxml pass and set to 1 when any element name matches.
		/// </summary>
		short readOk;

		/// <summary>
		/// Counts readxml passes and supplies the negative error code when a pass matches nothing.
		/// </summary>
		short nOutParmCount;

	}

	/// <summary>
	/// Exposes the eight data properties, without the state block, for data-contract REST exchange.
	/// Numeric keys travel as strings: ToString going out, NumberUtil.Val with "." coming in.
	/// Writes go through the wrapped object's setters, so a changed key still sets Mode to "INS".
	/// </summary>
	[DataContract(Name=@"TWFAttMap", Namespace="GXflow")]
	public class SdtTWFAttMap_RESTInterface : GxGenericCollectionItem<SdtTWFAttMap>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFAttMap_RESTInterface( ) : base()
		{	
		}

		public SdtTWFAttMap_RESTInterface( SdtTWFAttMap psdt ) : base(psdt)
		{	
		}

#region Rest Properties
		[DataMember( Name="WFNetPrcId" , Order=0 )]
 
		public string gxTpr_Wfnetprcid
		{ 
			get { 
				// Converts the int with ToString, so the REST value carries no width padding,
				// unlike writexml.
				return sdt.gxTpr_Wfnetprcid.ToString();
			}
 
			set { 
				// Passing through the wrapped setter means a different value triggers the
				// key-change reset.
				sdt.gxTpr_Wfnetprcid = (int)(NumberUtil.Val( value, "."));
			}
		}
    

		[DataMember( Name="WFNetTaskCod" , Order=1 )]
		[GxSeudo()] 
		public string gxTpr_Wfnettaskcod
		{ 
			get { 
				return sdt.gxTpr_Wfnettaskcod.ToString();
			}
 
			set { 
				sdt.gxTpr_Wfnettaskcod = (short)(NumberUtil.Val( value, "."));
			}
		}
    

		[DataMember( Name="WFNSPty" , Order=2 )]
		[GxSeudo()] 
		public string gxTpr_Wfnspty
		{ 
			get { 
				return sdt.gxTpr_Wfnspty;
			}
 
			set { 
				sdt.gxTpr_Wfnspty = value;
			}
		}
    

		[DataMember( Name="WFNSPrcId" , Order=3 )]
		[GxSeudo()] 
		public string gxTpr_Wfnsprcid
		{ 
			get { 
				return sdt.gxTpr_Wfnsprcid.ToString();
			}
 
			set { 
				sdt.gxTpr_Wfnsprcid = (int)(NumberUtil.Val( value, "."));
			}
		}
    

		[DataMember( Name="WFNSTaskCod" , Order=4 )]
		[GxSeudo()] 
		public string gxTpr_Wfnstaskcod
		{ 
			get { 
				return sdt.gxTpr_Wfnstaskcod.ToString();
			}
 
			set { 
				sdt.gxTpr_Wfnstaskcod = (short)(NumberUtil.Val( value, "."));
			}
		}
    

		[DataMember( Name="WFNetAttId" , Order=5 )]
		[GxSeudo()] 
		public string gxTpr_Wfnetattid
		{ 
			get { 
				return sdt.gxTpr_Wfnetattid;
			}
 
			set { 
				sdt.gxTpr_Wfnetattid = value;
			}
		}
    

		[DataMember( Name="WFNSAttId" , Order=6 )]
		[GxSeudo()] 
		public string gxTpr_Wfnsattid
		{ 
			get { 
				return sdt.gxTpr_Wfnsattid;
			}
 
			set { 
				sdt.gxTpr_Wfnsattid = value;
			}
		}
    

		[DataMember( Name="WFAttInOut" , Order=7 )]
		[GxSeudo()] 
		public string gxTpr_Wfattinout
		{ 
			get { 
				return sdt.gxTpr_Wfattinout;
			}
 
			set { 
				sdt.gxTpr_Wfattinout = value;
			}
		}
 




#endregion

		/// <summary>
		/// A typed view of the base class's Sdt; the getter casts, so a non-SdtTWFAttMap there
		/// would fail.
		/// </summary>
		public SdtTWFAttMap sdt
		{
			get { 
				return (SdtTWFAttMap)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any DataMember setter during deserialization, ensuring those setters have an
		/// object to write into. The object it creates uses the parameterless constructor, so it
		/// has no transaction attached.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFAttMap() ;
			}
		}
	}
}
