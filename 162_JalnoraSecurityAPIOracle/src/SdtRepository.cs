/*
 * Holds one repository record as a serializable data object that passes its key loading and its
 * message reading to the transaction returned by getTransaction. It also turns itself into XML and
 * back. Each simple value has a matching "_Z" member, and seven nullable values have an "_N" flag.
 * Three child collections hang off the record: Lng, Prop and Num. ToXml either writes every member
 * or drops the "_Z" and "_N" members, Mode, Initialized and the three members named with a
 * GxSilentTrnGridCollection suffix. FromXml copies every member of a freshly deserialized instance
 * onto this one through its properties, so callers keep the same object reference.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.ServiceModel;
using System.Web;

namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="Repository")]
	[XmlType(TypeName="Repository" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlInclude(typeof(SdtRepository_Language))]
	[XmlInclude(typeof(SdtRepository_Property))]
	[XmlInclude(typeof(SdtRepository_Numerator))]
	[XmlSerializerFormat]
	public partial class SdtRepository : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets each listed string field to "" and the four date fields to DateTime.MinValue. The
		/// short, int, long and bool fields keep their CLR defaults of zero and false, and the
		/// three collections and the context stay null. XmlSerializer builds instances through this
		/// public parameterless constructor, so FromXml's deserialized copy starts from exactly
		/// these values.
		/// </summary>
		public SdtRepository( )
		{
			gxTv_SdtRepository_Repguid = "";
			gxTv_SdtRepository_Repver = "";
			gxTv_SdtRepository_Repupg = "";
			gxTv_SdtRepository_Repnamespace = "";
			gxTv_SdtRepository_Repname = "";
			gxTv_SdtRepository_Repdsc = "";
			gxTv_SdtRepository_Repdefauttypename = "";
			gxTv_SdtRepository_Repuseridentification = "";
			gxTv_SdtRepository_Repgenaud = "";
			gxTv_SdtRepository_Repgensessta = "";
			gxTv_SdtRepository_Repuseracttype = "";
			gxTv_SdtRepository_Repuserremmetype = "";
			gxTv_SdtRepository_Repuseremailsecadm = "";
			gxTv_SdtRepository_Repanouserguid = "";
			gxTv_SdtRepository_Repcredate = DateTime.MinValue;
			gxTv_SdtRepository_Repcreuser = "";
			gxTv_SdtRepository_Repupddate = DateTime.MinValue;
			gxTv_SdtRepository_Repupduser = "";
			gxTv_SdtRepository_Mode = "";
			// The "_Z" strings and dates get the same defaults as their plain counterparts, so on
			// a new object each such pair holds equal values.
			gxTv_SdtRepository_Repguid_Z = "";
			gxTv_SdtRepository_Repver_Z = "";
			gxTv_SdtRepository_Repupg_Z = "";
			gxTv_SdtRepository_Repnamespace_Z = "";
			gxTv_SdtRepository_Repname_Z = "";
			gxTv_SdtRepository_Repdsc_Z = "";
			gxTv_SdtRepository_Repdefauttypename_Z = "";
			gxTv_SdtRepository_Repuseridentification_Z = "";
			gxTv_SdtRepository_Repgenaud_Z = "";
			gxTv_SdtRepository_Repgensessta_Z = "";
			gxTv_SdtRepository_Repuseracttype_Z = "";
			gxTv_SdtRepository_Repuserremmetype_Z = "";
			gxTv_SdtRepository_Repuseremailsecadm_Z = "";
			gxTv_SdtRepository_Repanouserguid_Z = "";
			gxTv_SdtRepository_Repcredate_Z = DateTime.MinValue;
			gxTv_SdtRepository_Repcreuser_Z = "";
			gxTv_SdtRepository_Repupddate_Z = DateTime.MinValue;
			gxTv_SdtRepository_Repupduser_Z = "";
		}

		/// <summary>
		/// The context is assigned before initialize runs, so it is already in place during that
		/// call.
		/// </summary>
		public SdtRepository( IGxContext context )
		{
			this.context = context;	
			// GetCallingAssembly returns the assembly of the method that invoked this constructor.
			// The parameterless constructor never sets this field, so it stays null there.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// The lookup table is static, so every instance shares it, and it is created on first use.
		/// The Hashtable indexer returns null for a key it lacks, so a name with no entry maps to
		/// null, not to an exception.
		/// </summary>
		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			// The result is cast to String. An entry stored with any other type would throw
			// InvalidCastException here.
			return (String)mapper[value] ;
		}

		/// <summary>
		/// Wraps the single id in an object array because LoadKey takes the whole key as an array.
		/// The one element lines up with the single "RepId" int column that GetBCKey declares.
		/// </summary>
		public void Load( int AV1RepId )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {AV1RepId});
			return  ;
		}

		/// <summary>
		/// One inner array per key column, each holding the column name and its CLR type. Here
		/// there is one column, so Load passes a one-element array.
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][]) ( new Object[][]{ new Object[]{"RepId", typeof(int)}} );
		}

		/// <summary>
		/// Builds a new collection on every call and fills it from the transaction's current
		/// message list. An empty list yields an empty collection, not null.
		/// </summary>
		public override IGxCollection GetMessages( )
		{
			short item = 1;
			IGxCollection oCollection = new GXBaseCollection<SdtMessages_Message>( context, "Message", "Genexus");
			SdtMessages_Message oItem;
			IGxSilentTrn obj;
			msglist msglist;
			obj = getTransaction();
			msglist = obj.GetMessages();
			// The list is read with 1-based positions, so the loop runs from 1 through ItemCount
			// inclusive. With ItemCount 3 it reads items 1, 2 and 3 and then stops when item
			// becomes 4.
			while ( item <= msglist.ItemCount )
			{
				// Each message becomes its own object, whose Id, Description and Type come from
				// the list's value, text and type at the same position.
				oItem = new SdtMessages_Message(context);
				oItem.gxTpr_Id = msglist.getItemValue(item);
				oItem.gxTpr_Description = msglist.getItemText(item);
				oItem.gxTpr_Type = msglist.getItemType(item);
				oCollection.Add(oItem, 0);
				item = (short)(item+1) ;
			}
			return oCollection ;
		}

		/// <summary>
		/// Returns fixed metadata strings that do not depend on the instance state. The values are
		/// JSON text, not parsed objects.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metaData = new PrireNor();
			metaData.Set("Name", "Repository");
			metaData.Set("BT", "Repository");
			metaData.Set("PK", "[ \"RepId\" ]");
			metaData.Set("PKAssigned", "[ \"RepId\" ]");
			// The three levels match the three child collections declared at the bottom of the
			// class.
			metaData.Set("Levels", "[ \"Language\",\"Numerator\",\"Property\" ]");
			// Five foreign keys are listed. Four of them pair RepId with a key column of another
			// table and rename a local attribute, for example RepDefRoleId to RoleId. The first
			// has RepId alone and an empty map.
			metaData.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"AutTypeName\" ],\"FKMap\":[ \"RepDefAutTypeName-AutTypeName\" ] },{ \"FK\":[ \"RepId\",\"RoleId\" ],\"FKMap\":[ \"RepAnoUserSDRoleId-RoleId\" ] },{ \"FK\":[ \"RepId\",\"RoleId\" ],\"FKMap\":[ \"RepDefRoleId-RoleId\" ] },{ \"FK\":[ \"RepId\",\"SecPolId\" ],\"FKMap\":[ \"RepDefSecPolId-SecPolId\" ] } ]");
			// The allow flags are the strings "True", not booleans.
			metaData.Set("AllowInsert", "True");
			metaData.Set("AllowUpdate", "True");
			metaData.Set("AllowDelete", "True");
			return metaData ;
		}

		public override string ToXml( bool includeHeader ,
		                              bool includeState ,
		                              string name ,
		                              string sNameSpace )
		{
			string sXML;
			XmlSerializer oSerializer;
			// Without state, every "_Z" and "_N" member is marked XmlIgnore, along with Mode,
			// Initialized and the three grid-collection members. The output then carries only the
			// current values and child data.
			if ( ! includeState )
			{
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes ignoreAttributes = new XmlAttributes();
				ignoreAttributes.XmlIgnore = true ;
				overrides.Add(this.GetType(), "gxTpr_Lng_GxSilentTrnGridCollection", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Prop_GxSilentTrnGridCollection", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Num_GxSilentTrnGridCollection", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Mode", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Initialized", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repid_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repguid_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repver_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repupg_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repnamespace_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repname_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repdsc_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repdefauttypename_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuseridentification_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repallowoauthaccess_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repgenaud_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repgensessta_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuseremailunique_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repkeepsesonlyoriip_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuseracttype_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuseracttimeout_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserremmetype_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserremmetimeout_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserrecpwdkeytimeout_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserchrminlog_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserattloglockuser_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserattloglocksession_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repusersessioncachetimeout_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuseremailsecadm_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repusertimetounblock_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repcanreguser_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repgiveanoses_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repanouserguid_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repanousersdroleid_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repdefroleid_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repdefsecpolid_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqpwd_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqemail_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqfirstname_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqlastname_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqbir_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqgen_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqphone_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqaddress_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqcity_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqstate_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqcountry_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqpostcode_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqlng_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqtimezone_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuserreqphoto_Z", ignoreAttributes);
				// For the two "_Z" dates the ignored names are the "_Nullable" members, not
				// gxTpr_Repcredate_Z or gxTpr_Repupddate_Z. An override only works on the exact
				// member name the serializer writes.
				overrides.Add(this.GetType(), "gxTpr_Repcredate_Z_Nullable", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repcreuser_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repupddate_Z_Nullable", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repupduser_Z", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repdsc_N", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repdefauttypename_N", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repuseremailsecadm_N", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repanouserguid_N", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repanousersdroleid_N", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repdefroleid_N", ignoreAttributes);
				overrides.Add(this.GetType(), "gxTpr_Repdefsecpolid_N", ignoreAttributes);
				// The empty extra-types array and the null root mean that only the overrides and
				// the default namespace differ from the plain serializer in the other branch.
				oSerializer = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null, sNameSpace);
			}
			else
			{
				// With state, no overrides are applied, so every serializable member is written,
				// including Mode, Initialized and all "_Z" and "_N" members.
				oSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			XmlWriter writer;
			// includeHeader only controls whether the XML declaration line is written. It does not
			// change the element content.
			writer = XmlWriter.Create(stream, new XmlWriterSettings {OmitXmlDeclaration = !includeHeader});
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// An empty prefix maps the given namespace to the default xmlns, so elements carry no
			// prefix. Passing an explicit namespace set also keeps the serializer from adding its
			// usual xsi and xsd declarations.
			ns.Add(string.Empty, sNameSpace);
			oSerializer.Serialize(writer, this, ns);
			// The stream position is at the end after writing. Without rewinding to 0, ReadToEnd
			// would return an empty string.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			sXML = streamReader.ReadToEnd();
			stream.Close();
			return sXML ;
		}

		/// <summary>
		/// An input that is empty or only whitespace returns at once and leaves every field of this
		/// instance as it was; it is not treated as a reset. The namespace is fixed to
		/// "jalnora.security" whatever name is passed. Input written by ToXml with a different
		/// sNameSpace will therefore not bind its elements to these members.
		/// </summary>
		public override void FromXml( string s ,
		                              string name )
		{
			SdtRepository deserialized;
			// A null s throws NullReferenceException on Trim. Only a non-null string with no
			// non-whitespace characters takes the early return.
			if ( s.Trim().Length == 0 ) return  ;
			// A new XmlSerializer is built on every call, and the deserializer builds a new
			// SdtRepository through the parameterless constructor.
			XmlSerializer deserializer = new XmlSerializer(this.GetType(),"jalnora.security");
			StringReader stringReader = new StringReader(s);
			// Malformed or mismatched XML makes Deserialize throw before any member of this object
			// is touched. This object therefore stays unchanged on that failure, as it does on
			// empty input.
			deserialized = (SdtRepository)(deserializer.Deserialize(stringReader));
			stringReader.Close();
			// Values are copied through the gxTpr properties, not the backing fields, so whatever
			// the setters do runs here for each member. The order is current values, then the
			// three collections, then Mode and Initialized, then the "_Z" members, then the "_N"
			// flags.
			SdtRepository obj = this;
			obj.gxTpr_Repid =  deserialized.gxTpr_Repid;
			obj.gxTpr_Repguid =  deserialized.gxTpr_Repguid;
			obj.gxTpr_Repver =  deserialized.gxTpr_Repver;
			obj.gxTpr_Repupg =  deserialized.gxTpr_Repupg;
			obj.gxTpr_Repnamespace =  deserialized.gxTpr_Repnamespace;
			obj.gxTpr_Repname =  deserialized.gxTpr_Repname;
			obj.gxTpr_Repdsc =  deserialized.gxTpr_Repdsc;
			obj.gxTpr_Repdefauttypename =  deserialized.gxTpr_Repdefauttypename;
			obj.gxTpr_Repuseridentification =  deserialized.gxTpr_Repuseridentification;
			obj.gxTpr_Repallowoauthaccess =  deserialized.gxTpr_Repallowoauthaccess;
			obj.gxTpr_Repgenaud =  deserialized.gxTpr_Repgenaud;
			obj.gxTpr_Repgensessta =  deserialized.gxTpr_Repgensessta;
			obj.gxTpr_Repuseremailunique =  deserialized.gxTpr_Repuseremailunique;
			obj.gxTpr_Repkeepsesonlyoriip =  deserialized.gxTpr_Repkeepsesonlyoriip;
			obj.gxTpr_Repuseracttype =  deserialized.gxTpr_Repuseracttype;
			obj.gxTpr_Repuseracttimeout =  deserialized.gxTpr_Repuseracttimeout;
			obj.gxTpr_Repuserremmetype =  deserialized.gxTpr_Repuserremmetype;
			obj.gxTpr_Repuserremmetimeout =  deserialized.gxTpr_Repuserremmetimeout;
			obj.gxTpr_Repuserrecpwdkeytimeout =  deserialized.gxTpr_Repuserrecpwdkeytimeout;
			obj.gxTpr_Repuserchrminlog =  deserialized.gxTpr_Repuserchrminlog;
			obj.gxTpr_Repuserattloglockuser =  deserialized.gxTpr_Repuserattloglockuser;
			obj.gxTpr_Repuserattloglocksession =  deserialized.gxTpr_Repuserattloglocksession;
			obj.gxTpr_Repusersessioncachetimeout =  deserialized.gxTpr_Repusersessioncachetimeout;
			obj.gxTpr_Repuseremailsecadm =  deserialized.gxTpr_Repuseremailsecadm;
			obj.gxTpr_Repusertimetounblock =  deserialized.gxTpr_Repusertimetounblock;
			obj.gxTpr_Repcanreguser =  deserialized.gxTpr_Repcanreguser;
			obj.gxTpr_Repgiveanoses =  deserialized.gxTpr_Repgiveanoses;
			obj.gxTpr_Repanouserguid =  deserialized.gxTpr_Repanouserguid;
			obj.gxTpr_Repanousersdroleid =  deserialized.gxTpr_Repanousersdroleid;
			obj.gxTpr_Repdefroleid =  deserialized.gxTpr_Repdefroleid;
			obj.gxTpr_Repdefsecpolid =  deserialized.gxTpr_Repdefsecpolid;
			obj.gxTpr_Repuserreqpwd =  deserialized.gxTpr_Repuserreqpwd;
			obj.gxTpr_Repuserreqemail =  deserialized.gxTpr_Repuserreqemail;
			obj.gxTpr_Repuserreqfirstname =  deserialized.gxTpr_Repuserreqfirstname;
			obj.gxTpr_Repuserreqlastname =  deserialized.gxTpr_Repuserreqlastname;
			obj.gxTpr_Repuserreqbir =  deserialized.gxTpr_Repuserreqbir;
			obj.gxTpr_Repuserreqgen =  deserialized.gxTpr_Repuserreqgen;
			obj.gxTpr_Repuserreqphone =  deserialized.gxTpr_Repuserreqphone;
			obj.gxTpr_Repuserreqaddress =  deserialized.gxTpr_Repuserreqaddress;
			obj.gxTpr_Repuserreqcity =  deserialized.gxTpr_Repuserreqcity;
			obj.gxTpr_Repuserreqstate =  deserialized.gxTpr_Repuserreqstate;
			obj.gxTpr_Repuserreqcountry =  deserialized.gxTpr_Repuserreqcountry;
			obj.gxTpr_Repuserreqpostcode =  deserialized.gxTpr_Repuserreqpostcode;
			obj.gxTpr_Repuserreqlng =  deserialized.gxTpr_Repuserreqlng;
			obj.gxTpr_Repuserreqtimezone =  deserialized.gxTpr_Repuserreqtimezone;
			obj.gxTpr_Repuserreqphoto =  deserialized.gxTpr_Repuserreqphoto;
			// The three child collections are taken from the deserialized copy along with the
			// plain values, so the children from the XML replace the ones this object held.
			obj.gxTpr_Lng =  deserialized.gxTpr_Lng;
			obj.gxTpr_Prop =  deserialized.gxTpr_Prop;
			obj.gxTpr_Num =  deserialized.gxTpr_Num;
			obj.gxTpr_Repcredate =  deserialized.gxTpr_Repcredate;
			obj.gxTpr_Repcreuser =  deserialized.gxTpr_Repcreuser;
			obj.gxTpr_Repupddate =  deserialized.gxTpr_Repupddate;
			obj.gxTpr_Repupduser =  deserialized.gxTpr_Repupduser;
			// Mode and Initialized are copied even when the XML has no such elements. XML written
			// by ToXml without state leaves the copy at its constructor defaults, so this object
			// ends with Mode "" and Initialized 0.
			obj.gxTpr_Mode =  deserialized.gxTpr_Mode;
			obj.gxTpr_Initialized =  deserialized.gxTpr_Initialized;
			// The same rule holds for the "_Z" members. After reading stateless XML, "_Z" strings
			// become "", "_Z" dates become DateTime.MinValue, and "_Z" numbers and flags become 0
			// or false, whatever this object held before.
			obj.gxTpr_Repid_Z =  deserialized.gxTpr_Repid_Z;
			obj.gxTpr_Repguid_Z =  deserialized.gxTpr_Repguid_Z;
			obj.gxTpr_Repver_Z =  deserialized.gxTpr_Repver_Z;
			obj.gxTpr_Repupg_Z =  deserialized.gxTpr_Repupg_Z;
			obj.gxTpr_Repnamespace_Z =  deserialized.gxTpr_Repnamespace_Z;
			obj.gxTpr_Repname_Z =  deserialized.gxTpr_Repname_Z;
			obj.gxTpr_Repdsc_Z =  deserialized.gxTpr_Repdsc_Z;
			obj.gxTpr_Repdefauttypename_Z =  deserialized.gxTpr_Repdefauttypename_Z;
			obj.gxTpr_Repuseridentification_Z =  deserialized.gxTpr_Repuseridentification_Z;
			obj.gxTpr_Repallowoauthaccess_Z =  deserialized.gxTpr_Repallowoauthaccess_Z;
			obj.gxTpr_Repgenaud_Z =  deserialized.gxTpr_Repgenaud_Z;
			obj.gxTpr_Repgensessta_Z =  deserialized.gxTpr_Repgensessta_Z;
			obj.gxTpr_Repuseremailunique_Z =  deserialized.gxTpr_Repuseremailunique_Z;
			obj.gxTpr_Repkeepsesonlyoriip_Z =  deserialized.gxTpr_Repkeepsesonlyoriip_Z;
			obj.gxTpr_Repuseracttype_Z =  deserialized.gxTpr_Repuseracttype_Z;
			obj.gxTpr_Repuseracttimeout_Z =  deserialized.gxTpr_Repuseracttimeout_Z;
			obj.gxTpr_Repuserremmetype_Z =  deserialized.gxTpr_Repuserremmetype_Z;
			obj.gxTpr_Repuserremmetimeout_Z =  deserialized.gxTpr_Repuserremmetimeout_Z;
			obj.gxTpr_Repuserrecpwdkeytimeout_Z =  deserialized.gxTpr_Repuserrecpwdkeytimeout_Z;
			obj.gxTpr_Repuserchrminlog_Z =  deserialized.gxTpr_Repuserchrminlog_Z;
			obj.gxTpr_Repuserattloglockuser_Z =  deserialized.gxTpr_Repuserattloglockuser_Z;
			obj.gxTpr_Repuserattloglocksession_Z =  deserialized.gxTpr_Repuserattloglocksession_Z;
			obj.gxTpr_Repusersessioncachetimeout_Z =  deserialized.gxTpr_Repusersessioncachetimeout_Z;
			obj.gxTpr_Repuseremailsecadm_Z =  deserialized.gxTpr_Repuseremailsecadm_Z;
			obj.gxTpr_Repusertimetounblock_Z =  deserialized.gxTpr_Repusertimetounblock_Z;
			obj.gxTpr_Repcanreguser_Z =  deserialized.gxTpr_Repcanreguser_Z;
			obj.gxTpr_Repgiveanoses_Z =  deserialized.gxTpr_Repgiveanoses_Z;
			obj.gxTpr_Repanouserguid_Z =  deserialized.gxTpr_Repanouserguid_Z;
			obj.gxTpr_Repanousersdroleid_Z =  deserialized.gxTpr_Repanousersdroleid_Z;
			obj.gxTpr_Repdefroleid_Z =  deserialized.gxTpr_Repdefroleid_Z;
			obj.gxTpr_Repdefsecpolid_Z =  deserialized.gxTpr_Repdefsecpolid_Z;
			obj.gxTpr_Repuserreqpwd_Z =  deserialized.gxTpr_Repuserreqpwd_Z;
			obj.gxTpr_Repuserreqemail_Z =  deserialized.gxTpr_Repuserreqemail_Z;
			obj.gxTpr_Repuserreqfirstname_Z =  deserialized.gxTpr_Repuserreqfirstname_Z;
			obj.gxTpr_Repuserreqlastname_Z =  deserialized.gxTpr_Repuserreqlastname_Z;
			obj.gxTpr_Repuserreqbir_Z =  deserialized.gxTpr_Repuserreqbir_Z;
			obj.gxTpr_Repuserreqgen_Z =  deserialized.gxTpr_Repuserreqgen_Z;
			obj.gxTpr_Repuserreqphone_Z =  deserialized.gxTpr_Repuserreqphone_Z;
			obj.gxTpr_Repuserreqaddress_Z =  deserialized.gxTpr_Repuserreqaddress_Z;
			obj.gxTpr_Repuserreqcity_Z =  deserialized.gxTpr_Repuserreqcity_Z;
			obj.gxTpr_Repuserreqstate_Z =  deserialized.gxTpr_Repuserreqstate_Z;
			obj.gxTpr_Repuserreqcountry_Z =  deserialized.gxTpr_Repuserreqcountry_Z;
			obj.gxTpr_Repuserreqpostcode_Z =  deserialized.gxTpr_Repuserreqpostcode_Z;
			obj.gxTpr_Repuserreqlng_Z =  deserialized.gxTpr_Repuserreqlng_Z;
			obj.gxTpr_Repuserreqtimezone_Z =  deserialized.gxTpr_Repuserreqtimezone_Z;
			obj.gxTpr_Repuserreqphoto_Z =  deserialized.gxTpr_Repuserreqphoto_Z;
			obj.gxTpr_Repcredate_Z =  deserialized.gxTpr_Repcredate_Z;
			obj.gxTpr_Repcreuser_Z =  deserialized.gxTpr_Repcreuser_Z;
			obj.gxTpr_Repupddate_Z =  deserialized.gxTpr_Repupddate_Z;
			obj.gxTpr_Repupduser_Z =  deserialized.gxTpr_Repupduser_Z;
			// The seven "_N" flags are restored last. They become 0 when the XML omits them.
			obj.gxTpr_Repdsc_N =  deserialized.gxTpr_Repdsc_N;
			obj.gxTpr_Repdefauttypename_N =  deserialized.gxTpr_Repdefauttypename_N;
			obj.gxTpr_Repuseremailsecadm_N =  deserialized.gxTpr_Repuseremailsecadm_N;
			obj.gxTpr_Repanouserguid_N =  deserialized.gxTpr_Repanouserguid_N;
			obj.gxTpr_Repanousersdroleid_N =  deserialized.gxTpr_Repanousersdroleid_N;
			obj.gxTpr_Repdefroleid_N =  deserialized.gxTpr_Repdefroleid_N;
			obj.gxTpr_Repdefsecpolid_N =  deserialized.gxTpr_Repdefsecpolid_N;
		}

		#region Static methods and constructors

		/// <summary>
		/// Static and lazily created in JsonMap, so one table serves every instance.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		#endregion

		#region Private Members
		/// <summary>
		/// The short-valued settings, including the timeouts and login counters, are not set by the
		/// parameterless constructor and start at 0.
		/// </summary>
		private short gxTv_SdtRepository_Repuseracttimeout;
		private short gxTv_SdtRepository_Repuserremmetimeout;
		private short gxTv_SdtRepository_Repuserrecpwdkeytimeout;
		private short gxTv_SdtRepository_Repuserchrminlog;
		private short gxTv_SdtRepository_Repuserattloglockuser;
		private short gxTv_SdtRepository_Repuserattloglocksession;
		private short gxTv_SdtRepository_Repusersessioncachetimeout;
		private short gxTv_SdtRepository_Repusertimetounblock;
		/// <summary>
		/// Initialized is written and read like the data members only when ToXml includes state.
		/// </summary>
		private short gxTv_SdtRepository_Initialized;
		private short gxTv_SdtRepository_Repuseracttimeout_Z;
		private short gxTv_SdtRepository_Repuserremmetimeout_Z;
		private short gxTv_SdtRepository_Repuserrecpwdkeytimeout_Z;
		private short gxTv_SdtRepository_Repuserchrminlog_Z;
		private short gxTv_SdtRepository_Repuserattloglockuser_Z;
		private short gxTv_SdtRepository_Repuserattloglocksession_Z;
		private short gxTv_SdtRepository_Repusersessioncachetimeout_Z;
		private short gxTv_SdtRepository_Repusertimetounblock_Z;
		/// <summary>
		/// Only these seven values have "_N" flags, and they match the seven "_N" names ToXml
		/// ignores without state.
		/// </summary>
		private short gxTv_SdtRepository_Repdsc_N;
		private short gxTv_SdtRepository_Repdefauttypename_N;
		private short gxTv_SdtRepository_Repuseremailsecadm_N;
		private short gxTv_SdtRepository_Repanouserguid_N;
		private short gxTv_SdtRepository_Repanousersdroleid_N;
		private short gxTv_SdtRepository_Repdefroleid_N;
		private short gxTv_SdtRepository_Repdefsecpolid_N;
		private short readOk;
		private short nOutParmCount;
		/// <summary>
		/// Repid is an int, matching the int type GetBCKey gives RepId. Load receives it as its
		/// single key value.
		/// </summary>
		private int gxTv_SdtRepository_Repid;
		/// <summary>
		/// The security-policy id is an int, while the two role ids below are longs. Code that
		/// moves these values between members must keep that width difference.
		/// </summary>
		private int gxTv_SdtRepository_Repdefsecpolid;
		private int gxTv_SdtRepository_Repid_Z;
		private int gxTv_SdtRepository_Repdefsecpolid_Z;
		private long gxTv_SdtRepository_Repanousersdroleid;
		private long gxTv_SdtRepository_Repdefroleid;
		private long gxTv_SdtRepository_Repanousersdroleid_Z;
		private long gxTv_SdtRepository_Repdefroleid_Z;
		private string gxTv_SdtRepository_Repguid;
		private string gxTv_SdtRepository_Repver;
		private string gxTv_SdtRepository_Repupg;
		private string gxTv_SdtRepository_Repnamespace;
		private string gxTv_SdtRepository_Repname;
		private string gxTv_SdtRepository_Repdsc;
		private string gxTv_SdtRepository_Repdefauttypename;
		private string gxTv_SdtRepository_Repuseridentification;
		private string gxTv_SdtRepository_Repgenaud;
		private string gxTv_SdtRepository_Repgensessta;
		private string gxTv_SdtRepository_Repuseracttype;
		private string gxTv_SdtRepository_Repuserremmetype;
		private string gxTv_SdtRepository_Repuseremailsecadm;
		private string gxTv_SdtRepository_Repanouserguid;
		private string gxTv_SdtRepository_Mode;
		private string gxTv_SdtRepository_Repguid_Z;
		private string gxTv_SdtRepository_Repver_Z;
		private string gxTv_SdtRepository_Repupg_Z;
		private string gxTv_SdtRepository_Repnamespace_Z;
		private string gxTv_SdtRepository_Repname_Z;
		private string gxTv_SdtRepository_Repdsc_Z;
		private string gxTv_SdtRepository_Repdefauttypename_Z;
		private string gxTv_SdtRepository_Repuseridentification_Z;
		private string gxTv_SdtRepository_Repgenaud_Z;
		private string gxTv_SdtRepository_Repgensessta_Z;
		private string gxTv_SdtRepository_Repuseracttype_Z;
		private string gxTv_SdtRepository_Repuserremmetype_Z;
		private string gxTv_SdtRepository_Repuseremailsecadm_Z;
		private string gxTv_SdtRepository_Repanouserguid_Z;
		private string sTagName;
		private string sDateCnv;
		private string sNumToPad;
		/// <summary>
		/// The constructor sets these four dates to DateTime.MinValue, not to the current time.
		/// </summary>
		private DateTime gxTv_SdtRepository_Repcredate;
		private DateTime gxTv_SdtRepository_Repupddate;
		private DateTime gxTv_SdtRepository_Repcredate_Z;
		private DateTime gxTv_SdtRepository_Repupddate_Z;
		private DateTime datetime_STZ;
		/// <summary>
		/// The bool settings and their "_Z" counterparts are never set by a constructor and start
		/// at false.
		/// </summary>
		private bool gxTv_SdtRepository_Repallowoauthaccess;
		private bool gxTv_SdtRepository_Repuseremailunique;
		private bool gxTv_SdtRepository_Repkeepsesonlyoriip;
		private bool gxTv_SdtRepository_Repcanreguser;
		private bool gxTv_SdtRepository_Repgiveanoses;
		private bool gxTv_SdtRepository_Repuserreqpwd;
		private bool gxTv_SdtRepository_Repuserreqemail;
		private bool gxTv_SdtRepository_Repuserreqfirstname;
		private bool gxTv_SdtRepository_Repuserreqlastname;
		private bool gxTv_SdtRepository_Repuserreqbir;
		private bool gxTv_SdtRepository_Repuserreqgen;
		private bool gxTv_SdtRepository_Repuserreqphone;
		private bool gxTv_SdtRepository_Repuserreqaddress;
		private bool gxTv_SdtRepository_Repuserreqcity;
		private bool gxTv_SdtRepository_Repuserreqstate;
		private bool gxTv_SdtRepository_Repuserreqcountry;
		private bool gxTv_SdtRepository_Repuserreqpostcode;
		private bool gxTv_SdtRepository_Repuserreqlng;
		private bool gxTv_SdtRepository_Repuserreqtimezone;
		private bool gxTv_SdtRepository_Repuserreqphoto;
		private bool gxTv_SdtRepository_Repallowoauthaccess_Z;
		private bool gxTv_SdtRepository_Repuseremailunique_Z;
		private bool gxTv_SdtRepository_Repkeepsesonlyoriip_Z;
		private bool gxTv_SdtRepository_Repcanreguser_Z;
		private bool gxTv_SdtRepository_Repgiveanoses_Z;
		private bool gxTv_SdtRepository_Repuserreqpwd_Z;
		private bool gxTv_SdtRepository_Repuserreqemail_Z;
		private bool gxTv_SdtRepository_Repuserreqfirstname_Z;
		private bool gxTv_SdtRepository_Repuserreqlastname_Z;
		private bool gxTv_SdtRepository_Repuserreqbir_Z;
		private bool gxTv_SdtRepository_Repuserreqgen_Z;
		private bool gxTv_SdtRepository_Repuserreqphone_Z;
		private bool gxTv_SdtRepository_Repuserreqaddress_Z;
		private bool gxTv_SdtRepository_Repuserreqcity_Z;
		private bool gxTv_SdtRepository_Repuserreqstate_Z;
		private bool gxTv_SdtRepository_Repuserreqcountry_Z;
		private bool gxTv_SdtRepository_Repuserreqpostcode_Z;
		private bool gxTv_SdtRepository_Repuserreqlng_Z;
		private bool gxTv_SdtRepository_Repuserreqtimezone_Z;
		private bool gxTv_SdtRepository_Repuserreqphoto_Z;
		/// <summary>
		/// These four user strings are declared apart from the other strings, but the parameterless
		/// constructor still sets them to "".
		/// </summary>
		private string gxTv_SdtRepository_Repcreuser;
		private string gxTv_SdtRepository_Repupduser;
		private string gxTv_SdtRepository_Repcreuser_Z;
		private string gxTv_SdtRepository_Repupduser_Z;
		/// <summary>
		/// Set only by the context constructor; instances made by XmlSerializer or by the
		/// parameterless constructor keep null here.
		/// </summary>
		private Assembly constructorCallingAssembly;
		/// <summary>
		/// Each child collection starts null. Its ObjectCollection attribute names the item type it
		/// holds: Language rows for Lng, Property rows for Prop and Numerator rows for Num.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtRepository_Language ))]
		GxSilentTrnGridCollection gxTv_SdtRepository_Lng=null ;
		[ObjectCollection(ItemType=typeof( SdtRepository_Property ))]
		GxSilentTrnGridCollection gxTv_SdtRepository_Prop=null ;
		[ObjectCollection(ItemType=typeof( SdtRepository_Numerator ))]
		GxSilentTrnGridCollection gxTv_SdtRepository_Num=null ;
		#endregion
	}
}
