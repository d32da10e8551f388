/*
 * Exposes the serializable properties of SdtTWFTask, which derives from GxSilentTrnSdt: four row
 * collections (Level1 to Level4), a Mode string, an Initialized value and a run of scalar
 * properties whose names end in _Z. Each property carries an XmlElement or XmlArray attribute and
 * a SoapElement attribute, so the XML and SOAP serializers use the same element names. Each
 * collection has two properties over one backing field. One is serialized and the other is ignored
 * by both serializers, and both create an empty collection on first read. Each scalar is paired
 * with a SetNull that resets it to "" or 0 and an IsNull that always returns false.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Cryptography;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Storage;
namespace GXflow.Programs {
	public partial class SdtTWFTask : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Serialized view of the Level1 rows. XmlArray and SoapElement both name the wrapper
		/// element Level1, and each row is written as a TWFTask.Level1Item element of type
		/// SdtTWFTask_Level1Item. IsNullable=false on XmlArrayItem applies to the items, not to the
		/// collection itself.
		/// </summary>
		[SoapElement(ElementName="Level1")]
		[XmlArray(ElementName="Level1")]
		[XmlArrayItem(Type=typeof(SdtTWFTask_Level1Item ), ElementName="TWFTask.Level1Item"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Level1_GxSilentTrnGridCollection
		{
			// Reading never yields null. When the field is empty, a new collection is built from
			// the context field, the item element name, the namespace GXflow, the item type name
			// and the .NET namespace. It is then stored and returned, so later reads through
			// either Level1 property share that same instance.
			get {
				if ( gxTv_SdtTWFTask_Level1 == null )
				{
					gxTv_SdtTWFTask_Level1 = new GxSilentTrnGridCollection( context, "TWFTask.Level1Item", "GXflow", "SdtTWFTask_Level1Item", "GXflow.Programs");
				}
				return gxTv_SdtTWFTask_Level1 ;
			}
			// After the setter runs, the field holds exactly the assigned value. The collection
			// built in the null branch is replaced at once, so assigning null leaves the field
			// null until the next read builds an empty one.
			set {
				if ( gxTv_SdtTWFTask_Level1 == null )
				{
					gxTv_SdtTWFTask_Level1 = new GxSilentTrnGridCollection( context, "TWFTask.Level1Item", "GXflow", "SdtTWFTask_Level1Item", "GXflow.Programs");
				}
				gxTv_SdtTWFTask_Level1 = value;
			}
		}

		/// <summary>
		/// Uses the same backing field as gxTpr_Level1_GxSilentTrnGridCollection but is hidden from
		/// both serializers, so Level1 is written only once. A change made through either property
		/// is visible through the other.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GxSilentTrnGridCollection gxTpr_Level1
		{
			get {
				if ( gxTv_SdtTWFTask_Level1 == null )
				{
					gxTv_SdtTWFTask_Level1 = new GxSilentTrnGridCollection( context, "TWFTask.Level1Item", "GXflow", "SdtTWFTask_Level1Item", "GXflow.Programs");
				}
				return gxTv_SdtTWFTask_Level1 ;
			}
			// Unlike the serialized twin, this assigns directly with no lazy creation, and null is
			// stored as given.
			set {
				gxTv_SdtTWFTask_Level1 = value;
			}
		}

		/// <summary>
		/// Drops the collection reference, so gxTv_SdtTWFTask_Level1_IsNull reports true. The next
		/// read of either Level1 property then builds a new empty collection rather than returning
		/// the old rows.
		/// </summary>
		public void gxTv_SdtTWFTask_Level1_SetNull()
		{
			gxTv_SdtTWFTask_Level1 = null;
		}

		/// <summary>
		/// Checks the field without triggering lazy creation. Trace: on a new instance it returns
		/// true; after one read of gxTpr_Level1 it returns false, even though the collection has no
		/// rows; after SetNull it returns true again.
		/// </summary>
		public bool gxTv_SdtTWFTask_Level1_IsNull()
		{
			if (gxTv_SdtTWFTask_Level1 == null) {
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Level2 follows the Level1 pattern with its own backing field, the item element
		/// TWFTask.Level2Item and the item type SdtTWFTask_Level2Item. It has the same lazy
		/// creation, the same setter outcome and the same null rules.
		/// </summary>
		[SoapElement(ElementName="Level2")]
		[XmlArray(ElementName="Level2")]
		[XmlArrayItem(Type=typeof(SdtTWFTask_Level2Item ), ElementName="TWFTask.Level2Item"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Level2_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtTWFTask_Level2 == null )
				{
					gxTv_SdtTWFTask_Level2 = new GxSilentTrnGridCollection( context, "TWFTask.Level2Item", "GXflow", "SdtTWFTask_Level2Item", "GXflow.Programs");
				}
				return gxTv_SdtTWFTask_Level2 ;
			}
			set {
				if ( gxTv_SdtTWFTask_Level2 == null )
				{
					gxTv_SdtTWFTask_Level2 = new GxSilentTrnGridCollection( context, "TWFTask.Level2Item", "GXflow", "SdtTWFTask_Level2Item", "GXflow.Programs");
				}
				gxTv_SdtTWFTask_Level2 = value;
			}
		}

		/// <summary>
		/// Non-serialized alias of the Level2 field; the Level2 element is written only through the
		/// property above.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GxSilentTrnGridCollection gxTpr_Level2
		{
			get {
				if ( gxTv_SdtTWFTask_Level2 == null )
				{
					gxTv_SdtTWFTask_Level2 = new GxSilentTrnGridCollection( context, "TWFTask.Level2Item", "GXflow", "SdtTWFTask_Level2Item", "GXflow.Programs");
				}
				return gxTv_SdtTWFTask_Level2 ;
			}
			set {
				gxTv_SdtTWFTask_Level2 = value;
			}
		}

		public void gxTv_SdtTWFTask_Level2_SetNull()
		{
			gxTv_SdtTWFTask_Level2 = null;
		}

		/// <summary>
		/// Reading any Level2 property first turns this result from true to false, even when no
		/// rows are ever added.
		/// </summary>
		public bool gxTv_SdtTWFTask_Level2_IsNull()
		{
			if (gxTv_SdtTWFTask_Level2 == null) {
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Level3 repeats the same shape with the item element TWFTask.Level3Item and the item type
		/// SdtTWFTask_Level3Item. It is stored in its own field, separate from the other levels.
		/// </summary>
		[SoapElement(ElementName="Level3")]
		[XmlArray(ElementName="Level3")]
		[XmlArrayItem(Type=typeof(SdtTWFTask_Level3Item ), ElementName="TWFTask.Level3Item"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Level3_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtTWFTask_Level3 == null )
				{
					gxTv_SdtTWFTask_Level3 = new GxSilentTrnGridCollection( context, "TWFTask.Level3Item", "GXflow", "SdtTWFTask_Level3Item", "GXflow.Programs");
				}
				return gxTv_SdtTWFTask_Level3 ;
			}
			set {
				if ( gxTv_SdtTWFTask_Level3 == null )
				{
					gxTv_SdtTWFTask_Level3 = new GxSilentTrnGridCollection( context, "TWFTask.Level3Item", "GXflow", "SdtTWFTask_Level3Item", "GXflow.Programs");
				}
				gxTv_SdtTWFTask_Level3 = value;
			}
		}

		/// <summary>
		/// Hidden from serialization like the other non-suffixed level properties; it reads and
		/// writes the same Level3 field.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GxSilentTrnGridCollection gxTpr_Level3
		{
			get {
				if ( gxTv_SdtTWFTask_Level3 == null )
				{
					gxTv_SdtTWFTask_Level3 = new GxSilentTrnGridCollection( context, "TWFTask.Level3Item", "GXflow", "SdtTWFTask_Level3Item", "GXflow.Programs");
				}
				return gxTv_SdtTWFTask_Level3 ;
			}
			set {
				gxTv_SdtTWFTask_Level3 = value;
			}
		}

		public void gxTv_SdtTWFTask_Level3_SetNull()
		{
			gxTv_SdtTWFTask_Level3 = null;
		}

		public bool gxTv_SdtTWFTask_Level3_IsNull()
		{
			if (gxTv_SdtTWFTask_Level3 == null) {
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Level4 is the last collection and uses the item element TWFTask.Level4Item and the item
		/// type SdtTWFTask_Level4Item, again with its own field.
		/// </summary>
		[SoapElement(ElementName="Level4")]
		[XmlArray(ElementName="Level4")]
		[XmlArrayItem(Type=typeof(SdtTWFTask_Level4Item ), ElementName="TWFTask.Level4Item"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Level4_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtTWFTask_Level4 == null )
				{
					gxTv_SdtTWFTask_Level4 = new GxSilentTrnGridCollection( context, "TWFTask.Level4Item", "GXflow", "SdtTWFTask_Level4Item", "GXflow.Programs");
				}
				return gxTv_SdtTWFTask_Level4 ;
			}
			set {
				if ( gxTv_SdtTWFTask_Level4 == null )
				{
					gxTv_SdtTWFTask_Level4 = new GxSilentTrnGridCollection( context, "TWFTask.Level4Item", "GXflow", "SdtTWFTask_Level4Item", "GXflow.Programs");
				}
				gxTv_SdtTWFTask_Level4 = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GxSilentTrnGridCollection gxTpr_Level4
		{
			get {
				if ( gxTv_SdtTWFTask_Level4 == null )
				{
					gxTv_SdtTWFTask_Level4 = new GxSilentTrnGridCollection( context, "TWFTask.Level4Item", "GXflow", "SdtTWFTask_Level4Item", "GXflow.Programs");
				}
				return gxTv_SdtTWFTask_Level4 ;
			}
			set {
				gxTv_SdtTWFTask_Level4 = value;
			}
		}

		/// <summary>
		/// Clearing Level4 leaves Level1 to Level3 untouched, because each level keeps its
		/// collection in a separate field.
		/// </summary>
		public void gxTv_SdtTWFTask_Level4_SetNull()
		{
			gxTv_SdtTWFTask_Level4 = null;
		}

		public bool gxTv_SdtTWFTask_Level4_IsNull()
		{
			if (gxTv_SdtTWFTask_Level4 == null) {
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Serialized as a plain Mode element. The getter returns the field as stored, and the
		/// setter does not replace null with an empty string, so a null assignment reads back as
		/// null.
		/// </summary>
		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFTask_Mode ; 
			}
			set {
				gxTv_SdtTWFTask_Mode = (string)(value);
			}
		}

		/// <summary>
		/// Resets Mode to the empty string rather than null, so the getter returns "" after this
		/// call.
		/// </summary>
		public void gxTv_SdtTWFTask_Mode_SetNull()
		{
			gxTv_SdtTWFTask_Mode = "";
			return  ;
		}

		/// <summary>
		/// Always false, even after SetNull or after null was assigned, so callers cannot use it to
		/// tell whether Mode was ever set.
		/// </summary>
		public bool gxTv_SdtTWFTask_Mode_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Initialized is a short written as the Initialized element; the get and set pass the
		/// value through unchanged.
		/// </summary>
		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFTask_Initialized ; 
			}
			set {
				gxTv_SdtTWFTask_Initialized = (short)(value);
			}
		}

		/// <summary>
		/// Zero is the reset value, so calling SetNull and assigning 0 leave the same state.
		/// </summary>
		public void gxTv_SdtTWFTask_Initialized_SetNull()
		{
			gxTv_SdtTWFTask_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Initialized_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// From here to the end, every _Z property has the same shape: a matching XmlElement and
		/// SoapElement name, a getter that returns the field, a setter that stores the value, a
		/// SetNull that writes 0 for numeric fields or "" for strings, and an IsNull that returns
		/// false.
		/// </summary>
		[SoapElement(ElementName="WFPrcId_Z")]
		[XmlElement(ElementName="WFPrcId_Z")]
		public int gxTpr_Wfprcid_Z
		{
			get {
				return gxTv_SdtTWFTask_Wfprcid_Z ; 
			}
			set {
				// The cast converts nothing because value already has type int; the same holds for
				// every cast in these scalar setters.
				gxTv_SdtTWFTask_Wfprcid_Z = (int)(value);
			}
		}

		/// <summary>
		/// After this call the field holds 0, the same as an explicit assignment of 0, so the two
		/// cannot be told apart afterwards.
		/// </summary>
		public void gxTv_SdtTWFTask_Wfprcid_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wfprcid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wfprcid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFTaskCod_Z is a short, unlike WFPrcId_Z, which is an int, so it holds only -32768 to
		/// 32767. A caller starting from an int such as 40000 must cast it, and that cast would
		/// wrap it to -25536.
		/// </summary>
		[SoapElement(ElementName="WFTaskCod_Z")]
		[XmlElement(ElementName="WFTaskCod_Z")]
		public short gxTpr_Wftaskcod_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcod_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskcod_Z = (short)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcod_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcod_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcod_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// String-valued _Z properties store whatever reference is assigned, including null. Only
		/// SetNull guarantees an empty string.
		/// </summary>
		[SoapElement(ElementName="WFPrcName_Z")]
		[XmlElement(ElementName="WFPrcName_Z")]
		public string gxTpr_Wfprcname_Z
		{
			get {
				return gxTv_SdtTWFTask_Wfprcname_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wfprcname_Z = (string)(value);
			}
		}

		/// <summary>
		/// Writes "" rather than null, so string concatenation or a Length check on the getter
		/// result does not meet null after this call.
		/// </summary>
		public void gxTv_SdtTWFTask_Wfprcname_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wfprcname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wfprcname_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskName_Z")]
		[XmlElement(ElementName="WFTaskName_Z")]
		public string gxTpr_Wftaskname_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskname_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskname_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskname_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskname_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFTaskDsc_Z follows the same string pattern; no trimming, length limit or validation is
		/// applied on set.
		/// </summary>
		[SoapElement(ElementName="WFTaskDsc_Z")]
		[XmlElement(ElementName="WFTaskDsc_Z")]
		public string gxTpr_Wftaskdsc_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdsc_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskdsc_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdsc_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdsc_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskdsc_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskType_Z")]
		[XmlElement(ElementName="WFTaskType_Z")]
		public string gxTpr_Wftasktype_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftasktype_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftasktype_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftasktype_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftasktype_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftasktype_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskApp_Z")]
		[XmlElement(ElementName="WFTaskApp_Z")]
		public string gxTpr_Wftaskapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskapp_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskapp_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskapp_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskUndo_Z")]
		[XmlElement(ElementName="WFTaskUndo_Z")]
		public string gxTpr_Wftaskundo_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskundo_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskundo_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskundo_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskundo_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskundo_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskComTrn_Z")]
		[XmlElement(ElementName="WFTaskComTrn_Z")]
		public string gxTpr_Wftaskcomtrn_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcomtrn_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskcomtrn_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcomtrn_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcomtrn_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcomtrn_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskSkip_Z")]
		[XmlElement(ElementName="WFTaskSkip_Z")]
		public string gxTpr_Wftaskskip_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskskip_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskskip_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskskip_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskskip_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskskip_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFTaskNRol_Z is one of the few int-typed _Z fields, and its reset value is 0.
		/// </summary>
		[SoapElement(ElementName="WFTaskNRol_Z")]
		[XmlElement(ElementName="WFTaskNRol_Z")]
		public int gxTpr_Wftasknrol_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftasknrol_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftasknrol_Z = (int)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftasknrol_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftasknrol_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftasknrol_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFTaskWhoNot_Z is stored as a short; 0 is its reset value, and IsNull stays false
		/// whatever it holds.
		/// </summary>
		[SoapElement(ElementName="WFTaskWhoNot_Z")]
		[XmlElement(ElementName="WFTaskWhoNot_Z")]
		public short gxTpr_Wftaskwhonot_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskwhonot_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskwhonot_Z = (short)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskwhonot_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskwhonot_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskwhonot_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The string properties from WFTaskPreHTMLApp_Z through WFTaskTimUnt_Z differ only in
		/// element name and backing field; each one resets to "".
		/// </summary>
		[SoapElement(ElementName="WFTaskPreHTMLApp_Z")]
		[XmlElement(ElementName="WFTaskPreHTMLApp_Z")]
		public string gxTpr_Wftaskprehtmlapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskprehtmlapp_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskprehtmlapp_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskprehtmlapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskprehtmlapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskprehtmlapp_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskPreApp_Z")]
		[XmlElement(ElementName="WFTaskPreApp_Z")]
		public string gxTpr_Wftaskpreapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskpreapp_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskpreapp_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskpreapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskpreapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskpreapp_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskCnsHTMLApp_Z")]
		[XmlElement(ElementName="WFTaskCnsHTMLApp_Z")]
		public string gxTpr_Wftaskcnshtmlapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskCnsApp_Z")]
		[XmlElement(ElementName="WFTaskCnsApp_Z")]
		public string gxTpr_Wftaskcnsapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcnsapp_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskcnsapp_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcnsapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcnsapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcnsapp_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskCns_Z")]
		[XmlElement(ElementName="WFTaskCns_Z")]
		public string gxTpr_Wftaskcns_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcns_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskcns_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcns_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcns_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcns_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskMsvApp_Z")]
		[XmlElement(ElementName="WFTaskMsvApp_Z")]
		public string gxTpr_Wftaskmsvapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskmsvapp_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskmsvapp_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskmsvapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskmsvapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskmsvapp_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskHTMLApp_Z")]
		[XmlElement(ElementName="WFTaskHTMLApp_Z")]
		public string gxTpr_Wftaskhtmlapp_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskhtmlapp_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskhtmlapp_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskhtmlapp_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskhtmlapp_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskhtmlapp_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskComm_Z")]
		[XmlElement(ElementName="WFTaskComm_Z")]
		public string gxTpr_Wftaskcomm_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcomm_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskcomm_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcomm_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcomm_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcomm_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskCls_Z")]
		[XmlElement(ElementName="WFTaskCls_Z")]
		public string gxTpr_Wftaskcls_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcls_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskcls_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcls_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcls_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcls_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskObj_Z")]
		[XmlElement(ElementName="WFTaskObj_Z")]
		public string gxTpr_Wftaskobj_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskobj_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskobj_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskobj_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskobj_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskobj_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskEMail_Z")]
		[XmlElement(ElementName="WFTaskEMail_Z")]
		public string gxTpr_Wftaskemail_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskemail_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskemail_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskemail_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskemail_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskemail_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskExeAuto_Z")]
		[XmlElement(ElementName="WFTaskExeAuto_Z")]
		public string gxTpr_Wftaskexeauto_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskexeauto_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskexeauto_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskexeauto_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskexeauto_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskexeauto_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskNxtAuto_Z")]
		[XmlElement(ElementName="WFTaskNxtAuto_Z")]
		public string gxTpr_Wftasknxtauto_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftasknxtauto_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftasknxtauto_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftasknxtauto_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftasknxtauto_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftasknxtauto_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskDesNxt_Z")]
		[XmlElement(ElementName="WFTaskDesNxt_Z")]
		public string gxTpr_Wftaskdesnxt_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdesnxt_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskdesnxt_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdesnxt_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdesnxt_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskdesnxt_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFTaskAmtRoles_Z is a short, so counts above 32767 cannot be stored in it. Its reset
		/// value is 0.
		/// </summary>
		[SoapElement(ElementName="WFTaskAmtRoles_Z")]
		[XmlElement(ElementName="WFTaskAmtRoles_Z")]
		public short gxTpr_Wftaskamtroles_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskamtroles_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskamtroles_Z = (short)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskamtroles_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskamtroles_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskamtroles_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskDead_Z")]
		[XmlElement(ElementName="WFTaskDead_Z")]
		public string gxTpr_Wftaskdead_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskdead_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskdead_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskdead_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskdead_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskdead_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFTaskSbmCal_Z")]
		[XmlElement(ElementName="WFTaskSbmCal_Z")]
		public string gxTpr_Wftasksbmcal_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftasksbmcal_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftasksbmcal_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftasksbmcal_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftasksbmcal_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftasksbmcal_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFTaskCalId_Z is a short like WFTaskCod_Z, with the same range limit and the same reset
		/// to 0.
		/// </summary>
		[SoapElement(ElementName="WFTaskCalId_Z")]
		[XmlElement(ElementName="WFTaskCalId_Z")]
		public short gxTpr_Wftaskcalid_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftaskcalid_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftaskcalid_Z = (short)(value);
			}
		}

		public void gxTv_SdtTWFTask_Wftaskcalid_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftaskcalid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTask_Wftaskcalid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// WFTaskTimUnt_Z is the last scalar and is serialized as the WFTaskTimUnt_Z element, like
		/// the other _Z strings.
		/// </summary>
		[SoapElement(ElementName="WFTaskTimUnt_Z")]
		[XmlElement(ElementName="WFTaskTimUnt_Z")]
		public string gxTpr_Wftasktimunt_Z
		{
			get {
				return gxTv_SdtTWFTask_Wftasktimunt_Z ; 
			}
			set {
				gxTv_SdtTWFTask_Wftasktimunt_Z = (string)(value);
			}
		}

		/// <summary>
		/// Leaves the field as "" and never null, matching every other string SetNull here.
		/// </summary>
		public void gxTv_SdtTWFTask_Wftasktimunt_Z_SetNull()
		{
			gxTv_SdtTWFTask_Wftasktimunt_Z = "";
			return  ;
		}

		/// <summary>
		/// Returns false regardless of the field's contents, like every scalar IsNull here; only
		/// the four collection checks can return true.
		/// </summary>
		public bool gxTv_SdtTWFTask_Wftasktimunt_Z_IsNull()
		{
			return false ;
		}
	}
}
