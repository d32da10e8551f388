/*
 * Holds one `TWFNetwork.Level2Item` record and moves it in and out of XML and JSON. The record has
 * thirteen data fields, a _Z companion for each of them, nine _N null flags, and the Mode,
 * Modified and Initialized state values. Callers change fields through the gxTpr_ properties,
 * which set Modified to 1; the nullable ones also clear their _N flag. Two XML routes exist:
 * readxml and writexml work element by element with the GeneXus reader and writer, while ToXml and
 * FromXml use XmlSerializer. ToJSON emits the same names, and in every path an includeState choice
 * decides whether the state, _Z and _N values are sent.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Collections;
using System.Reflection;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GXflow.Programs {
	/// <summary>
	/// XmlSerializer names the root element TWFNetwork.Level2Item in the GXflow namespace. writexml
	/// falls back to the same name when it is given a blank sName, so both XML routes agree on the
	/// outer tag.
	/// </summary>
	[XmlRoot(ElementName="TWFNetwork.Level2Item" )]
	[XmlType(TypeName="TWFNetwork.Level2Item" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTWFNetwork_Level2Item : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// XmlSerializer uses this constructor, including for the throwaway instance that FromXml
		/// creates. It sets the eight current strings, Mode and the eight _Z strings to empty so
		/// none of them starts as null. Numbers and flags stay 0, and context and sTagName are not
		/// assigned, unlike in the context constructor.
		/// </summary>
		public SdtTWFNetwork_Level2Item( )
		{
			/* Constructor for serialization */
			gxTv_SdtTWFNetwork_Level2Item_Wfnppty = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnplab = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg = "";

			gxTv_SdtTWFNetwork_Level2Item_Mode = "";
			// The _Z strings start empty as well, so in a fresh item every string field and its _Z
			// companion hold the same value.
			gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z = "";

			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z = "";





		}

		/// <summary>
		/// Stores the context that readxml later appends error text to and records the calling
		/// assembly. It then runs initialize, which also clears sTagName.
		/// </summary>
		public SdtTWFNetwork_Level2Item(IGxContext context)
		{
			this.context = context;
			// GetCallingAssembly is evaluated inside this constructor, so it returns the assembly
			// of the code that created the item.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

#region Json
		/// <summary>
		/// The table is static, so all instances of this type share it. JsonMap creates it lazily.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks up a JSON name mapping for value and creates the shared table on first use.
		/// </summary>
		public override String JsonMap(String value)
		{
			// Two threads arriving together may each create a table, and the last assignment wins.
			// Nothing is lost, because the table starts empty either way.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// The Hashtable indexer yields null for a key with no entry, and this class adds no
			// entries, so the cast returns null.
			return (String)mapper[value]; ;
		}



		/// <summary>
		/// Builds a new PrireNor on each call that describes the item. It records the name
		/// Level2Item, the BT value WFNet2, a three-field key, the two key fields listed as
		/// assigned, foreign-key mappings, and that insert, update and delete are allowed.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Level2Item" );
			metadata.Set("BT", "WFNet2" );
			// The key is given as a JSON array of field names: WFNPPty, WFNPPrcId and WFNPTaskCod.
			// PKAssigned below lists only the last two.
			metadata.Set("PK", "[ \"WFNPPty\",\"WFNPPrcId\",\"WFNPTaskCod\" ]");
			metadata.Set("PKAssigned", "[ \"WFNPPrcId\",\"WFNPTaskCod\" ]");
			// FKList is a JSON array with three entries. Each entry pairs FK field names with
			// FKMap strings of the form local-remote. The second entry's map is empty, and its FK
			// names are the same as its targets.
			metadata.Set("FKList", "[ { \"FK\":[ \"WFNetPrcId\" ],\"FKMap\":[ \"WFPrcId-WFNetPrcId\" ] },{ \"FK\":[ \"WFNetPrcId\",\"WFNetTaskCod\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[ \"WFNPPrcId-WFPrcId\",\"WFNPTaskCod-WFTaskCod\" ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}


#endregion

#region Xml serialization methods

		/// <summary>
		/// Serializes the whole item into a string through a MemoryStream. With includeState false,
		/// the state, _Z and _N properties are marked XmlIgnore, so only the thirteen data fields
		/// are written. The name parameter is not read.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXML;
			XmlSerializer ser;
			if (!includeState)
			{
				// A single XmlAttributes with XmlIgnore set is shared by every override. The
				// overrides are keyed by property name, so renaming a gxTpr_ property means
				// renaming it here too, or it will be written again.
				XmlAttributeOverrides xOver = new XmlAttributeOverrides();
				XmlAttributes ignoreData = new XmlAttributes();
				ignoreData.XmlIgnore = true;
				xOver.Add(this.GetType(), "gxTpr_Mode", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Modified", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Initialized", ignoreData);
				// The _Z list covers all thirteen data fields, from WFNPPty through WFNPDefault.
				xOver.Add(this.GetType(), "gxTpr_Wfnppty_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnpprcid_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskcod_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskname_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptasktype_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskdim_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskcls_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskguid_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskapp_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnplab_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnpcndprg_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnpcndcode_Z", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnpdefault_Z", ignoreData);
				// The _N list has nine entries. WFNPPty, WFNPPrcId, WFNPTaskCod and WFNPDefault
				// have no null flag, so they have no _N property to hide.
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskname_N", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptasktype_N", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskdim_N", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskcls_N", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskguid_N", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnptaskapp_N", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnplab_N", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnpcndprg_N", ignoreData);
				xOver.Add(this.GetType(), "gxTpr_Wfnpcndcode_N", ignoreData);
				// This overload takes no extra types and no root override, and uses sNameSpace as
				// the default namespace for the type.
				ser = new XmlSerializer(this.GetType(), xOver, new Type[]{}, null, sNameSpace);
			}
			else
				ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream =  new System.IO.MemoryStream();
			System.IO.MemoryStream ms = stream ;
			XmlWriterSettings settings = new XmlWriterSettings();
			// The writer omits the XML declaration when includeHeader is false. For example,
			// ToXml(false, true, ...) returns just the root element and its children.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(ms, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes it the default xmlns on the root, so
			// the child elements carry no prefix.
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer ,this, ns);
			// The stream is rewound so the StreamReader starts at the first byte the serializer
			// wrote.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr =  new System.IO.StreamReader(stream);
			sXML = sr.ReadToEnd();
			stream.Close();
			return sXML ;
		}
		/// <summary>
		/// Deserializes s into a fresh object, then copies each property onto this instance through
		/// its setter. Blank or whitespace-only input returns early and leaves every field as it
		/// was. The name parameter is not read.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtTWFNetwork_Level2Item deserialized;
			// The namespace is fixed to GXflow here, whereas ToXml takes it as a parameter.
			// XmlSerializer throws InvalidOperationException when the root element is not the one
			// it expects.
			XmlSerializer ser =  new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader stringReader = new System.IO.StringReader(s);
			deserialized = (SdtTWFNetwork_Level2Item)(ser.Deserialize(stringReader));
			stringReader.Close();
			SdtTWFNetwork_Level2Item obj;
			obj = this;
			// The copies go through the setters, so each data setter sets Modified to 1 and each
			// nullable setter clears its _N flag. Lines further down overwrite or reapply both
			// effects.
			obj.gxTpr_Wfnppty=deserialized.gxTpr_Wfnppty;
			obj.gxTpr_Wfnpprcid=deserialized.gxTpr_Wfnpprcid;
			obj.gxTpr_Wfnptaskcod=deserialized.gxTpr_Wfnptaskcod;
			obj.gxTpr_Wfnptaskname=deserialized.gxTpr_Wfnptaskname;
			obj.gxTpr_Wfnptasktype=deserialized.gxTpr_Wfnptasktype;
			obj.gxTpr_Wfnptaskdim=deserialized.gxTpr_Wfnptaskdim;
			obj.gxTpr_Wfnptaskcls=deserialized.gxTpr_Wfnptaskcls;
			obj.gxTpr_Wfnptaskguid=deserialized.gxTpr_Wfnptaskguid;
			obj.gxTpr_Wfnptaskapp=deserialized.gxTpr_Wfnptaskapp;
			obj.gxTpr_Wfnplab=deserialized.gxTpr_Wfnplab;
			obj.gxTpr_Wfnpcndprg=deserialized.gxTpr_Wfnpcndprg;
			obj.gxTpr_Wfnpcndcode=deserialized.gxTpr_Wfnpcndcode;
			obj.gxTpr_Wfnpdefault=deserialized.gxTpr_Wfnpdefault;
			// Mode is copied without touching Modified.
			obj.gxTpr_Mode=deserialized.gxTpr_Mode;
			// This restores Modified from the input, but the Initialized, _Z and _N setters that
			// follow set it back to 1. As a result, Modified ends at 1 after FromXml even when the
			// XML carried 0.
			obj.gxTpr_Modified=deserialized.gxTpr_Modified;
			obj.gxTpr_Initialized=deserialized.gxTpr_Initialized;
			// The _Z copies come after the state values and do not affect any _N flag.
			obj.gxTpr_Wfnppty_Z=deserialized.gxTpr_Wfnppty_Z;
			obj.gxTpr_Wfnpprcid_Z=deserialized.gxTpr_Wfnpprcid_Z;
			obj.gxTpr_Wfnptaskcod_Z=deserialized.gxTpr_Wfnptaskcod_Z;
			obj.gxTpr_Wfnptaskname_Z=deserialized.gxTpr_Wfnptaskname_Z;
			obj.gxTpr_Wfnptasktype_Z=deserialized.gxTpr_Wfnptasktype_Z;
			obj.gxTpr_Wfnptaskdim_Z=deserialized.gxTpr_Wfnptaskdim_Z;
			obj.gxTpr_Wfnptaskcls_Z=deserialized.gxTpr_Wfnptaskcls_Z;
			obj.gxTpr_Wfnptaskguid_Z=deserialized.gxTpr_Wfnptaskguid_Z;
			obj.gxTpr_Wfnptaskapp_Z=deserialized.gxTpr_Wfnptaskapp_Z;
			obj.gxTpr_Wfnplab_Z=deserialized.gxTpr_Wfnplab_Z;
			obj.gxTpr_Wfnpcndprg_Z=deserialized.gxTpr_Wfnpcndprg_Z;
			obj.gxTpr_Wfnpcndcode_Z=deserialized.gxTpr_Wfnpcndcode_Z;
			obj.gxTpr_Wfnpdefault_Z=deserialized.gxTpr_Wfnpdefault_Z;
			// The _N flags are copied after the values, so the input's flags replace the 0 that
			// the value setters wrote. For example, a WFNPTaskName_N of 1 in the XML is still 1
			// afterwards.
			obj.gxTpr_Wfnptaskname_N=deserialized.gxTpr_Wfnptaskname_N;
			obj.gxTpr_Wfnptasktype_N=deserialized.gxTpr_Wfnptasktype_N;
			obj.gxTpr_Wfnptaskdim_N=deserialized.gxTpr_Wfnptaskdim_N;
			obj.gxTpr_Wfnptaskcls_N=deserialized.gxTpr_Wfnptaskcls_N;
			obj.gxTpr_Wfnptaskguid_N=deserialized.gxTpr_Wfnptaskguid_N;
			obj.gxTpr_Wfnptaskapp_N=deserialized.gxTpr_Wfnptaskapp_N;
			obj.gxTpr_Wfnplab_N=deserialized.gxTpr_Wfnplab_N;
			obj.gxTpr_Wfnpcndprg_N=deserialized.gxTpr_Wfnpcndprg_N;
			obj.gxTpr_Wfnpcndcode_N=deserialized.gxTpr_Wfnpcndcode_N;
		}
		/// <summary>
		/// Reads one element and its children from a GXXMLReader. It writes the backing fields
		/// directly, so Modified and the _N flags change only when the XML carries them. It returns
		/// 1 on success, the reader's last Read status if that drops to zero or below, or the
		/// negated pass count when a child name is not recognized. sName is not read.
		/// </summary>
		public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			Int16 GXSoapError = 1;
			// Remembers the opening tag's name so the loop can stop at the end tag with that name.
			sTagName = oReader.Name;
			// When IsSimple is nonzero, the method reads nothing and returns 1 with all fields
			// unchanged.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Continues while the current node is not an end node named like the opening tag,
				// where NodeType 1 counts as a start element. It also stops once GXSoapError drops
				// to zero or below, after a failed Read or an unknown element.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					// Each pass tries every known name in turn. After a match the reader moves
					// forward, so later checks in the same pass see the next element. Children
					// written in writexml's order can therefore be consumed in a single pass.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPPty") )
					{
						// Strings are stored as read, without the right-trim that writexml applies
						// on output.
						gxTv_SdtTWFNetwork_Level2Item_Wfnppty = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPPrcId") )
					{
						// NumberUtil.Val parses the text with '.' as the decimal separator before
						// the cast to int. WFNPPrcId and its _Z are the only int fields; the other
						// numbers are cast to short.
						gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskCod") )
					{
						// Numeric children are parsed the same way and narrowed to short. The
						// reader advances after the assignment, just as for strings.
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskName") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskType") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskDim") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskCls") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskGUID") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskApp") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPLab") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnplab = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndPrg") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndCode") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPDefault") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// State elements are accepted whether or not the writer sent them. Any that
					// are absent keep their previous values.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						// Modified is taken straight from the XML. After a writexml round trip
						// with state, the flag is whatever it was when written.
						gxTv_SdtTWFNetwork_Level2Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// The _Z and _N children are read under the same names that writexml gives
					// them when sIncludeState is true.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPPty_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPPrcId_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskCod_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskName_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskType_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskDim_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskCls_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskGUID_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskApp_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPLab_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndPrg_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndCode_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPDefault_Z") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskName_N") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskType_N") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskDim_N") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskCls_N") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskGUID_N") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPTaskApp_N") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPLab_N") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndPrg_N") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNPCndCode_N") )
					{
						gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// The pass counter is incremented even on a pass that matched, so the error
					// code shows which pass failed.
					nOutParmCount = (short)(nOutParmCount+1);
					// A readOk of 0 means no name matched in this pass and the reader did not
					// move. Looping again would see the same node, so this branch ends the loop.
					if ( readOk == 0 )
					{
						// The error text is appended to context.sSOAPErrMsg rather than replacing
						// it, so messages from several items build up there.
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						// Negating the count makes GXSoapError negative, which ends the loop. An
						// unknown element found on the third pass returns -3.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Writes the item including its state, so the Mode, Modified, Initialized, _Z and _N
		/// children all go out.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes the item as one element with a child per field, in the same order readxml checks
		/// them. sIncludeState adds the state, _Z and _N children after the thirteen data fields.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A sName that is null, empty or only blanks falls back to the type's XML root name.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFNetwork.Level2Item";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker [*:nosend] writes no xmlns on
			// the outer element, and the marker is stripped for the checks below. For example,
			// [*:nosend]GXflow has length 16; removing 10 leaves GXflow, so no child gets an xmlns
			// either.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0)
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			else
			{
				// Without the marker, the outer element declares the caller's namespace as given.
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			// Strings are right-trimmed, so trailing blanks in a value never reach the XML.
			oWriter.WriteElement("WFNPPty", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnppty));
			// When the outer namespace is not GXflow, an xmlns of GXflow is written right after
			// each child element. This keeps the fields in the GXflow namespace whatever the outer
			// element uses.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Each number is formatted by Str with a length and no decimals, then Trim removes the
			// padding. For example, a WFNPPrcId of 42 with length 6 is written as 42.
			oWriter.WriteElement("WFNPPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The lengths follow each field's stored size: 6 for WFNPPrcId, 4 for task code and
			// condition code, and 1 for WFNPTaskDim and WFNPDefault.
			oWriter.WriteElement("WFNPTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod), 4, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNPTaskName", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNPTaskType", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNPTaskDim", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNPTaskCls", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNPTaskGUID", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNPTaskApp", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNPLab", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnplab));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNPCndPrg", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNPCndCode", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode), 4, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNPDefault", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault), 1, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// This block writes the same set of values that ToXml hides when includeState is
			// false.
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Mode));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Modified and Initialized are written with length 4, the _N flags with length 1.
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPPty_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid_Z), 6, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod_Z), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskName_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskType_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskDim_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_Z), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskCls_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskGUID_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskApp_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPLab_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPCndPrg_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPCndCode_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_Z), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPDefault_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault_Z), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskType_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskDim_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskCls_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskGUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPTaskApp_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPLab_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPCndPrg_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNPCndCode_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			// Closes the outer element. The children are written whether or not a value is empty,
			// so readxml always finds the full set.
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// The parameterless overload includes state, the same default as the shorter writexml
		/// overload.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Adds each field as a JSON property through AddObjectProperty, using the same names as
		/// the XML children. Values are added as stored, without the trimming that writexml
		/// applies. includeState adds Mode, Modified, Initialized and the _Z and _N values.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFNPPty", gxTv_SdtTWFNetwork_Level2Item_Wfnppty, false);



			AddObjectProperty("WFNPPrcId", gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid, false);



			AddObjectProperty("WFNPTaskCod", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod, false);



			AddObjectProperty("WFNPTaskName", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname, false);



			AddObjectProperty("WFNPTaskType", gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype, false);



			AddObjectProperty("WFNPTaskDim", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim, false);



			AddObjectProperty("WFNPTaskCls", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls, false);



			AddObjectProperty("WFNPTaskGUID", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid, false);



			AddObjectProperty("WFNPTaskApp", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp, false);



			AddObjectProperty("WFNPLab", gxTv_SdtTWFNetwork_Level2Item_Wfnplab, false);



			AddObjectProperty("WFNPCndPrg", gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg, false);



			AddObjectProperty("WFNPCndCode", gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode, false);



			AddObjectProperty("WFNPDefault", gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault, false);

			// Without state, the JSON carries only the thirteen data fields, the same subset that
			// ToXml produces with includeState false.
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFNetwork_Level2Item_Mode, false);

				AddObjectProperty("Modified", gxTv_SdtTWFNetwork_Level2Item_Modified, false);

				AddObjectProperty("Initialized", gxTv_SdtTWFNetwork_Level2Item_Initialized, false);

				AddObjectProperty("WFNPPty_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z, false);

				AddObjectProperty("WFNPPrcId_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid_Z, false);

				AddObjectProperty("WFNPTaskCod_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod_Z, false);

				AddObjectProperty("WFNPTaskName_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z, false);

				AddObjectProperty("WFNPTaskType_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z, false);

				AddObjectProperty("WFNPTaskDim_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_Z, false);

				AddObjectProperty("WFNPTaskCls_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z, false);

				AddObjectProperty("WFNPTaskGUID_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z, false);

				AddObjectProperty("WFNPTaskApp_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z, false);

				AddObjectProperty("WFNPLab_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z, false);

				AddObjectProperty("WFNPCndPrg_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z, false);

				AddObjectProperty("WFNPCndCode_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_Z, false);

				AddObjectProperty("WFNPDefault_Z", gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault_Z, false);

				AddObjectProperty("WFNPTaskName_N", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N, false);

				AddObjectProperty("WFNPTaskType_N", gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N, false);

				AddObjectProperty("WFNPTaskDim_N", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N, false);

				AddObjectProperty("WFNPTaskCls_N", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N, false);

				AddObjectProperty("WFNPTaskGUID_N", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N, false);

				AddObjectProperty("WFNPTaskApp_N", gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N, false);

				AddObjectProperty("WFNPLab_N", gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N, false);

				AddObjectProperty("WFNPCndPrg_N", gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N, false);

				AddObjectProperty("WFNPCndCode_N", gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N, false);
			}
			return;
		}
#endregion

#region Properties

		/// <summary>
		/// WFNPPty is part of the key and has no null flag. The setter stores the value and marks
		/// the item modified.
		/// </summary>
		[  SoapElement( ElementName = "WFNPPty" )]
		[  XmlElement( ElementName = "WFNPPty"   )]
		public string gxTpr_Wfnppty
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnppty ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnppty = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		/// <summary>
		/// WFNPPrcId is the only int data field. Like the other key fields it has no _N flag or
		/// SetNull.
		/// </summary>
		[  SoapElement( ElementName = "WFNPPrcId" )]
		[  XmlElement( ElementName = "WFNPPrcId"   )]
		public int gxTpr_Wfnpprcid
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		/// <summary>
		/// WFNPTaskCod is the third key field, stored as a short, with no null flag.
		/// </summary>
		[  SoapElement( ElementName = "WFNPTaskCod" )]
		[  XmlElement( ElementName = "WFNPTaskCod"   )]
		public short gxTpr_Wfnptaskcod
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		/// <summary>
		/// A nullable field: assigning any value, even an empty one, clears WFNPTaskName_N to 0 and
		/// sets Modified to 1.
		/// </summary>
		[  SoapElement( ElementName = "WFNPTaskName" )]
		[  XmlElement( ElementName = "WFNPTaskName"   )]
		public string gxTpr_Wfnptaskname
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N = 0;
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		/// <summary>
		/// Marks the field null by setting _N to 1 and blanking the value. Unlike the setter, it
		/// leaves Modified unchanged, so SetNull alone does not mark the item modified.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N = 1;
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Follows the same pattern as WFNPTaskName: the setter clears the flag, and SetNull sets
		/// it to 1 and blanks the text.
		/// </summary>
		[  SoapElement( ElementName = "WFNPTaskType" )]
		[  XmlElement( ElementName = "WFNPTaskType"   )]
		public string gxTpr_Wfnptasktype
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N = 0;
				gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N = 1;
			gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_IsNull()
		{
			return false;
		}

		/// <summary>
		/// A numeric nullable field. SetNull resets it to 0 with _N set to 1, so a 0 with _N 0 is a
		/// real zero and a 0 with _N 1 is null.
		/// </summary>
		[  SoapElement( ElementName = "WFNPTaskDim" )]
		[  XmlElement( ElementName = "WFNPTaskDim"   )]
		public short gxTpr_Wfnptaskdim
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N = 0;
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N = 1;
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The setters of WFNPTaskCls, WFNPTaskGUID, WFNPTaskApp, WFNPLab and WFNPCndPrg all clear
		/// their own _N flag before storing the value.
		/// </summary>
		[  SoapElement( ElementName = "WFNPTaskCls" )]
		[  XmlElement( ElementName = "WFNPTaskCls"   )]
		public string gxTpr_Wfnptaskcls
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N = 0;
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N = 1;
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskGUID" )]
		[  XmlElement( ElementName = "WFNPTaskGUID"   )]
		public string gxTpr_Wfnptaskguid
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N = 0;
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N = 1;
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskApp" )]
		[  XmlElement( ElementName = "WFNPTaskApp"   )]
		public string gxTpr_Wfnptaskapp
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N = 0;
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N = 1;
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPLab" )]
		[  XmlElement( ElementName = "WFNPLab"   )]
		public string gxTpr_Wfnplab
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnplab ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N = 0;
				gxTv_SdtTWFNetwork_Level2Item_Wfnplab = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnplab_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N = 1;
			gxTv_SdtTWFNetwork_Level2Item_Wfnplab = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnplab_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPCndPrg" )]
		[  XmlElement( ElementName = "WFNPCndPrg"   )]
		public string gxTpr_Wfnpcndprg
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N = 0;
				gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N = 1;
			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_IsNull()
		{
			return false;
		}

		/// <summary>
		/// WFNPCndCode is the other numeric nullable field. Its SetNull stores 0 and sets
		/// WFNPCndCode_N to 1.
		/// </summary>
		[  SoapElement( ElementName = "WFNPCndCode" )]
		[  XmlElement( ElementName = "WFNPCndCode"   )]
		public short gxTpr_Wfnpcndcode
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N = 0;
				gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N = 1;
			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_IsNull()
		{
			return false;
		}

		/// <summary>
		/// WFNPDefault has no _N flag or SetNull, so it cannot be marked null here.
		/// </summary>
		[  SoapElement( ElementName = "WFNPDefault" )]
		[  XmlElement( ElementName = "WFNPDefault"   )]
		public short gxTpr_Wfnpdefault
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		/// <summary>
		/// Mode is stored and read without touching Modified.
		/// </summary>
		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Mode ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Mode = value;
			}
		}

		/// <summary>
		/// Blanks Mode and leaves Modified unchanged.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level2Item_Mode_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Mode = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Mode_IsNull()
		{
			return false;
		}

		/// <summary>
		/// This setter and Modified_SetNull are the only shown ways to set the flag back to 0,
		/// because every data, Initialized, _Z and _N setter sets it to 1.
		/// </summary>
		[  SoapElement( ElementName = "Modified" )]
		[  XmlElement( ElementName = "Modified"   )]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Modified ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Modified = value;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Modified_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Modified = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Modified_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Unlike Mode and Modified, assigning Initialized also sets Modified to 1.
		/// </summary>
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Initialized ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Initialized = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		/// <summary>
		/// Sets Initialized to 0 without marking the item modified.
		/// </summary>
		public void gxTv_SdtTWFNetwork_Level2Item_Initialized_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Initialized = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Initialized_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The _Z companion of WFNPPty. Assigning it marks the item modified, while its SetNull
		/// only blanks the string.
		/// </summary>
		[  SoapElement( ElementName = "WFNPPty_Z" )]
		[  XmlElement( ElementName = "WFNPPty_Z"   )]
		public string gxTpr_Wfnppty_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The int _Z companion of WFNPPrcId. Its SetNull stores 0 without touching Modified.
		/// </summary>
		[  SoapElement( ElementName = "WFNPPrcId_Z" )]
		[  XmlElement( ElementName = "WFNPPrcId_Z"   )]
		public int gxTpr_Wfnpprcid_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskCod_Z" )]
		[  XmlElement( ElementName = "WFNPTaskCod_Z"   )]
		public short gxTpr_Wfnptaskcod_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The string _Z companions follow the same rule: assigning one marks the item modified,
		/// and SetNull stores an empty string.
		/// </summary>
		[  SoapElement( ElementName = "WFNPTaskName_Z" )]
		[  XmlElement( ElementName = "WFNPTaskName_Z"   )]
		public string gxTpr_Wfnptaskname_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskType_Z" )]
		[  XmlElement( ElementName = "WFNPTaskType_Z"   )]
		public string gxTpr_Wfnptasktype_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The short _Z companions' SetNull methods store 0 and likewise leave Modified alone.
		/// </summary>
		[  SoapElement( ElementName = "WFNPTaskDim_Z" )]
		[  XmlElement( ElementName = "WFNPTaskDim_Z"   )]
		public short gxTpr_Wfnptaskdim_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskCls_Z" )]
		[  XmlElement( ElementName = "WFNPTaskCls_Z"   )]
		public string gxTpr_Wfnptaskcls_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskGUID_Z" )]
		[  XmlElement( ElementName = "WFNPTaskGUID_Z"   )]
		public string gxTpr_Wfnptaskguid_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskApp_Z" )]
		[  XmlElement( ElementName = "WFNPTaskApp_Z"   )]
		public string gxTpr_Wfnptaskapp_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPLab_Z" )]
		[  XmlElement( ElementName = "WFNPLab_Z"   )]
		public string gxTpr_Wfnplab_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPCndPrg_Z" )]
		[  XmlElement( ElementName = "WFNPCndPrg_Z"   )]
		public string gxTpr_Wfnpcndprg_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z = "";
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPCndCode_Z" )]
		[  XmlElement( ElementName = "WFNPCndCode_Z"   )]
		public short gxTpr_Wfnpcndcode_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPDefault_Z" )]
		[  XmlElement( ElementName = "WFNPDefault_Z"   )]
		public short gxTpr_Wfnpdefault_Z
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault_Z ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault_Z = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault_Z_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault_Z = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Exposes WFNPTaskName's null flag, which is 1 after SetNull and 0 after a value is set.
		/// Assigning the flag marks the item modified. Its own SetNull stores 0, which clears the
		/// flag.
		/// </summary>
		[  SoapElement( ElementName = "WFNPTaskName_N" )]
		[  XmlElement( ElementName = "WFNPTaskName_N"   )]
		public short gxTpr_Wfnptaskname_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskType_N" )]
		[  XmlElement( ElementName = "WFNPTaskType_N"   )]
		public short gxTpr_Wfnptasktype_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Writing the _N property directly changes only the flag, not the field's value. Setting
		/// it to 1 here leaves WFNPTaskDim holding whatever number it had.
		/// </summary>
		[  SoapElement( ElementName = "WFNPTaskDim_N" )]
		[  XmlElement( ElementName = "WFNPTaskDim_N"   )]
		public short gxTpr_Wfnptaskdim_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskCls_N" )]
		[  XmlElement( ElementName = "WFNPTaskCls_N"   )]
		public short gxTpr_Wfnptaskcls_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskGUID_N" )]
		[  XmlElement( ElementName = "WFNPTaskGUID_N"   )]
		public short gxTpr_Wfnptaskguid_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPTaskApp_N" )]
		[  XmlElement( ElementName = "WFNPTaskApp_N"   )]
		public short gxTpr_Wfnptaskapp_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPLab_N" )]
		[  XmlElement( ElementName = "WFNPLab_N"   )]
		public short gxTpr_Wfnplab_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFNPCndPrg_N" )]
		[  XmlElement( ElementName = "WFNPCndPrg_N"   )]
		public short gxTpr_Wfnpcndprg_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The last of the nine _N flags. FromXml and readxml copy it after the value, so the
		/// input's flag is the one that remains.
		/// </summary>
		[  SoapElement( ElementName = "WFNPCndCode_N" )]
		[  XmlElement( ElementName = "WFNPCndCode_N"   )]
		public short gxTpr_Wfnpcndcode_N
		{
			get {
				return gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N ;
			}
			set {
				gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N = value;
				gxTv_SdtTWFNetwork_Level2Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N_SetNull()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N = 0;
		}

		public bool gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N_IsNull()
		{
			return false;
		}


#endregion
		/// <summary>
		/// Sets every string field to empty, including Mode and sTagName. Numbers and flags are
		/// left as they are, so calling it on a used item keeps Modified and the _N flags.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtTWFNetwork_Level2Item_Wfnppty = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnplab = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg = "";
			gxTv_SdtTWFNetwork_Level2Item_Mode = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z = "";
			gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z = "";

			sTagName = "";
		}

		/// <summary>
		/// Scratch state for readxml: whether the current pass matched a name.
		/// </summary>
		short readOk;
		/// <summary>
		/// Scratch state for readxml: how many passes have run. It is negated to form the error
		/// code.
		/// </summary>
		short nOutParmCount;

		/// <summary>
		/// The backing fields. The gxTpr_ properties and readxml write them, while writexml and
		/// ToJSON read them directly.
		/// </summary>
		int gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid;
		int gxTv_SdtTWFNetwork_Level2Item_Wfnpprcid_Z;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnppty;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnplab;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault;
		/// <summary>
		/// Set to 1 by every data, Initialized, _Z and _N setter; the Mode setter and the SetNull
		/// methods leave it unchanged.
		/// </summary>
		short gxTv_SdtTWFNetwork_Level2Item_Modified;
		short gxTv_SdtTWFNetwork_Level2Item_Initialized;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcod_Z;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_Z;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_Z;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnpdefault_Z;
		/// <summary>
		/// The null flags: 1 after the matching SetNull, 0 after a value is assigned through the
		/// property.
		/// </summary>
		short gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_N;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_N;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnptaskdim_N;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_N;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_N;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_N;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnplab_N;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_N;
		short gxTv_SdtTWFNetwork_Level2Item_Wfnpcndcode_N;
		String gxTv_SdtTWFNetwork_Level2Item_Mode;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnppty_Z;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnptaskname_Z;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnptasktype_Z;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnptaskcls_Z;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnptaskguid_Z;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnptaskapp_Z;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnplab_Z;
		String gxTv_SdtTWFNetwork_Level2Item_Wfnpcndprg_Z;
		/// <summary>
		/// The opening tag name that readxml records so it can detect the matching end tag.
		/// </summary>
		String sTagName;
		/// <summary>
		/// Assigned only by the context constructor and not read anywhere else in this class.
		/// </summary>
		System.Reflection.Assembly constructorCallingAssembly;
	}
}
