/*
 * Holds one Application record as a serializable object that is keyed by RepId and AppId. Load
 * passes that key to the transaction returned by getTransaction, and GetMessages copies that
 * transaction's message list into a typed collection. GetBCKey and GetMetadata describe the key,
 * the child levels, the foreign keys and the allowed operations. ToXml and FromXml turn the record
 * into XML and back. Most value fields have a companion field ending in _Z, and many nullable ones
 * also have a short flag ending in _N. ToXml can leave out those companions, Mode, Initialized and
 * the three child collections, while FromXml always copies every one of them back.
 */
using System;
using System.Xml;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Reflection;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Caching;
using GeneXus;
using GeneXus.Application;
using GeneXus.Html;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="Application")]
	[XmlType(TypeName="Application" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlInclude(typeof(SdtApplication_Numerator ))]
	[XmlInclude(typeof(SdtApplication_Language ))]
	[XmlInclude(typeof(SdtApplication_Property ))]
	[System.ServiceModel.XmlSerializerFormat]
	public partial class SdtApplication : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Static, so one table is shared by every instance of the class. It is created lazily by
		/// JsonMap on first use.
		/// </summary>
		private static System.Collections.Hashtable mapper ;
		private short gxTv_SdtApplication_Apptype ;
		private short gxTv_SdtApplication_Initialized ;
		private short gxTv_SdtApplication_Apptype_Z ;
		/// <summary>
		/// One short per nullable column, each named with an _N suffix. ToXml hides every one of
		/// these when includeState is false, and FromXml copies each back from the parsed XML.
		/// </summary>
		private short gxTv_SdtApplication_Appname_N ;
		private short gxTv_SdtApplication_Appdsc_N ;
		private short gxTv_SdtApplication_Appcurenvid_N ;
		private short gxTv_SdtApplication_Appcurenvorder_N ;
		private short gxTv_SdtApplication_Appcomname_N ;
		private short gxTv_SdtApplication_Appcopyright_N ;
		private short gxTv_SdtApplication_Appparappid_N ;
		private short gxTv_SdtApplication_Appbaseappid_N ;
		private short gxTv_SdtApplication_Appcliid_N ;
		private short gxTv_SdtApplication_Appclisecret_N ;
		private short gxTv_SdtApplication_Appclirevoked_N ;
		private short gxTv_SdtApplication_Appcliallowremoteauth_N ;
		private short gxTv_SdtApplication_Appcliallowgetuserroles_N ;
		private short gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N ;
		private short gxTv_SdtApplication_Appclilocalloginurl_N ;
		private short gxTv_SdtApplication_Appclisitedomain_N ;
		private short gxTv_SdtApplication_Appclisiteurl_N ;
		private short gxTv_SdtApplication_Appcliimageurl_N ;
		private short gxTv_SdtApplication_Appcliuserguid_N ;
		private short gxTv_SdtApplication_Appclidefprmguid_N ;
		private short gxTv_SdtApplication_Apptypeid_N ;
		private short gxTv_SdtApplication_Appcredate_N ;
		private short gxTv_SdtApplication_Appcreuser_N ;
		private short gxTv_SdtApplication_Appupddate_N ;
		private short gxTv_SdtApplication_Appupduser_N ;
		/// <summary>
		/// Neither of these two shorts is read or written by any method in this class body.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		private int gxTv_SdtApplication_Repid ;
		private int gxTv_SdtApplication_Appcurenvorder ;
		private int gxTv_SdtApplication_Apporder ;
		private int gxTv_SdtApplication_Repid_Z ;
		private int gxTv_SdtApplication_Appcurenvorder_Z ;
		private int gxTv_SdtApplication_Apporder_Z ;
		private long gxTv_SdtApplication_Appid ;
		private long gxTv_SdtApplication_Appcurenvid ;
		private long gxTv_SdtApplication_Appparappid ;
		private long gxTv_SdtApplication_Appbaseappid ;
		private long gxTv_SdtApplication_Apptypeid ;
		/// <summary>
		/// The _Z fields mirror the plain fields one for one and have the same types. ToXml drops
		/// their properties when state is excluded, so XML written that way carries no _Z values.
		/// </summary>
		private long gxTv_SdtApplication_Appid_Z ;
		private long gxTv_SdtApplication_Appcurenvid_Z ;
		private long gxTv_SdtApplication_Appparappid_Z ;
		private long gxTv_SdtApplication_Appbaseappid_Z ;
		private long gxTv_SdtApplication_Apptypeid_Z ;
		private string gxTv_SdtApplication_Appguid ;
		private string gxTv_SdtApplication_Appver ;
		private string gxTv_SdtApplication_Appname ;
		private string gxTv_SdtApplication_Appdsc ;
		private string gxTv_SdtApplication_Appcomname ;
		private string gxTv_SdtApplication_Appcopyright ;
		private string gxTv_SdtApplication_Appcliid ;
		private string gxTv_SdtApplication_Appclisecret ;
		private string gxTv_SdtApplication_Appclienckey ;
		private string gxTv_SdtApplication_Appcliuserguid ;
		private string gxTv_SdtApplication_Appclidefprmguid ;
		private string gxTv_SdtApplication_Mode ;
		private string gxTv_SdtApplication_Appguid_Z ;
		private string gxTv_SdtApplication_Appver_Z ;
		private string gxTv_SdtApplication_Appname_Z ;
		private string gxTv_SdtApplication_Appdsc_Z ;
		private string gxTv_SdtApplication_Appcomname_Z ;
		private string gxTv_SdtApplication_Appcopyright_Z ;
		private string gxTv_SdtApplication_Appcliid_Z ;
		private string gxTv_SdtApplication_Appclisecret_Z ;
		private string gxTv_SdtApplication_Appclienckey_Z ;
		private string gxTv_SdtApplication_Appcliuserguid_Z ;
		private string gxTv_SdtApplication_Appclidefprmguid_Z ;
		private string sTagName ;
		private string sDateCnv ;
		private string sNumToPad ;
		private DateTime gxTv_SdtApplication_Appclirevoked ;
		private DateTime gxTv_SdtApplication_Appcredate ;
		private DateTime gxTv_SdtApplication_Appupddate ;
		private DateTime gxTv_SdtApplication_Appclirevoked_Z ;
		private DateTime gxTv_SdtApplication_Appcredate_Z ;
		private DateTime gxTv_SdtApplication_Appupddate_Z ;
		private DateTime datetime_STZ ;
		private bool gxTv_SdtApplication_Appretmnuoptwithoutprm ;
		private bool gxTv_SdtApplication_Appaccessreqprm ;
		private bool gxTv_SdtApplication_Appisbaseapplication ;
		private bool gxTv_SdtApplication_Appcliaccessuniquebyuser ;
		private bool gxTv_SdtApplication_Appcliallowremoteauth ;
		private bool gxTv_SdtApplication_Appcliallowgetuserroles ;
		private bool gxTv_SdtApplication_Appcliallowgetuseradditionaldata ;
		private bool gxTv_SdtApplication_Appcliautoreganomymoususer ;
		private bool gxTv_SdtApplication_Appretmnuoptwithoutprm_Z ;
		private bool gxTv_SdtApplication_Appaccessreqprm_Z ;
		private bool gxTv_SdtApplication_Appisbaseapplication_Z ;
		private bool gxTv_SdtApplication_Appcliaccessuniquebyuser_Z ;
		private bool gxTv_SdtApplication_Appcliallowremoteauth_Z ;
		private bool gxTv_SdtApplication_Appcliallowgetuserroles_Z ;
		private bool gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z ;
		private bool gxTv_SdtApplication_Appcliautoreganomymoususer_Z ;
		private string gxTv_SdtApplication_Appclilocalloginurl ;
		private string gxTv_SdtApplication_Appclisitedomain ;
		private string gxTv_SdtApplication_Appclisiteurl ;
		private string gxTv_SdtApplication_Appcliimageurl ;
		private string gxTv_SdtApplication_Appcreuser ;
		private string gxTv_SdtApplication_Appupduser ;
		private string gxTv_SdtApplication_Appclilocalloginurl_Z ;
		private string gxTv_SdtApplication_Appclisitedomain_Z ;
		private string gxTv_SdtApplication_Appclisiteurl_Z ;
		private string gxTv_SdtApplication_Appcliimageurl_Z ;
		private string gxTv_SdtApplication_Appcreuser_Z ;
		private string gxTv_SdtApplication_Appupduser_Z ;
		/// <summary>
		/// Set only by the context constructor. The parameterless constructor leaves it null.
		/// </summary>
		private Assembly constructorCallingAssembly ;
		/// <summary>
		/// This and the two collections below start as null. The ObjectCollection attribute names
		/// their item types, which are the three child levels that GetMetadata lists as Language,
		/// Property and Numerator.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtApplication_Language ))]
		private GxSilentTrnGridCollection gxTv_SdtApplication_Lng=null ;
		[ObjectCollection(ItemType=typeof( SdtApplication_Property ))]
		private GxSilentTrnGridCollection gxTv_SdtApplication_Prop=null ;
		[ObjectCollection(ItemType=typeof( SdtApplication_Numerator ))]
		private GxSilentTrnGridCollection gxTv_SdtApplication_Num=null ;

		/// <summary>
		/// XmlSerializer needs this constructor, and FromXml creates its temporary instance through
		/// it. The constructor sets no context and does not call initialize. It only makes sure no
		/// string field is null and no date field is left unset.
		/// </summary>
		public SdtApplication( )
		{
			/* Constructor for serialization */
			gxTv_SdtApplication_Appguid = "";
			gxTv_SdtApplication_Appver = "";
			gxTv_SdtApplication_Appname = "";
			gxTv_SdtApplication_Appdsc = "";
			gxTv_SdtApplication_Appcomname = "";
			gxTv_SdtApplication_Appcopyright = "";
			gxTv_SdtApplication_Appcliid = "";
			gxTv_SdtApplication_Appclisecret = "";
			// DateTime.MinValue is the starting value for all three dates and their _Z copies, so
			// an unset date serializes as that minimum value rather than being missing.
			gxTv_SdtApplication_Appclirevoked = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appclilocalloginurl = "";
			gxTv_SdtApplication_Appclisitedomain = "";
			gxTv_SdtApplication_Appclisiteurl = "";
			gxTv_SdtApplication_Appcliimageurl = "";
			gxTv_SdtApplication_Appclienckey = "";
			gxTv_SdtApplication_Appcliuserguid = "";
			gxTv_SdtApplication_Appclidefprmguid = "";
			gxTv_SdtApplication_Appcredate = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appcreuser = "";
			gxTv_SdtApplication_Appupddate = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appupduser = "";
			gxTv_SdtApplication_Mode = "";
			gxTv_SdtApplication_Appguid_Z = "";
			gxTv_SdtApplication_Appver_Z = "";
			gxTv_SdtApplication_Appname_Z = "";
			gxTv_SdtApplication_Appdsc_Z = "";
			gxTv_SdtApplication_Appcomname_Z = "";
			gxTv_SdtApplication_Appcopyright_Z = "";
			gxTv_SdtApplication_Appcliid_Z = "";
			gxTv_SdtApplication_Appclisecret_Z = "";
			gxTv_SdtApplication_Appclirevoked_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appclilocalloginurl_Z = "";
			gxTv_SdtApplication_Appclisitedomain_Z = "";
			gxTv_SdtApplication_Appclisiteurl_Z = "";
			gxTv_SdtApplication_Appcliimageurl_Z = "";
			gxTv_SdtApplication_Appclienckey_Z = "";
			gxTv_SdtApplication_Appcliuserguid_Z = "";
			gxTv_SdtApplication_Appclidefprmguid_Z = "";
			gxTv_SdtApplication_Appcredate_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appcreuser_Z = "";
			gxTv_SdtApplication_Appupddate_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtApplication_Appupduser_Z = "";

			return  ;
		}

		/// <summary>
		/// Constructor for normal use. The context is stored before initialize runs, so initialize
		/// can already rely on this.context.
		/// </summary>
		public SdtApplication(IGxContext context)
		{
			this.context = context;	
			// GetCallingAssembly returns the assembly of the method that invoked this constructor,
			// so the value depends on who creates the object, not on where this class lives.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Looks up a name in the shared mapper table. Hashtable returns null for a key it does not
		/// hold, so an unknown name yields null rather than an exception.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// Loads a record by passing the key to the transaction object. The array order RepId then
		/// AppId, and the int and long casts, match the pairs that GetBCKey reports. The method
		/// returns nothing, so a caller must use GetMessages to learn whether the load found the
		/// record.
		/// </summary>
		public  void Load( int AV1RepId ,
						  long AV131AppId )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(int)AV1RepId,(long)AV131AppId});
			return  ;
		}

		/// <summary>
		/// Describes the key as name and type pairs in the same order Load expects. For example,
		/// index 0 gives "RepId" with int, and index 1 gives "AppId" with long.
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][])(new Object[][] {new Object[]{ "RepId", typeof(int)}, new Object[]{ "AppId", typeof(long)}} );
		}

		/// <summary>
		/// Builds a new collection on each call from the transaction's current message list. Items
		/// are read by 1-based index from 1 up to ItemCount inclusive. With an ItemCount of 2,
		/// indexes 1 and 2 are read and two messages are added in that order. An empty list returns
		/// an empty collection.
		/// </summary>
		public override IGxCollection GetMessages( )
		{
			short itemNumber = 1;
			// The string arguments name the item type and the assembly the collection uses for its
			// elements. They must stay in step with SdtMessages_Message.
			IGxCollection messages = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.Security.API.Oracle");
			SdtMessages_Message m1;
			IGxSilentTrn obj ;
			obj = getTransaction();
			msglist msgList = obj.GetMessages();
			while ( ( itemNumber <= msgList.ItemCount ) )
			{
				// A fresh SdtMessages_Message is built per item, so entries in the returned
				// collection never share an object.
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = msgList.getItemValue(itemNumber);
				m1.gxTpr_Description = msgList.getItemText(itemNumber);
				m1.gxTpr_Type = msgList.getItemType(itemNumber);
				messages.Add(m1, 0);
				itemNumber = (short)(itemNumber+1);
			}
			return messages ;
		}

		/// <summary>
		/// Returns a fresh PrireNor on each call. Every value is a string, and the list values are
		/// JSON text, so a change to keys or levels must be made in the JSON here as well as in
		/// GetBCKey.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Application");
			metadata.Set("BT", "Application");
			// The key has two columns, but PKAssigned lists only AppId, which separates the part
			// in the next entry from the full key given here.
			metadata.Set("PK", "[ \"RepId\",\"AppId\" ]");
			metadata.Set("PKAssigned", "[ \"AppId\" ]");
			// These three level names match the three child collections: Lng, Num and Prop.
			metadata.Set("Levels", "[ \"Language\",\"Numerator\",\"Property\" ]");
			// Six foreign keys are listed. Where FKMap is not empty, each entry joins a column of
			// this record to a key column with a hyphen. For example, "AppBaseAppId-AppId" pairs
			// AppBaseAppId with AppId under the RepId, AppId key.
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[ \"AppBaseAppId-AppId\" ] },{ \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[ \"AppParAppId-AppId\" ] },{ \"FK\":[ \"RepId\",\"AppId\",\"AppEnvId\" ],\"FKMap\":[ \"AppCurEnvId-AppEnvId\" ] },{ \"FK\":[ \"RepId\",\"AppTypeId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// With includeState true, every public serializable member is written. With it false, an
		/// override table hides the state members first. In both cases the XML uses sNameSpace as
		/// the default namespace. The name argument is not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outStr="";
			XmlSerializer serializer;
			bool sIncludeState = includeState;
			// When state is excluded, XmlIgnore overrides are registered by member name for the
			// three collection properties, Mode, Initialized, and every _Z and _N property.
			if ( sIncludeState == false )
			{
				XmlAttributeOverrides CustomXmlOverride = new XmlAttributeOverrides();
				System.Xml.Serialization.XmlAttributes objAttributes =  new System.Xml.Serialization.XmlAttributes ();
				// One XmlAttributes object with XmlIgnore set is reused for every entry below.
				// This works because each entry only needs the same ignore flag.
				objAttributes.XmlIgnore = true;
				// Members are matched by their exact property names. A property that is renamed
				// elsewhere must be renamed in this string too, or it will start appearing in XML
				// that is meant to exclude state.
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Lng_GxSilentTrnGridCollection", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Prop_GxSilentTrnGridCollection", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Num_GxSilentTrnGridCollection", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Mode", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Initialized", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Repid_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appid_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appguid_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appver_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appname_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appdsc_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcurenvid_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcurenvorder_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcomname_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcopyright_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appparappid_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appbaseappid_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appretmnuoptwithoutprm_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appaccessreqprm_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Apporder_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appisbaseapplication_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliid_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclisecret_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliaccessuniquebyuser_Z", objAttributes);
				// For the three dates, the hidden _Z members are the ones whose names end in
				// _Nullable, as here and for the create and update dates below, not the plain _Z
				// names.
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclirevoked_Z_Nullable", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliallowremoteauth_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliallowgetuserroles_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliallowgetuseradditionaldata_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclilocalloginurl_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclisitedomain_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclisiteurl_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliimageurl_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclienckey_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliuserguid_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliautoreganomymoususer_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclidefprmguid_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Apptype_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Apptypeid_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcredate_Z_Nullable", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcreuser_Z", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appupddate_Z_Nullable", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appupduser_Z", objAttributes);
				// The _N properties are hidden as well, so XML written without state carries no
				// flags for nullable columns.
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appname_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appdsc_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcurenvid_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcurenvorder_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcomname_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcopyright_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appparappid_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appbaseappid_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliid_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclisecret_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclirevoked_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliallowremoteauth_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliallowgetuserroles_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliallowgetuseradditionaldata_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclilocalloginurl_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclisitedomain_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclisiteurl_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliimageurl_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcliuserguid_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appclidefprmguid_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Apptypeid_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcredate_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appcreuser_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appupddate_N", objAttributes);
				CustomXmlOverride.Add(this.GetType(), "gxTpr_Appupduser_N", objAttributes);
				// The empty Type array adds no extra types, and the null root keeps the XmlRoot
				// attribute on the class. sNameSpace becomes the default namespace for the output.
				serializer = new XmlSerializer(this.GetType(), CustomXmlOverride, new Type[]{}, null, sNameSpace);
			}
			else
			{
				// Without overrides, the serializer writes every public serializable member, so
				// the output includes the _Z values, the _N flags, Mode, Initialized and the child
				// collections.
				serializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
			// The XML declaration is written only when includeHeader is true.
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
			System.Xml.Serialization.XmlSerializerNamespaces ns2 = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes the elements use it as a default
			// namespace instead of a generated prefix.
			ns2.Add(string.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this, ns2);
			// The stream position is at the end after serializing. Without rewinding to the start,
			// ReadToEnd would return an empty string.
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			// The writer's default settings emit UTF-8. The StreamReader detects encoding from
			// byte order marks by default, so the returned string holds the XML text without that
			// mark.
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			outStr = streamReader.ReadToEnd();
			memoryStream.Close();
			return outStr ;
		}

		/// <summary>
		/// An empty or whitespace-only string returns at once and leaves every field as it was, so
		/// a blank payload never clears the record. The name argument is not used. The namespace is
		/// fixed to "jalnora.security" whatever namespace ToXml was given, so XML written under
		/// any other namespace will not map onto this type.
		/// </summary>
		public override  void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
				return ;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader stringReader =new System.IO.StringReader(s);
			SdtApplication sdt;
			// The XML is parsed into a separate temporary instance that is made by the
			// parameterless constructor, so that instance has no context. Its values are then
			// copied into this object, which keeps its own context.
			sdt = (SdtApplication) (serializer.Deserialize(stringReader));
			stringReader.Close();
			// Every property is copied, including state members. XML written by ToXml with
			// includeState false has no _Z, _N, Mode or Initialized elements. The temporary
			// instance then keeps its constructor values for those, such as empty strings and
			// DateTime.MinValue, and those values overwrite this object's state.
			gxTpr_Repid = sdt.gxTpr_Repid;
			gxTpr_Appid = sdt.gxTpr_Appid;
			gxTpr_Appguid = sdt.gxTpr_Appguid;
			gxTpr_Appver = sdt.gxTpr_Appver;
			gxTpr_Appname = sdt.gxTpr_Appname;
			gxTpr_Appdsc = sdt.gxTpr_Appdsc;
			gxTpr_Appcurenvid = sdt.gxTpr_Appcurenvid;
			gxTpr_Appcurenvorder = sdt.gxTpr_Appcurenvorder;
			gxTpr_Appcomname = sdt.gxTpr_Appcomname;
			gxTpr_Appcopyright = sdt.gxTpr_Appcopyright;
			gxTpr_Appparappid = sdt.gxTpr_Appparappid;
			gxTpr_Appbaseappid = sdt.gxTpr_Appbaseappid;
			gxTpr_Appretmnuoptwithoutprm = sdt.gxTpr_Appretmnuoptwithoutprm;
			gxTpr_Appaccessreqprm = sdt.gxTpr_Appaccessreqprm;
			gxTpr_Apporder = sdt.gxTpr_Apporder;
			gxTpr_Appisbaseapplication = sdt.gxTpr_Appisbaseapplication;
			gxTpr_Appcliid = sdt.gxTpr_Appcliid;
			gxTpr_Appclisecret = sdt.gxTpr_Appclisecret;
			gxTpr_Appcliaccessuniquebyuser = sdt.gxTpr_Appcliaccessuniquebyuser;
			gxTpr_Appclirevoked = sdt.gxTpr_Appclirevoked;
			gxTpr_Appcliallowremoteauth = sdt.gxTpr_Appcliallowremoteauth;
			gxTpr_Appcliallowgetuserroles = sdt.gxTpr_Appcliallowgetuserroles;
			gxTpr_Appcliallowgetuseradditionaldata = sdt.gxTpr_Appcliallowgetuseradditionaldata;
			gxTpr_Appclilocalloginurl = sdt.gxTpr_Appclilocalloginurl;
			gxTpr_Appclisitedomain = sdt.gxTpr_Appclisitedomain;
			gxTpr_Appclisiteurl = sdt.gxTpr_Appclisiteurl;
			gxTpr_Appcliimageurl = sdt.gxTpr_Appcliimageurl;
			gxTpr_Appclienckey = sdt.gxTpr_Appclienckey;
			gxTpr_Appcliuserguid = sdt.gxTpr_Appcliuserguid;
			gxTpr_Appcliautoreganomymoususer = sdt.gxTpr_Appcliautoreganomymoususer;
			gxTpr_Appclidefprmguid = sdt.gxTpr_Appclidefprmguid;
			gxTpr_Apptype = sdt.gxTpr_Apptype;
			gxTpr_Apptypeid = sdt.gxTpr_Apptypeid;
			// The three child collections are assigned from the temporary instance. When the XML
			// had no collection elements, they take whatever that freshly built instance holds,
			// which starts as null.
			gxTpr_Lng = sdt.gxTpr_Lng;
			gxTpr_Prop = sdt.gxTpr_Prop;
			gxTpr_Num = sdt.gxTpr_Num;
			gxTpr_Appcredate = sdt.gxTpr_Appcredate;
			gxTpr_Appcreuser = sdt.gxTpr_Appcreuser;
			gxTpr_Appupddate = sdt.gxTpr_Appupddate;
			gxTpr_Appupduser = sdt.gxTpr_Appupduser;
			// Mode and Initialized are also taken from the XML, so a round trip through ToXml with
			// includeState true restores them along with the data fields.
			gxTpr_Mode = sdt.gxTpr_Mode;
			gxTpr_Initialized = sdt.gxTpr_Initialized;
			gxTpr_Repid_Z = sdt.gxTpr_Repid_Z;
			gxTpr_Appid_Z = sdt.gxTpr_Appid_Z;
			gxTpr_Appguid_Z = sdt.gxTpr_Appguid_Z;
			gxTpr_Appver_Z = sdt.gxTpr_Appver_Z;
			gxTpr_Appname_Z = sdt.gxTpr_Appname_Z;
			gxTpr_Appdsc_Z = sdt.gxTpr_Appdsc_Z;
			gxTpr_Appcurenvid_Z = sdt.gxTpr_Appcurenvid_Z;
			gxTpr_Appcurenvorder_Z = sdt.gxTpr_Appcurenvorder_Z;
			gxTpr_Appcomname_Z = sdt.gxTpr_Appcomname_Z;
			gxTpr_Appcopyright_Z = sdt.gxTpr_Appcopyright_Z;
			gxTpr_Appparappid_Z = sdt.gxTpr_Appparappid_Z;
			gxTpr_Appbaseappid_Z = sdt.gxTpr_Appbaseappid_Z;
			gxTpr_Appretmnuoptwithoutprm_Z = sdt.gxTpr_Appretmnuoptwithoutprm_Z;
			gxTpr_Appaccessreqprm_Z = sdt.gxTpr_Appaccessreqprm_Z;
			gxTpr_Apporder_Z = sdt.gxTpr_Apporder_Z;
			gxTpr_Appisbaseapplication_Z = sdt.gxTpr_Appisbaseapplication_Z;
			gxTpr_Appcliid_Z = sdt.gxTpr_Appcliid_Z;
			gxTpr_Appclisecret_Z = sdt.gxTpr_Appclisecret_Z;
			gxTpr_Appcliaccessuniquebyuser_Z = sdt.gxTpr_Appcliaccessuniquebyuser_Z;
			gxTpr_Appclirevoked_Z = sdt.gxTpr_Appclirevoked_Z;
			gxTpr_Appcliallowremoteauth_Z = sdt.gxTpr_Appcliallowremoteauth_Z;
			gxTpr_Appcliallowgetuserroles_Z = sdt.gxTpr_Appcliallowgetuserroles_Z;
			gxTpr_Appcliallowgetuseradditionaldata_Z = sdt.gxTpr_Appcliallowgetuseradditionaldata_Z;
			gxTpr_Appclilocalloginurl_Z = sdt.gxTpr_Appclilocalloginurl_Z;
			gxTpr_Appclisitedomain_Z = sdt.gxTpr_Appclisitedomain_Z;
			gxTpr_Appclisiteurl_Z = sdt.gxTpr_Appclisiteurl_Z;
			gxTpr_Appcliimageurl_Z = sdt.gxTpr_Appcliimageurl_Z;
			gxTpr_Appclienckey_Z = sdt.gxTpr_Appclienckey_Z;
			gxTpr_Appcliuserguid_Z = sdt.gxTpr_Appcliuserguid_Z;
			gxTpr_Appcliautoreganomymoususer_Z = sdt.gxTpr_Appcliautoreganomymoususer_Z;
			gxTpr_Appclidefprmguid_Z = sdt.gxTpr_Appclidefprmguid_Z;
			gxTpr_Apptype_Z = sdt.gxTpr_Apptype_Z;
			gxTpr_Apptypeid_Z = sdt.gxTpr_Apptypeid_Z;
			gxTpr_Appcredate_Z = sdt.gxTpr_Appcredate_Z;
			gxTpr_Appcreuser_Z = sdt.gxTpr_Appcreuser_Z;
			gxTpr_Appupddate_Z = sdt.gxTpr_Appupddate_Z;
			gxTpr_Appupduser_Z = sdt.gxTpr_Appupduser_Z;
			gxTpr_Appname_N = sdt.gxTpr_Appname_N;
			gxTpr_Appdsc_N = sdt.gxTpr_Appdsc_N;
			gxTpr_Appcurenvid_N = sdt.gxTpr_Appcurenvid_N;
			gxTpr_Appcurenvorder_N = sdt.gxTpr_Appcurenvorder_N;
			gxTpr_Appcomname_N = sdt.gxTpr_Appcomname_N;
			gxTpr_Appcopyright_N = sdt.gxTpr_Appcopyright_N;
			gxTpr_Appparappid_N = sdt.gxTpr_Appparappid_N;
			gxTpr_Appbaseappid_N = sdt.gxTpr_Appbaseappid_N;
			gxTpr_Appcliid_N = sdt.gxTpr_Appcliid_N;
			gxTpr_Appclisecret_N = sdt.gxTpr_Appclisecret_N;
			gxTpr_Appclirevoked_N = sdt.gxTpr_Appclirevoked_N;
			gxTpr_Appcliallowremoteauth_N = sdt.gxTpr_Appcliallowremoteauth_N;
			gxTpr_Appcliallowgetuserroles_N = sdt.gxTpr_Appcliallowgetuserroles_N;
			gxTpr_Appcliallowgetuseradditionaldata_N = sdt.gxTpr_Appcliallowgetuseradditionaldata_N;
			gxTpr_Appclilocalloginurl_N = sdt.gxTpr_Appclilocalloginurl_N;
			gxTpr_Appclisitedomain_N = sdt.gxTpr_Appclisitedomain_N;
			gxTpr_Appclisiteurl_N = sdt.gxTpr_Appclisiteurl_N;
			gxTpr_Appcliimageurl_N = sdt.gxTpr_Appcliimageurl_N;
			gxTpr_Appcliuserguid_N = sdt.gxTpr_Appcliuserguid_N;
			gxTpr_Appclidefprmguid_N = sdt.gxTpr_Appclidefprmguid_N;
			gxTpr_Apptypeid_N = sdt.gxTpr_Apptypeid_N;
			gxTpr_Appcredate_N = sdt.gxTpr_Appcredate_N;
			gxTpr_Appcreuser_N = sdt.gxTpr_Appcreuser_N;
			gxTpr_Appupddate_N = sdt.gxTpr_Appupddate_N;
			gxTpr_Appupduser_N = sdt.gxTpr_Appupduser_N;
		}

	}
}
