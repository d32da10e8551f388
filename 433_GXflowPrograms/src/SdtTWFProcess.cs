/*
 * Holds one workflow process record for the base table WFProcess, keyed by the int WFPrcId. Each
 * column is kept in three field sets: current values, a parallel set suffixed _Z, and short flags
 * suffixed _N for some columns. Loading and error reporting go through the silent transaction
 * object returned by getTransaction(): Load passes it the key, and GetMessages copies its message
 * list out. ToXml and FromXml round-trip the whole object through XmlSerializer. When state is
 * excluded, the Mode, Initialized, _Z and _N properties are left out of the output.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Collections;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GXflow.Programs {
	[XmlRoot(ElementName="TWFProcess")]
	[XmlType(TypeName="TWFProcess" , Namespace="GXflow" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public partial class SdtTWFProcess : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor to build instances. Every string
		/// field is set to "" and every date to DateTime.MinValue, so none of them are null on a
		/// new instance. The short, int, long and decimal fields keep their language default of 0.
		/// </summary>
		public SdtTWFProcess( )
		{
			/* Constructor for serialization */
			gxTv_SdtTWFProcess_Wfprcname = "";

			gxTv_SdtTWFProcess_Wfprcdsc = "";

			gxTv_SdtTWFProcess_Wfprccreated = (DateTime)(DateTime.MinValue);

			gxTv_SdtTWFProcess_Wfprcupdated = (DateTime)(DateTime.MinValue);

			gxTv_SdtTWFProcess_Wfprcauthor = "";

			gxTv_SdtTWFProcess_Wfprcapp = "";

			gxTv_SdtTWFProcess_Wfprcprd = "";

			gxTv_SdtTWFProcess_Wfprctimunt = "";

			gxTv_SdtTWFProcess_Wfprcenb = "";

			gxTv_SdtTWFProcess_Wfprcmain = "";

			gxTv_SdtTWFProcess_Wfprcpathobj = "";

			gxTv_SdtTWFProcess_Wfprcdead = "";

			gxTv_SdtTWFProcess_Wfprcsbmcal = "";

			gxTv_SdtTWFProcess_Wfprcnotdln = "";

			gxTv_SdtTWFProcess_Wfprcnotown = "";

			gxTv_SdtTWFProcess_Wfprcuid = "";

			gxTv_SdtTWFProcess_Wfcaldsc = "";

			gxTv_SdtTWFProcess_Wfprcabortapp = "";

			gxTv_SdtTWFProcess_Wfprcxml = "";

			gxTv_SdtTWFProcess_Wfprcprjname = "";

			gxTv_SdtTWFProcess_Wfprctype = "";

			gxTv_SdtTWFProcess_Wfprcadhoc = "";

			gxTv_SdtTWFProcess_Wfprcpriv = "";

			gxTv_SdtTWFProcess_Wfprcprecalcusers = "";

			gxTv_SdtTWFProcess_Mode = "";


			// The _Z copies get the same empty defaults. Wfprcxml is the only string column with
			// no _Z field, so it has no line here.
			gxTv_SdtTWFProcess_Wfprcname_Z = "";

			gxTv_SdtTWFProcess_Wfprcdsc_Z = "";

			gxTv_SdtTWFProcess_Wfprccreated_Z = (DateTime)(DateTime.MinValue);

			gxTv_SdtTWFProcess_Wfprcupdated_Z = (DateTime)(DateTime.MinValue);

			gxTv_SdtTWFProcess_Wfprcauthor_Z = "";

			gxTv_SdtTWFProcess_Wfprcapp_Z = "";

			gxTv_SdtTWFProcess_Wfprcprd_Z = "";

			gxTv_SdtTWFProcess_Wfprctimunt_Z = "";

			gxTv_SdtTWFProcess_Wfprcenb_Z = "";

			gxTv_SdtTWFProcess_Wfprcmain_Z = "";

			gxTv_SdtTWFProcess_Wfprcpathobj_Z = "";

			gxTv_SdtTWFProcess_Wfprcdead_Z = "";

			gxTv_SdtTWFProcess_Wfprcsbmcal_Z = "";

			gxTv_SdtTWFProcess_Wfprcnotdln_Z = "";

			gxTv_SdtTWFProcess_Wfprcnotown_Z = "";

			gxTv_SdtTWFProcess_Wfprcuid_Z = "";

			gxTv_SdtTWFProcess_Wfcaldsc_Z = "";

			gxTv_SdtTWFProcess_Wfprcabortapp_Z = "";

			gxTv_SdtTWFProcess_Wfprcprjname_Z = "";

			gxTv_SdtTWFProcess_Wfprctype_Z = "";

			gxTv_SdtTWFProcess_Wfprcadhoc_Z = "";

			gxTv_SdtTWFProcess_Wfprcpriv_Z = "";

			gxTv_SdtTWFProcess_Wfprcprecalcusers_Z = "";

		}

		/// <summary>
		/// this.context is assigned before initialize() runs, so anything initialize reads from the
		/// context is already set. The calling assembly is captured here only, so instances created
		/// by the parameterless constructor keep constructorCallingAssembly as null.
		/// </summary>
		public SdtTWFProcess(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// The static Hashtable is created on first use and shared by every instance. No code here
		/// adds entries to it. The Hashtable indexer returns null for an absent key, so a name with
		/// no entry maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)(mapper[value]); ;
		}

		/// <summary>
		/// The key is boxed into a one-element object array whose order and type match the single
		/// column declared by GetBCKey. For example, Load(7) calls LoadKey(new object[]{7}) on the
		/// transaction.
		/// </summary>
		public void Load( int AV243WFPrcId )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(int)AV243WFPrcId});
			return  ;
		}

		/// <summary>
		/// Declares one key column, WFPrcId of type int. Load builds its key array to match this
		/// shape, so the two must change together.
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][])(new Object[][]{new Object[]{"WFPrcId", typeof(int)}});
		}

		/// <summary>
		/// The transaction's msglist is read with 1-based indexes, from 1 up to ItemCount
		/// inclusive. Each entry's value, text and type are copied into a new SdtMessages_Message.
		/// If ItemCount is 0, the loop body never runs and an empty collection is returned.
		/// </summary>
		public override IGxCollection GetMessages( )
		{
			short idx = 1;
			IGxCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message msg;
			IGxSilentTrn obj;
			obj = getTransaction();
			GeneXus.Application.msglist msglist = obj.GetMessages();
			while ( idx <= msglist.ItemCount )
			{
				msg = new SdtMessages_Message(context);
				msg.gxTpr_Id = msglist.getItemValue(idx);
				msg.gxTpr_Description = msglist.getItemText(idx);
				msg.gxTpr_Type = msglist.getItemType(idx);
				msgs.Add(msg, 0);
				idx = (short)(idx+1);
			}
			return msgs;
		}

		/// <summary>
		/// PK and FKList are JSON-style strings. They name WFPrcId as the primary key and WFCalId
		/// as a foreign key with an empty FKMap. Insert, update and delete are all flagged True.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFProcess");
			metadata.Set("BT", "WFProcess");
			metadata.Set("PK", "[ \"WFPrcId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFCalId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// With includeState false, every Mode, Initialized, _Z and _N property is marked
		/// XmlIgnore, so only current column values are written. One XmlAttributes instance is
		/// shared by all the overrides. Some names carry suffixes: the _Z dates go through
		/// _Nullable properties and the decimal _Z values through _double properties. Any renamed
		/// property must be renamed in this list too. With includeState true, the default
		/// serializer writes everything.
		/// </summary>
		public override String ToXml( bool includeHeader ,
		                              bool includeState ,
		                              String name ,
		                              String sNameSpace )
		{
			String intValue;
			XmlSerializer ser ;
			if ( ! includeState )
			{
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes attribs = new XmlAttributes();
				attribs.XmlIgnore = true;
				overrides.Add( GetType(), "gxTpr_Mode",  attribs);
				overrides.Add( GetType(), "gxTpr_Initialized",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcid_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcname_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcdsc_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprccreated_Z_Nullable",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcupdated_Z_Nullable",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcauthor_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcapp_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcprd_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprctimunt_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcfcy_Z_double",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcestdur_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcenb_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcmain_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcpathobj_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcdead_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcsbmcal_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcwrn_Z_double",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcdln_Z_double",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcincpty_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcnotdln_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcnotown_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcuid_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfcalid_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfcaldsc_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcabortapp_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcverid_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcprjname_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprctype_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcadhoc_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcpriv_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcprecalcusers_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcactinst_Z",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcdsc_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcauthor_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcpathobj_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcincpty_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcnotdln_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcnotown_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcuid_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfcalid_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfcaldsc_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcabortapp_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprctype_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcadhoc_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcpriv_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcprecalcusers_N",  attribs);
				overrides.Add( GetType(), "gxTpr_Wfprcactinst_N",  attribs);
				ser = new XmlSerializer(GetType(), overrides, new Type[]{}, null, sNameSpace);
			}
			else
			{
				ser = new XmlSerializer(GetType(), sNameSpace);
			}
			// XmlWriterSettings controls the output: OmitXmlDeclaration is set to the opposite of
			// includeHeader, so the XML declaration appears only when includeHeader is true. The
			// namespace is registered with an empty prefix, so elements are written in sNameSpace
			// as the default namespace rather than under a generated prefix.
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings wSettings = new XmlWriterSettings();
			wSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, wSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// The stream position sits at the end after serializing. Without this rewind,
			// ReadToEnd would return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			intValue = sr.ReadToEnd();
			stream.Close();
			return  intValue ;
		}

		/// <summary>
		/// An empty or whitespace-only string returns at once and leaves the object unchanged; a
		/// null s throws NullReferenceException at Trim. The document is always read with the
		/// "GXflow" namespace, whatever the name argument is. It is deserialized into a fresh
		/// instance, and its values are then copied into this one through the gxTpr setters. The
		/// copy includes Mode, Initialized and every _Z and _N value. If the XML left those out,
		/// the fresh instance's values are copied instead: 0 for numbers, "" for strings, MinValue
		/// for dates.
		/// </summary>
		public override void FromXml(String s, String name )
		{
			if ( s.Trim().Length == 0 ) return;
			SdtTWFProcess deserialized;
			XmlSerializer ser = new XmlSerializer(GetType(), "GXflow");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			deserialized = (SdtTWFProcess)(ser.Deserialize(sr));
			sr.Close();
			gxTpr_Wfprcid = deserialized.gxTpr_Wfprcid;
			gxTpr_Wfprcname = deserialized.gxTpr_Wfprcname;
			gxTpr_Wfprcdsc = deserialized.gxTpr_Wfprcdsc;
			gxTpr_Wfprccreated = deserialized.gxTpr_Wfprccreated;
			gxTpr_Wfprcupdated = deserialized.gxTpr_Wfprcupdated;
			gxTpr_Wfprcauthor = deserialized.gxTpr_Wfprcauthor;
			gxTpr_Wfprcapp = deserialized.gxTpr_Wfprcapp;
			gxTpr_Wfprcprd = deserialized.gxTpr_Wfprcprd;
			gxTpr_Wfprctimunt = deserialized.gxTpr_Wfprctimunt;
			gxTpr_Wfprcfcy = deserialized.gxTpr_Wfprcfcy;
			gxTpr_Wfprcestdur = deserialized.gxTpr_Wfprcestdur;
			gxTpr_Wfprcenb = deserialized.gxTpr_Wfprcenb;
			gxTpr_Wfprcmain = deserialized.gxTpr_Wfprcmain;
			gxTpr_Wfprcpathobj = deserialized.gxTpr_Wfprcpathobj;
			gxTpr_Wfprcdead = deserialized.gxTpr_Wfprcdead;
			gxTpr_Wfprcsbmcal = deserialized.gxTpr_Wfprcsbmcal;
			gxTpr_Wfprcwrn = deserialized.gxTpr_Wfprcwrn;
			gxTpr_Wfprcdln = deserialized.gxTpr_Wfprcdln;
			gxTpr_Wfprcincpty = deserialized.gxTpr_Wfprcincpty;
			gxTpr_Wfprcnotdln = deserialized.gxTpr_Wfprcnotdln;
			gxTpr_Wfprcnotown = deserialized.gxTpr_Wfprcnotown;
			gxTpr_Wfprcuid = deserialized.gxTpr_Wfprcuid;
			gxTpr_Wfcalid = deserialized.gxTpr_Wfcalid;
			gxTpr_Wfcaldsc = deserialized.gxTpr_Wfcaldsc;
			gxTpr_Wfprcabortapp = deserialized.gxTpr_Wfprcabortapp;
			gxTpr_Wfprcverid = deserialized.gxTpr_Wfprcverid;
			gxTpr_Wfprcxml = deserialized.gxTpr_Wfprcxml;
			gxTpr_Wfprcprjname = deserialized.gxTpr_Wfprcprjname;
			gxTpr_Wfprctype = deserialized.gxTpr_Wfprctype;
			gxTpr_Wfprcadhoc = deserialized.gxTpr_Wfprcadhoc;
			gxTpr_Wfprcpriv = deserialized.gxTpr_Wfprcpriv;
			gxTpr_Wfprcprecalcusers = deserialized.gxTpr_Wfprcprecalcusers;
			gxTpr_Wfprcactinst = deserialized.gxTpr_Wfprcactinst;
			gxTpr_Mode = deserialized.gxTpr_Mode;
			gxTpr_Initialized = deserialized.gxTpr_Initialized;
			gxTpr_Wfprcid_Z = deserialized.gxTpr_Wfprcid_Z;
			gxTpr_Wfprcname_Z = deserialized.gxTpr_Wfprcname_Z;
			gxTpr_Wfprcdsc_Z = deserialized.gxTpr_Wfprcdsc_Z;
			gxTpr_Wfprccreated_Z = deserialized.gxTpr_Wfprccreated_Z;
			gxTpr_Wfprcupdated_Z = deserialized.gxTpr_Wfprcupdated_Z;
			gxTpr_Wfprcauthor_Z = deserialized.gxTpr_Wfprcauthor_Z;
			gxTpr_Wfprcapp_Z = deserialized.gxTpr_Wfprcapp_Z;
			gxTpr_Wfprcprd_Z = deserialized.gxTpr_Wfprcprd_Z;
			gxTpr_Wfprctimunt_Z = deserialized.gxTpr_Wfprctimunt_Z;
			gxTpr_Wfprcfcy_Z = deserialized.gxTpr_Wfprcfcy_Z;
			gxTpr_Wfprcestdur_Z = deserialized.gxTpr_Wfprcestdur_Z;
			gxTpr_Wfprcenb_Z = deserialized.gxTpr_Wfprcenb_Z;
			gxTpr_Wfprcmain_Z = deserialized.gxTpr_Wfprcmain_Z;
			gxTpr_Wfprcpathobj_Z = deserialized.gxTpr_Wfprcpathobj_Z;
			gxTpr_Wfprcdead_Z = deserialized.gxTpr_Wfprcdead_Z;
			gxTpr_Wfprcsbmcal_Z = deserialized.gxTpr_Wfprcsbmcal_Z;
			gxTpr_Wfprcwrn_Z = deserialized.gxTpr_Wfprcwrn_Z;
			gxTpr_Wfprcdln_Z = deserialized.gxTpr_Wfprcdln_Z;
			gxTpr_Wfprcincpty_Z = deserialized.gxTpr_Wfprcincpty_Z;
			gxTpr_Wfprcnotdln_Z = deserialized.gxTpr_Wfprcnotdln_Z;
			gxTpr_Wfprcnotown_Z = deserialized.gxTpr_Wfprcnotown_Z;
			gxTpr_Wfprcuid_Z = deserialized.gxTpr_Wfprcuid_Z;
			gxTpr_Wfcalid_Z = deserialized.gxTpr_Wfcalid_Z;
			gxTpr_Wfcaldsc_Z = deserialized.gxTpr_Wfcaldsc_Z;
			gxTpr_Wfprcabortapp_Z = deserialized.gxTpr_Wfprcabortapp_Z;
			gxTpr_Wfprcverid_Z = deserialized.gxTpr_Wfprcverid_Z;
			gxTpr_Wfprcprjname_Z = deserialized.gxTpr_Wfprcprjname_Z;
			gxTpr_Wfprctype_Z = deserialized.gxTpr_Wfprctype_Z;
			gxTpr_Wfprcadhoc_Z = deserialized.gxTpr_Wfprcadhoc_Z;
			gxTpr_Wfprcpriv_Z = deserialized.gxTpr_Wfprcpriv_Z;
			gxTpr_Wfprcprecalcusers_Z = deserialized.gxTpr_Wfprcprecalcusers_Z;
			gxTpr_Wfprcactinst_Z = deserialized.gxTpr_Wfprcactinst_Z;
			gxTpr_Wfprcdsc_N = deserialized.gxTpr_Wfprcdsc_N;
			gxTpr_Wfprcauthor_N = deserialized.gxTpr_Wfprcauthor_N;
			gxTpr_Wfprcpathobj_N = deserialized.gxTpr_Wfprcpathobj_N;
			gxTpr_Wfprcincpty_N = deserialized.gxTpr_Wfprcincpty_N;
			gxTpr_Wfprcnotdln_N = deserialized.gxTpr_Wfprcnotdln_N;
			gxTpr_Wfprcnotown_N = deserialized.gxTpr_Wfprcnotown_N;
			gxTpr_Wfprcuid_N = deserialized.gxTpr_Wfprcuid_N;
			gxTpr_Wfcalid_N = deserialized.gxTpr_Wfcalid_N;
			gxTpr_Wfcaldsc_N = deserialized.gxTpr_Wfcaldsc_N;
			gxTpr_Wfprcabortapp_N = deserialized.gxTpr_Wfprcabortapp_N;
			gxTpr_Wfprctype_N = deserialized.gxTpr_Wfprctype_N;
			gxTpr_Wfprcadhoc_N = deserialized.gxTpr_Wfprcadhoc_N;
			gxTpr_Wfprcpriv_N = deserialized.gxTpr_Wfprcpriv_N;
			gxTpr_Wfprcprecalcusers_N = deserialized.gxTpr_Wfprcprecalcusers_N;
			gxTpr_Wfprcactinst_N = deserialized.gxTpr_Wfprcactinst_N;
		}

		/// <summary>
		/// Static, so the mapping table is shared across all SdtTWFProcess instances, not per
		/// record.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The short fields below include the Initialized counter and the _N flags. Each _N flag is
		/// round-tripped by FromXml and excluded by ToXml when state is left out.
		/// </summary>
		private short gxTv_SdtTWFProcess_Wfprcincpty;
		private short gxTv_SdtTWFProcess_Wfcalid;
		private short gxTv_SdtTWFProcess_Wfprcactinst;
		private short gxTv_SdtTWFProcess_Initialized;
		private short gxTv_SdtTWFProcess_Wfprcincpty_Z;
		private short gxTv_SdtTWFProcess_Wfcalid_Z;
		private short gxTv_SdtTWFProcess_Wfprcactinst_Z;
		private short gxTv_SdtTWFProcess_Wfprcdsc_N;
		private short gxTv_SdtTWFProcess_Wfprcauthor_N;
		private short gxTv_SdtTWFProcess_Wfprcpathobj_N;
		private short gxTv_SdtTWFProcess_Wfprcincpty_N;
		private short gxTv_SdtTWFProcess_Wfprcnotdln_N;
		private short gxTv_SdtTWFProcess_Wfprcnotown_N;
		private short gxTv_SdtTWFProcess_Wfprcuid_N;
		private short gxTv_SdtTWFProcess_Wfcalid_N;
		private short gxTv_SdtTWFProcess_Wfcaldsc_N;
		private short gxTv_SdtTWFProcess_Wfprcabortapp_N;
		private short gxTv_SdtTWFProcess_Wfprctype_N;
		private short gxTv_SdtTWFProcess_Wfprcadhoc_N;
		private short gxTv_SdtTWFProcess_Wfprcpriv_N;
		private short gxTv_SdtTWFProcess_Wfprcprecalcusers_N;
		private short gxTv_SdtTWFProcess_Wfprcactinst_N;
		private short readOk;
		private short nOutParmCount;
		/// <summary>
		/// Wfprcid holds the key that Load passes to the transaction. Its _Z copy is excluded from
		/// stateless XML like the other _Z fields.
		/// </summary>
		private int gxTv_SdtTWFProcess_Wfprcid;
		private int gxTv_SdtTWFProcess_Wfprcverid;
		private int gxTv_SdtTWFProcess_Wfprcid_Z;
		private int gxTv_SdtTWFProcess_Wfprcverid_Z;
		/// <summary>
		/// Wfprcestdur is the only long column, and it is serialized with its _Z copy under the
		/// same ignore rule.
		/// </summary>
		private long gxTv_SdtTWFProcess_Wfprcestdur;
		private long gxTv_SdtTWFProcess_Wfprcestdur_Z;
		/// <summary>
		/// Decimal columns: the ignore list in ToXml names their _Z copies through properties
		/// ending in _double rather than by the plain names.
		/// </summary>
		private decimal gxTv_SdtTWFProcess_Wfprcfcy;
		private decimal gxTv_SdtTWFProcess_Wfprcwrn;
		private decimal gxTv_SdtTWFProcess_Wfprcdln;
		private decimal gxTv_SdtTWFProcess_Wfprcfcy_Z;
		private decimal gxTv_SdtTWFProcess_Wfprcwrn_Z;
		private decimal gxTv_SdtTWFProcess_Wfprcdln_Z;
		private string gxTv_SdtTWFProcess_Wfprcname;
		private string gxTv_SdtTWFProcess_Wfprcdsc;
		private string gxTv_SdtTWFProcess_Wfprcauthor;
		private string gxTv_SdtTWFProcess_Wfprcapp;
		private string gxTv_SdtTWFProcess_Wfprcprd;
		private string gxTv_SdtTWFProcess_Wfprctimunt;
		private string gxTv_SdtTWFProcess_Wfprcenb;
		private string gxTv_SdtTWFProcess_Wfprcmain;
		private string gxTv_SdtTWFProcess_Wfprcpathobj;
		private string gxTv_SdtTWFProcess_Wfprcdead;
		private string gxTv_SdtTWFProcess_Wfprcsbmcal;
		private string gxTv_SdtTWFProcess_Wfprcnotdln;
		private string gxTv_SdtTWFProcess_Wfprcnotown;
		private string gxTv_SdtTWFProcess_Wfprcuid;
		private string gxTv_SdtTWFProcess_Wfcaldsc;
		private string gxTv_SdtTWFProcess_Wfprcabortapp;
		private string gxTv_SdtTWFProcess_Wfprcprjname;
		private string gxTv_SdtTWFProcess_Wfprctype;
		private string gxTv_SdtTWFProcess_Wfprcadhoc;
		private string gxTv_SdtTWFProcess_Wfprcpriv;
		private string gxTv_SdtTWFProcess_Wfprcprecalcusers;
		/// <summary>
		/// Mode is written by FromXml from the deserialized copy and is left out of stateless XML.
		/// </summary>
		private string gxTv_SdtTWFProcess_Mode;
		private string gxTv_SdtTWFProcess_Wfprcname_Z;
		private string gxTv_SdtTWFProcess_Wfprcdsc_Z;
		private string gxTv_SdtTWFProcess_Wfprcauthor_Z;
		private string gxTv_SdtTWFProcess_Wfprcapp_Z;
		private string gxTv_SdtTWFProcess_Wfprcprd_Z;
		private string gxTv_SdtTWFProcess_Wfprctimunt_Z;
		private string gxTv_SdtTWFProcess_Wfprcenb_Z;
		private string gxTv_SdtTWFProcess_Wfprcmain_Z;
		private string gxTv_SdtTWFProcess_Wfprcpathobj_Z;
		private string gxTv_SdtTWFProcess_Wfprcdead_Z;
		private string gxTv_SdtTWFProcess_Wfprcsbmcal_Z;
		private string gxTv_SdtTWFProcess_Wfprcnotdln_Z;
		private string gxTv_SdtTWFProcess_Wfprcnotown_Z;
		private string gxTv_SdtTWFProcess_Wfprcuid_Z;
		private string gxTv_SdtTWFProcess_Wfcaldsc_Z;
		private string gxTv_SdtTWFProcess_Wfprcabortapp_Z;
		private string gxTv_SdtTWFProcess_Wfprcprjname_Z;
		private string gxTv_SdtTWFProcess_Wfprctype_Z;
		private string gxTv_SdtTWFProcess_Wfprcadhoc_Z;
		private string gxTv_SdtTWFProcess_Wfprcpriv_Z;
		private string gxTv_SdtTWFProcess_Wfprcprecalcusers_Z;
		private string sTagName;
		private string sDateCnv;
		private string sNumToPad;
		/// <summary>
		/// Created and updated dates start at DateTime.MinValue in the parameterless constructor.
		/// Their _Z copies go through _Nullable properties in the ToXml ignore list.
		/// </summary>
		private DateTime gxTv_SdtTWFProcess_Wfprccreated;
		private DateTime gxTv_SdtTWFProcess_Wfprcupdated;
		private DateTime gxTv_SdtTWFProcess_Wfprccreated_Z;
		private DateTime gxTv_SdtTWFProcess_Wfprcupdated_Z;
		private DateTime datetime_STZ;
		/// <summary>
		/// The process XML column has no _Z or _N companion. FromXml copies only its current value,
		/// and it is never in the ignore list, so it always appears in ToXml output.
		/// </summary>
		private string gxTv_SdtTWFProcess_Wfprcxml;
		/// <summary>
		/// Set only by the context constructor from Assembly.GetCallingAssembly(); instances built
		/// for serialization leave it null.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly;
	}
}
