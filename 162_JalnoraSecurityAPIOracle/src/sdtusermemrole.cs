/*
 * Holds one membership row keyed by user GUID, RepId and UserMemRoleRoleId, and binds it to a
 * transaction object that initialize finds by class name; Load, GetMessages and the SDT binding
 * all go through that object. Every column keeps a current value and a _Z copy. Each non-key
 * column also has a _N flag, which value setters set to 0 and SetNull methods set to 1. Three
 * serialization paths read and write those same fields: ToXml/FromXml use XmlSerializer over the
 * attributed gxTpr_ properties, readxml/writexml walk elements by hand, and ToJSON adds properties
 * one at a time. The includeState switch on each writer decides whether Mode, Initialized and the
 * _Z and _N values are emitted. Only the constructor taking a context calls initialize, so only
 * that path binds the transaction.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.XML;

namespace Jalnora.Security.API
{
	/// <summary>
	/// XmlRoot and XmlType put the root element "UserMemRole" in the "jalnora.security" namespace.
	/// XmlInclude tells XmlSerializer about the child item type held in Prop. IRequiresSessionState
	/// is the ASP.NET marker interface asking for read-write session access when the type is used
	/// by a handler.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName = "UserMemRole" )]
	[XmlType(TypeName =  "UserMemRole" , Namespace = "jalnora.security" )]
    [XmlInclude(typeof(SdtUserMemRole_Property))]
	[XmlSerializerFormat]
	public class SdtUserMemRole : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// XmlSerializer needs this constructor, and FromXml reaches it through Deserialize. It
		/// only sets strings to "" and dates to DateTime.MinValue; numeric fields and _N flags keep
		/// their default 0. No context is stored and initialize is not called, so no transaction is
		/// bound to objects made this way.
		/// </summary>
		public SdtUserMemRole( )
		{
			gxTv_SdtUserMemRole_Userguid = "" ;
			gxTv_SdtUserMemRole_Usermemroleroleguid = "" ;
			gxTv_SdtUserMemRole_Usermemroleroledsc = "" ;
			gxTv_SdtUserMemRole_Usermemroleroleextid = "" ;
			gxTv_SdtUserMemRole_Usermemrolerolename = "" ;
			gxTv_SdtUserMemRole_Usermemrolecredate = DateTime.MinValue;
			gxTv_SdtUserMemRole_Usermemrolecreuser = "" ;
			gxTv_SdtUserMemRole_Usermemroleupddate = DateTime.MinValue;
			gxTv_SdtUserMemRole_Usermemroleupduser = "" ;
			gxTv_SdtUserMemRole_Mode = "" ;
			gxTv_SdtUserMemRole_Userguid_Z = "" ;
			gxTv_SdtUserMemRole_Usermemroleroleguid_Z = "" ;
			gxTv_SdtUserMemRole_Usermemroleroledsc_Z = "" ;
			gxTv_SdtUserMemRole_Usermemroleroleextid_Z = "" ;
			gxTv_SdtUserMemRole_Usermemrolerolename_Z = "" ;
			gxTv_SdtUserMemRole_Usermemrolecredate_Z = DateTime.MinValue;
			gxTv_SdtUserMemRole_Usermemrolecreuser_Z = "" ;
			gxTv_SdtUserMemRole_Usermemroleupddate_Z = DateTime.MinValue;
			gxTv_SdtUserMemRole_Usermemroleupduser_Z = "" ;
		}

		/// <summary>
		/// The calling assembly is captured before initialize runs, because initialize passes it to
		/// ClassLoader.FindInstance to locate the transaction class. Assembly.GetCallingAssembly
		/// reports the assembly whose code invoked this constructor.
		/// </summary>
		public SdtUserMemRole(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one table serves every instance and every thread. It is created lazily on the
		/// first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks up a JSON name in the shared table. The Hashtable indexer returns null for a key
		/// it does not hold, so a null result means the name has no mapping.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Hands the three key parts to the bound transaction in the same order GetBCKey lists them
		/// (UserGUID, RepId, UserMemRoleRoleId). The casts fix the boxed types to string, int and
		/// long to match that declared order. The transaction was linked to this object by SetSDT
		/// in initialize.
		/// </summary>
		public void Load( String AV286UserGUID ,
                      int AV1RepId ,
                      long AV78UserMemRoleRoleId )
		{
			IGxSilentTrn obj ;
			obj = getTransaction() ;
			obj.LoadKey(new Object[] {(String)AV286UserGUID,(int)AV1RepId,(long)AV78UserMemRoleRoleId});
			return  ;
		}

		/// <summary>
		/// Declares the composite key as ordered name/type pairs. Load builds its key array in this
		/// same order, so reordering one without the other would hand LoadKey mismatched values.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"UserGUID",typeof(String)}, new Object[]{"RepId",typeof(int)}, new Object[]{"UserMemRoleRoleId",typeof(long)}}) ;
		}

		/// <summary>
		/// Copies the transaction's message list into a new GeneXus message collection, reading Id,
		/// Description and Type for each entry. An empty message list yields an empty collection.
		/// Each call builds a fresh collection, so later transaction messages do not appear in an
		/// earlier result.
		/// </summary>
		public override GeneXus.Utils.IGxCollection GetMessages()
		{
			short currItem = 1;
			IGxCollection msgs = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>(context, "Message", "Genexus");
			GeneXus.Utils.SdtMessages_Message m1;
			IGxSilentTrn obj = getTransaction();
			msglist msglist = obj.GetMessages();
			// The source list is 1-based. With ItemCount 2, items 1 and 2 are copied, and the loop
			// stops when currItem reaches 3.
			while (currItem <= msglist.ItemCount ) 
			{
				m1 =new GeneXus.Utils.SdtMessages_Message(context);
				m1.gxTpr_Id = msglist.getItemValue((int)(currItem));
				m1.gxTpr_Description = msglist.getItemText((int)(currItem));
				m1.gxTpr_Type = msglist.getItemType((int)(currItem));
				msgs.Add(m1, 0);
				currItem = (short)(currItem+1);
			}
			return msgs ;
		}

		/// <summary>
		/// Describes the record as JSON-encoded strings. PK names the three key columns, and
		/// PKAssigned lists only UserMemRoleRoleId. Levels names the one child level, Property,
		/// which is held in the Prop collection.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "UserMemRole");
			metadata.Set("BT", "UserMemRole");
			metadata.Set("PK", "[ \"UserGUID\",\"RepId\",\"UserMemRoleRoleId\" ]");
			metadata.Set("PKAssigned", "[ \"UserMemRoleRoleId\" ]");
			metadata.Set("Levels", "[ \"Property\" ]");
			// The first foreign key (RepId, RoleId) maps this record's UserMemRoleRoleId onto
			// RoleId. The other two have empty maps, so their columns match by the same names.
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"RoleId\" ],\"FKMap\":[ \"UserMemRoleRoleId-RoleId\" ] },{ \"FK\":[ \"UserGUID\" ],\"FKMap\":[  ] },{ \"FK\":[ \"UserGUID\",\"RepId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}
		#endregion

		#region Dynamic Xml
		/// <summary>
		/// Serializes through XmlSerializer, which reads the XmlElement/XmlArray attributes on the
		/// gxTpr_ properties rather than the hand-written writexml. A serializer is built on every
		/// call, using sNameSpace as the default namespace.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string streamOut;
			XmlSerializer s;
			XmlAttributeOverrides attrOverrides;
			XmlAttributes attrs;
			// Without state, every bookkeeping member is marked XmlIgnore through overrides: the
			// Prop array, Mode, Initialized, all _Z values and all _N flags. What remains is the
			// plain column data.
			if (!includeState) {
				attrOverrides = new XmlAttributeOverrides();
				attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				// The Prop array is dropped here too, so stateless XML from this method carries no
				// child rows.
				attrOverrides.Add(this.GetType(), "gxTpr_Prop_GxSilentTrnGridCollection", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Userguid_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Repid_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleroleid_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleroleguid_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleroledsc_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleroleextid_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemrolerolename_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemrolerolesecpolid_Z", attrs);
				// The _Z dates are ignored through their _Nullable string views. Those are the
				// members XmlSerializer actually writes, because the DateTime views already carry
				// XmlIgnore.
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemrolecredate_Z_Nullable", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemrolecreuser_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleupddate_Z_Nullable", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleupduser_Z", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleroleguid_N", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleroledsc_N", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleroleextid_N", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemrolerolename_N", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemrolerolesecpolid_N", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemrolecredate_N", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemrolecreuser_N", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleupddate_N", attrs);
				attrOverrides.Add(this.GetType(), "gxTpr_Usermemroleupduser_N", attrs);
				// An empty extra-type list and a null root override keep the class attributes in
				// force; only the ignore overrides and the default namespace change.
				s = new XmlSerializer(this.GetType(), attrOverrides, new Type[0], null, sNameSpace);
			} else {
				s = new XmlSerializer(this.GetType(), sNameSpace);
			}
         MemoryStream stream = new MemoryStream();
         // The XML declaration is written only when includeHeader is true.
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings() { OmitXmlDeclaration = !(includeHeader) });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes the serializer emit a default xmlns
         // instead of a generated prefix on each element.
         ns.Add(string.Empty, sNameSpace);
         s.Serialize(writer, this, ns);
         // The stream is rewound so the reader returns everything the serializer wrote, from the
         // first byte.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         streamOut = sr.ReadToEnd();
         stream.Close();
			return streamOut;
		}

		/// <summary>
		/// Fills this object from XML produced by ToXml or another XmlSerializer writer. A
		/// temporary object is deserialized first, and its values are then copied in through the
		/// public setters.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input returns at once and leaves every field unchanged.
			if (s.Trim().Length == 0) {
       	return ;
     	}
			SdtUserMemRole sObj;
			// Deserialization always uses the "jalnora.security" namespace, whatever namespace
			// ToXml was given.
			XmlSerializer s1 = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader oReader = new StringReader(s);
			// The temporary object comes from the parameterless constructor, so it has no context
			// or transaction; it serves only as a value source.
			sObj = (SdtUserMemRole)(s1.Deserialize(oReader));
			oReader.Close();
			// The key setters run first. When an incoming key differs, they switch Mode to "INS",
			// blank every _Z and mark the current Prop rows as inserts.
			this.gxTpr_Userguid = sObj.gxTpr_Userguid;
			this.gxTpr_Repid = sObj.gxTpr_Repid;
			this.gxTpr_Usermemroleroleid = sObj.gxTpr_Usermemroleroleid;
			// These non-key setters set each _N flag to 0 as a side effect; the flags are
			// overwritten again further down.
			this.gxTpr_Usermemroleroleguid = sObj.gxTpr_Usermemroleroleguid;
			this.gxTpr_Usermemroleroledsc = sObj.gxTpr_Usermemroleroledsc;
			this.gxTpr_Usermemroleroleextid = sObj.gxTpr_Usermemroleroleextid;
			this.gxTpr_Usermemrolerolename = sObj.gxTpr_Usermemrolerolename;
			this.gxTpr_Usermemrolerolesecpolid = sObj.gxTpr_Usermemrolerolesecpolid;
			this.gxTpr_Usermemrolecredate = sObj.gxTpr_Usermemrolecredate;
			this.gxTpr_Usermemrolecreuser = sObj.gxTpr_Usermemrolecreuser;
			this.gxTpr_Usermemroleupddate = sObj.gxTpr_Usermemroleupddate;
			this.gxTpr_Usermemroleupduser = sObj.gxTpr_Usermemroleupduser;
			// The child collection is replaced by reference after the key setters have marked the
			// old rows, so the marks stay on the discarded collection.
			this.gxTpr_Prop = sObj.gxTpr_Prop ;
			// Mode, Initialized and the _Z values are copied after the key setters. As a result,
			// any "INS" or blanked snapshot those setters produced is replaced by the values
			// carried in the XML.
			this.gxTpr_Mode = sObj.gxTpr_Mode ;
			this.gxTpr_Initialized = sObj.gxTpr_Initialized ;
			this.gxTpr_Userguid_Z = sObj.gxTpr_Userguid_Z ;
			this.gxTpr_Repid_Z = sObj.gxTpr_Repid_Z ;
			this.gxTpr_Usermemroleroleid_Z = sObj.gxTpr_Usermemroleroleid_Z ;
			this.gxTpr_Usermemroleroleguid_Z = sObj.gxTpr_Usermemroleroleguid_Z ;
			this.gxTpr_Usermemroleroledsc_Z = sObj.gxTpr_Usermemroleroledsc_Z ;
			this.gxTpr_Usermemroleroleextid_Z = sObj.gxTpr_Usermemroleroleextid_Z ;
			this.gxTpr_Usermemrolerolename_Z = sObj.gxTpr_Usermemrolerolename_Z ;
			this.gxTpr_Usermemrolerolesecpolid_Z = sObj.gxTpr_Usermemrolerolesecpolid_Z ;
			this.gxTpr_Usermemrolecredate_Z = sObj.gxTpr_Usermemrolecredate_Z ;
			this.gxTpr_Usermemrolecreuser_Z = sObj.gxTpr_Usermemrolecreuser_Z ;
			this.gxTpr_Usermemroleupddate_Z = sObj.gxTpr_Usermemroleupddate_Z ;
			this.gxTpr_Usermemroleupduser_Z = sObj.gxTpr_Usermemroleupduser_Z ;
			// The _N flags are copied last, replacing the zeros the value setters wrote above. The
			// incoming XML therefore decides which columns are null.
			this.gxTpr_Usermemroleroleguid_N = sObj.gxTpr_Usermemroleroleguid_N ;
			this.gxTpr_Usermemroleroledsc_N = sObj.gxTpr_Usermemroleroledsc_N ;
			this.gxTpr_Usermemroleroleextid_N = sObj.gxTpr_Usermemroleroleextid_N ;
			this.gxTpr_Usermemrolerolename_N = sObj.gxTpr_Usermemrolerolename_N ;
			this.gxTpr_Usermemrolerolesecpolid_N = sObj.gxTpr_Usermemrolerolesecpolid_N ;
			this.gxTpr_Usermemrolecredate_N = sObj.gxTpr_Usermemrolecredate_N ;
			this.gxTpr_Usermemrolecreuser_N = sObj.gxTpr_Usermemrolecreuser_N ;
			this.gxTpr_Usermemroleupddate_N = sObj.gxTpr_Usermemroleupddate_N ;
			this.gxTpr_Usermemroleupduser_N = sObj.gxTpr_Usermemroleupduser_N ;
		}
		#endregion

		#region Deserialize
		/// <summary>
		/// Reads this record from a GeneXus XML reader positioned on its start element. It returns
		/// a positive value on success. If a pass matches no element, it returns minus the pass
		/// number and appends the failure to context.sSOAPErrMsg.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			// Starts at 1, so a simple (childless) element returns success without any field being
			// touched.
			short errorReading = 1 ;
			// The start tag's name is kept so the loop can tell when it reaches the matching
			// closing node.
			sTagName = oReader.Name ;
			if ( oReader.IsSimple == 0 )
			{
				// The first Read moves inside the element. nOutParmCount counts passes from zero
				// for this call.
				errorReading = oReader.Read();
				nOutParmCount = 0 ;
				// The loop continues while the current node is not the same-named closing node and
				// no read has failed. A node type of 1 keeps it going even when the name matches
				// the start tag.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( errorReading > 0 ) )
				{
					// Reset each pass. readOk is set to 1 only when some element name below
					// matches.
					readOk = 0;
					// The tests are independent ifs in fixed order, and each match advances the
					// reader. Several consecutive elements in this order can therefore be consumed
					// in one pass.
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserGUID") )
					{
						gxTv_SdtUserMemRole_Userguid = oReader.Value;
						if ( errorReading > 0 )
						{
							// The test looks at errorReading from the previous Read, before this
							// element's own Read runs.
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "RepId") )
					{
						// The text is parsed with "." as the decimal separator and cast to int,
						// matching the width-9 integer that writexml emits.
						gxTv_SdtUserMemRole_Repid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleId") )
					{
						// Held as long; writexml formats it with width 12, wider than the int key
						// columns.
						gxTv_SdtUserMemRole_Usermemroleroleid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleGUID") )
					{
						gxTv_SdtUserMemRole_Usermemroleroleguid = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleDsc") )
					{
						gxTv_SdtUserMemRole_Usermemroleroledsc = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleExtId") )
					{
						gxTv_SdtUserMemRole_Usermemroleroleextid = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleName") )
					{
						gxTv_SdtUserMemRole_Usermemrolerolename = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleSecPolId") )
					{
						// The security policy id is an int column, parsed like RepId.
						gxTv_SdtUserMemRole_Usermemrolerolesecpolid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleCreDate") )
					{
						// A literal all-zero timestamp and an xsi:nil attribute both mean "no
						// date". Anything else is sliced as yyyy-MM-ddTHH:mm:ss.
						if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0 ) && ! ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
						{
							// StringUtil.Substring is 1-based: characters 1-4 give the year, 6-7
							// the month, 9-10 the day, 12-13 the hour, 15-16 the minute and 18-19
							// the second. The separators sit at positions 5, 8, 11, 14 and 17 and
							// are skipped.
							gxTv_SdtUserMemRole_Usermemrolecredate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						}
						else
						{
							// DateTime.MinValue stands for an empty date throughout the class, and
							// writexml turns it back into an xsi:nil element.
							gxTv_SdtUserMemRole_Usermemrolecredate = DateTime.MinValue;
						}
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleCreUser") )
					{
						gxTv_SdtUserMemRole_Usermemrolecreuser = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleUpdDate") )
					{
						if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0 ) && ! ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
						{
							// Parsed the same way as the creation date, by 1-based positions.
							gxTv_SdtUserMemRole_Usermemroleupddate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						}
						else
						{
							gxTv_SdtUserMemRole_Usermemroleupddate = DateTime.MinValue;
						}
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleUpdUser") )
					{
						gxTv_SdtUserMemRole_Usermemroleupduser = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Prop") )
					{
						// The collection is created on demand, naming its item element, namespace,
						// item class and assembly. This way, child rows arriving before any getter
						// ran still have a container.
						if ( gxTv_SdtUserMemRole_Prop == null )
						{
							gxTv_SdtUserMemRole_Prop = new GxSilentTrnGridCollection( context, "UserMemRole.Property", "jalnora.security", "SdtUserMemRole_Property", "Jalnora.Security.API.Oracle");
						}
						// The collection's own reader runs only when the Prop element has children
						// or attributes. An empty <Prop/> leaves the collection as it was.
						if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
						{
							// The collection's return code becomes errorReading, so a failed child
							// read ends this loop too.
							errorReading = ((GxSimpleCollection)gxTv_SdtUserMemRole_Prop).readxml(oReader, "Prop");
						}
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						// One more Read steps past the Prop node after the collection has
						// finished.
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
					{
						// Mode is taken verbatim; readxml never triggers the key setters, so it
						// does not force "INS".
						gxTv_SdtUserMemRole_Mode = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
					{
						// Initialized is read as a short number.
						gxTv_SdtUserMemRole_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					// From here on come the _Z snapshot values. writexml emits them only when
					// state is included, so stateless XML leaves them at whatever they held
					// before.
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserGUID_Z") )
					{
						gxTv_SdtUserMemRole_Userguid_Z = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "RepId_Z") )
					{
						gxTv_SdtUserMemRole_Repid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleId_Z") )
					{
						// Parsed as long, like the current role id it mirrors.
						gxTv_SdtUserMemRole_Usermemroleroleid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleGUID_Z") )
					{
						gxTv_SdtUserMemRole_Usermemroleroleguid_Z = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleDsc_Z") )
					{
						gxTv_SdtUserMemRole_Usermemroleroledsc_Z = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleExtId_Z") )
					{
						gxTv_SdtUserMemRole_Usermemroleroleextid_Z = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleName_Z") )
					{
						gxTv_SdtUserMemRole_Usermemrolerolename_Z = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleSecPolId_Z") )
					{
						gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleCreDate_Z") )
					{
						// The snapshot creation date uses the same zero/nil rule as the current
						// date.
						if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0 ) && ! ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
						{
							gxTv_SdtUserMemRole_Usermemrolecredate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						}
						else
						{
							gxTv_SdtUserMemRole_Usermemrolecredate_Z = DateTime.MinValue;
						}
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleCreUser_Z") )
					{
						gxTv_SdtUserMemRole_Usermemrolecreuser_Z = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleUpdDate_Z") )
					{
						if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0 ) && ! ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
						{
							gxTv_SdtUserMemRole_Usermemroleupddate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
						}
						else
						{
							gxTv_SdtUserMemRole_Usermemroleupddate_Z = DateTime.MinValue;
						}
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleUpdUser_Z") )
					{
						gxTv_SdtUserMemRole_Usermemroleupduser_Z = oReader.Value;
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					// From here on come the _N flags, written by writexml as a single digit. Each
					// is parsed as a number and stored as a short.
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleGUID_N") )
					{
						gxTv_SdtUserMemRole_Usermemroleroleguid_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleDsc_N") )
					{
						gxTv_SdtUserMemRole_Usermemroleroledsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleExtId_N") )
					{
						gxTv_SdtUserMemRole_Usermemroleroleextid_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleName_N") )
					{
						gxTv_SdtUserMemRole_Usermemrolerolename_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleRoleSecPolId_N") )
					{
						gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleCreDate_N") )
					{
						gxTv_SdtUserMemRole_Usermemrolecredate_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleCreUser_N") )
					{
						gxTv_SdtUserMemRole_Usermemrolecreuser_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleUpdDate_N") )
					{
						gxTv_SdtUserMemRole_Usermemroleupddate_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "UserMemRoleUpdUser_N") )
					{
						gxTv_SdtUserMemRole_Usermemroleupduser_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( errorReading > 0 )
						{
							readOk = 1;
						}
						errorReading = oReader.Read();
					}
					// Counts every loop pass, matched or not, so the count can identify the
					// failing pass.
					nOutParmCount = (short)(nOutParmCount + 1);
					// When no name matched, the rest of the node is dumped into the SOAP error
					// text. errorReading becomes negative, which ends the loop; for example, a
					// failure on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						errorReading = (short)(nOutParmCount*-1);
					}
				}
			}
			// Returns 1 for a simple element; otherwise returns the last reader result or the
			// negative pass number.
			return errorReading ;
		}
		#endregion

		#region Serialize
		/// <summary>
		/// The three-argument form always includes state, so plain callers get Mode, Initialized,
		/// Prop and all _Z/_N values.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes the record element by element through the GeneXus writer, in the same names and
		/// order readxml expects. Empty dates become xsi:nil elements, and the state block is
		/// controlled by sIncludeState.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string prefix ;
			// A blank element name or namespace falls back to "UserMemRole" and
			// "jalnora.security".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "UserMemRole";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			// The root element opens here and is closed only at the very end, after the optional
			// state block.
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute on the root. The marker is then stripped, so "[*:nosend]jalnora.security"
			// leaves "jalnora.security" for the comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				// The namespace attribute lands on the root element just opened.
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// The marker is cut off by length (total length minus 10), so only exactly those
				// ten leading characters are removed.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			}
			// String columns are right-trimmed, so trailing blanks from fixed-width storage are
			// not written.
			oWriter.WriteElement("UserGUID", StringUtil.RTrim( gxTv_SdtUserMemRole_Userguid));
			// Child elements get an explicit xmlns only when the outer namespace differs from
			// "jalnora.security". Otherwise they inherit it.
			if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// StringUtil.Str formats with width 9 and no decimals, and Trim removes the padding;
			// RepId 42 is written as "42".
			oWriter.WriteElement("RepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Repid), 9, 0)));
			if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Width 12 leaves room for the larger long id values.
			oWriter.WriteElement("UserMemRoleRoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemroleroleid), 12, 0)));
			if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserMemRoleRoleGUID", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemroleroleguid));
			if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserMemRoleRoleDsc", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemroleroledsc));
			if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserMemRoleRoleExtId", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemroleroleextid));
			if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserMemRoleRoleName", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemrolerolename));
			if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Formatted like RepId with width 9.
			oWriter.WriteElement("UserMemRoleRoleSecPolId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemrolerolesecpolid), 9, 0)));
			if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// An empty creation date becomes a self-closed element carrying its own XML Schema
			// instance declaration and xsi:nil="true". readxml maps this back to
			// DateTime.MinValue.
			if ( (DateTime.MinValue==gxTv_SdtUserMemRole_Usermemrolecredate) )
			{
				oWriter.WriteStartElement("UserMemRoleCreDate");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				// Builds yyyy-MM-ddTHH:mm:ss by hand, left-padding each part from a zero string.
				// For year 987 the trimmed text "987" has length 3, Substring("0000",1,1) adds
				// "0", and the result is "0987".
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtUserMemRole_Usermemrolecredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtUserMemRole_Usermemrolecredate)), 10, 0));
				// Month, day, hour, minute and second are padded to two digits; month 7 becomes
				// "0" plus "7", giving "07".
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtUserMemRole_Usermemrolecredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtUserMemRole_Usermemrolecredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtUserMemRole_Usermemrolecredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtUserMemRole_Usermemrolecredate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				// The namespace attribute follows only the value branch; the nil branch above
				// closed its element itself.
				oWriter.WriteElement("UserMemRoleCreDate", sDateCnv);
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteElement("UserMemRoleCreUser", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemrolecreuser));
			if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The update date follows the same nil-or-formatted rule as the creation date.
			if ( (DateTime.MinValue==gxTv_SdtUserMemRole_Usermemroleupddate) )
			{
				oWriter.WriteStartElement("UserMemRoleUpdDate");
				oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				oWriter.WriteAttribute("xsi:nil", "true");
				oWriter.WriteEndElement();
			}
			else
			{
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtUserMemRole_Usermemroleupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtUserMemRole_Usermemroleupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtUserMemRole_Usermemroleupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtUserMemRole_Usermemroleupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtUserMemRole_Usermemroleupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv = sDateCnv + ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtUserMemRole_Usermemroleupddate)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				oWriter.WriteElement("UserMemRoleUpdDate", sDateCnv);
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteElement("UserMemRoleUpdUser", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemroleupduser));
			if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Everything below is transaction state. Leaving it out gives a payload with only
			// column values and no child rows.
			if ( sIncludeState )
			{
				// A null collection writes no Prop element at all, and readxml then leaves Prop
				// untouched.
				if ( gxTv_SdtUserMemRole_Prop != null )
				{
					// When this object is in "jalnora.security", the collection receives the
					// "[*:nosend]" marker so it does not repeat the namespace declaration.
					if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")==0) )
					{
						prefix = "[*:nosend]jalnora.security";
					}
					else
					{
						prefix = "jalnora.security";
					}
					((GxSimpleCollection)gxTv_SdtUserMemRole_Prop).writexml(oWriter, "Prop", prefix);
				}
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtUserMemRole_Mode));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Initialized is formatted with width 4 and trimmed.
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Initialized), 4, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserGUID_Z", StringUtil.RTrim( gxTv_SdtUserMemRole_Userguid_Z));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("RepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Repid_Z), 9, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Snapshot ids use the same widths as their current values: 9 for int columns and
				// 12 for the role id.
				oWriter.WriteElement("UserMemRoleRoleId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemroleroleid_Z), 12, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleRoleGUID_Z", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemroleroleguid_Z));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleRoleDsc_Z", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemroleroledsc_Z));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleRoleExtId_Z", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemroleroleextid_Z));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleRoleName_Z", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemrolerolename_Z));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleRoleSecPolId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z), 9, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The snapshot dates use the same MinValue-to-nil rule, so readxml restores them
				// to DateTime.MinValue.
				if ( (DateTime.MinValue==gxTv_SdtUserMemRole_Usermemrolecredate_Z) )
				{
					oWriter.WriteStartElement("UserMemRoleCreDate_Z");
					oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
					oWriter.WriteAttribute("xsi:nil", "true");
					oWriter.WriteEndElement();
				}
				else
				{
					sDateCnv = "";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtUserMemRole_Usermemrolecredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtUserMemRole_Usermemrolecredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtUserMemRole_Usermemrolecredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "T";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtUserMemRole_Usermemrolecredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtUserMemRole_Usermemrolecredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtUserMemRole_Usermemrolecredate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					oWriter.WriteElement("UserMemRoleCreDate_Z", sDateCnv);
					if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
					{
						oWriter.WriteAttribute("xmlns", "jalnora.security");
					}
				}
				oWriter.WriteElement("UserMemRoleCreUser_Z", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemrolecreuser_Z));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				if ( (DateTime.MinValue==gxTv_SdtUserMemRole_Usermemroleupddate_Z) )
				{
					oWriter.WriteStartElement("UserMemRoleUpdDate_Z");
					oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
					oWriter.WriteAttribute("xsi:nil", "true");
					oWriter.WriteEndElement();
				}
				else
				{
					sDateCnv = "";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtUserMemRole_Usermemroleupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtUserMemRole_Usermemroleupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "-";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtUserMemRole_Usermemroleupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + "T";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtUserMemRole_Usermemroleupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtUserMemRole_Usermemroleupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					sDateCnv = sDateCnv + ":";
					sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtUserMemRole_Usermemroleupddate_Z)), 10, 0));
					sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
					oWriter.WriteElement("UserMemRoleUpdDate_Z", sDateCnv);
					if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
					{
						oWriter.WriteAttribute("xmlns", "jalnora.security");
					}
				}
				oWriter.WriteElement("UserMemRoleUpdUser_Z", StringUtil.RTrim( gxTv_SdtUserMemRole_Usermemroleupduser_Z));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The _N flags are formatted with width 1, so each is written as a single digit
				// such as "0" or "1".
				oWriter.WriteElement("UserMemRoleRoleGUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemroleroleguid_N), 1, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleRoleDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemroleroledsc_N), 1, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleRoleExtId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemroleroleextid_N), 1, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleRoleName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemrolerolename_N), 1, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleRoleSecPolId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N), 1, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleCreDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemrolecredate_N), 1, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleCreUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemrolecreuser_N), 1, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleUpdDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemroleupddate_N), 1, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("UserMemRoleUpdUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserMemRole_Usermemroleupduser_N), 1, 0)));
				if ( (StringUtil.StrCmp(sNameSpace, "jalnora.security")!=0) )
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			// This closes the root element opened at the start, whether or not the state block
			// ran.
			oWriter.WriteEndElement();
		}
		#endregion

		#region ToJSON
		/// <summary>
		/// The no-argument form includes state, matching the default of writexml.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds each value as a JSON property through AddObjectProperty, passing false as the third
		/// argument for scalar values. Dates are written as yyyy-MM-ddTHH:mm:ss text.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// Key and plain columns go out as stored, with no trimming, unlike writexml, which
			// right-trims strings.
			AddObjectProperty("UserGUID", gxTv_SdtUserMemRole_Userguid, false);


			AddObjectProperty("RepId", gxTv_SdtUserMemRole_Repid, false);


			AddObjectProperty("UserMemRoleRoleId", gxTv_SdtUserMemRole_Usermemroleroleid, false);


			AddObjectProperty("UserMemRoleRoleGUID", gxTv_SdtUserMemRole_Usermemroleroleguid, false);


			AddObjectProperty("UserMemRoleRoleDsc", gxTv_SdtUserMemRole_Usermemroleroledsc, false);


			AddObjectProperty("UserMemRoleRoleExtId", gxTv_SdtUserMemRole_Usermemroleroleextid, false);


			AddObjectProperty("UserMemRoleRoleName", gxTv_SdtUserMemRole_Usermemrolerolename, false);


			AddObjectProperty("UserMemRoleRoleSecPolId", gxTv_SdtUserMemRole_Usermemrolerolesecpolid, false);



			// The shared datetime_STZ, sDateCnv and sNumToPad fields act as scratch space and are
			// overwritten by each date conversion. There is no nil branch here: DateTime.MinValue
			// formats as year "1" padded to "0001", with month and day "01" and zero time parts.
			datetime_STZ = gxTv_SdtUserMemRole_Usermemrolecredate;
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

			// The creation date is always present as text in JSON, even when it holds the empty
			// MinValue.
			AddObjectProperty("UserMemRoleCreDate", sDateCnv, false);

			AddObjectProperty("UserMemRoleCreUser", gxTv_SdtUserMemRole_Usermemrolecreuser, false);



			// Same conversion as the creation date, reusing the same scratch fields.
			datetime_STZ = gxTv_SdtUserMemRole_Usermemroleupddate;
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

			AddObjectProperty("UserMemRoleUpdDate", sDateCnv, false);

			AddObjectProperty("UserMemRoleUpdUser", gxTv_SdtUserMemRole_Usermemroleupduser, false);

			// The Prop collection is added whenever it exists, even without state, and it receives
			// includeState for its own rows. This differs from ToXml and writexml, whose stateless
			// output leaves Prop out.
			if ( gxTv_SdtUserMemRole_Prop != null)
			{
				AddObjectProperty("Prop", gxTv_SdtUserMemRole_Prop, includeState);
			}
			// The state block mirrors the writexml state section in content and order.
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtUserMemRole_Mode, false);


				AddObjectProperty("Initialized", gxTv_SdtUserMemRole_Initialized, false);


				AddObjectProperty("UserGUID_Z", gxTv_SdtUserMemRole_Userguid_Z, false);


				AddObjectProperty("RepId_Z", gxTv_SdtUserMemRole_Repid_Z, false);


				AddObjectProperty("UserMemRoleRoleId_Z", gxTv_SdtUserMemRole_Usermemroleroleid_Z, false);


				AddObjectProperty("UserMemRoleRoleGUID_Z", gxTv_SdtUserMemRole_Usermemroleroleguid_Z, false);


				AddObjectProperty("UserMemRoleRoleDsc_Z", gxTv_SdtUserMemRole_Usermemroleroledsc_Z, false);


				AddObjectProperty("UserMemRoleRoleExtId_Z", gxTv_SdtUserMemRole_Usermemroleroleextid_Z, false);


				AddObjectProperty("UserMemRoleRoleName_Z", gxTv_SdtUserMemRole_Usermemrolerolename_Z, false);


				AddObjectProperty("UserMemRoleRoleSecPolId_Z", gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z, false);


				// Snapshot dates reuse the scratch fields, so the earlier date text is no longer
				// held once this starts.
				datetime_STZ = gxTv_SdtUserMemRole_Usermemrolecredate_Z;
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

				AddObjectProperty("UserMemRoleCreDate_Z", sDateCnv, false);

				AddObjectProperty("UserMemRoleCreUser_Z", gxTv_SdtUserMemRole_Usermemrolecreuser_Z, false);

				datetime_STZ = gxTv_SdtUserMemRole_Usermemroleupddate_Z;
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

				AddObjectProperty("UserMemRoleUpdDate_Z", sDateCnv, false);

				AddObjectProperty("UserMemRoleUpdUser_Z", gxTv_SdtUserMemRole_Usermemroleupduser_Z, false);


				// The _N flags go out as numbers, not booleans.
				AddObjectProperty("UserMemRoleRoleGUID_N", gxTv_SdtUserMemRole_Usermemroleroleguid_N, false);


				AddObjectProperty("UserMemRoleRoleDsc_N", gxTv_SdtUserMemRole_Usermemroleroledsc_N, false);


				AddObjectProperty("UserMemRoleRoleExtId_N", gxTv_SdtUserMemRole_Usermemroleroleextid_N, false);


				AddObjectProperty("UserMemRoleRoleName_N", gxTv_SdtUserMemRole_Usermemrolerolename_N, false);


				AddObjectProperty("UserMemRoleRoleSecPolId_N", gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N, false);


				AddObjectProperty("UserMemRoleCreDate_N", gxTv_SdtUserMemRole_Usermemrolecredate_N, false);


				AddObjectProperty("UserMemRoleCreUser_N", gxTv_SdtUserMemRole_Usermemrolecreuser_N, false);


				AddObjectProperty("UserMemRoleUpdDate_N", gxTv_SdtUserMemRole_Usermemroleupddate_N, false);


				AddObjectProperty("UserMemRoleUpdUser_N", gxTv_SdtUserMemRole_Usermemroleupduser_N, false);

			}
				// Returns once the last state property is added; without state, that happens right
				// after Prop.
				return  ;
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "UserGUID" )]
		[  XmlElement( ElementName = "UserGUID"   )]
		public string gxTpr_Userguid
		{
			// Plain read of the current user GUID.
			get {
				return gxTv_SdtUserMemRole_Userguid ;
			}
			set {
				// StrCmp compares old and new text. Assigning the same GUID again leaves Mode, the
				// _Z snapshot and the child rows untouched.
				if ( StringUtil.StrCmp(gxTv_SdtUserMemRole_Userguid, value) != 0 )
				{
					// A changed key makes this a different record. Mode becomes "INS", and every
					// _Z snapshot value is blanked through its SetNull method.
					gxTv_SdtUserMemRole_Mode = "INS";
					this.gxTv_SdtUserMemRole_Userguid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Repid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroleid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroleguid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroledsc_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroleextid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolerolename_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolecredate_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolecreuser_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleupddate_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleupduser_Z_SetNull( );
					GxSilentTrnGridCollection gxTv_SdtUserMemRole_Prop_97_NItem;
					if (gxTv_SdtUserMemRole_Prop != null) {
						gxTv_SdtUserMemRole_Prop_97_NItem = gxTv_SdtUserMemRole_Prop ;
						// Child rows are indexed from 1. With two rows, both are set to Mode "INS"
						// and Modified 1, so they are treated as new rows of the new key.
						for (short i = 1; i <= gxTv_SdtUserMemRole_Prop_97_NItem.Count; i++) {
							((SdtUserMemRole_Property)gxTv_SdtUserMemRole_Prop_97_NItem.Item(i)).gxTpr_Mode = "INS";
							((SdtUserMemRole_Property)gxTv_SdtUserMemRole_Prop_97_NItem.Item(i)).gxTpr_Modified = 1;
						}
					}
				}
				// The field is assigned after the comparison, so the test above always sees the
				// previous value.
				gxTv_SdtUserMemRole_Userguid = value;
			}
		}

		[  XmlElement( ElementName = "RepId"   )]
		[  SoapElement( ElementName = "RepId" )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtUserMemRole_Repid ;
			}
			set {
				// The same rule applies to the numeric key: setting RepId from 3 to 3 changes
				// nothing, while 3 to 4 switches to insert mode and resets the snapshot and child
				// rows.
				if ( gxTv_SdtUserMemRole_Repid != value )
				{
					gxTv_SdtUserMemRole_Mode = "INS";
					this.gxTv_SdtUserMemRole_Userguid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Repid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroleid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroleguid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroledsc_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroleextid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolerolename_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolecredate_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolecreuser_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleupddate_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleupduser_Z_SetNull( );
					GxSilentTrnGridCollection gxTv_SdtUserMemRole_Prop_132_NItem;
					if (gxTv_SdtUserMemRole_Prop != null) {
						gxTv_SdtUserMemRole_Prop_132_NItem = gxTv_SdtUserMemRole_Prop ;
						for (short i = 1; i <= gxTv_SdtUserMemRole_Prop_132_NItem.Count; i++) {
							((SdtUserMemRole_Property)gxTv_SdtUserMemRole_Prop_132_NItem.Item(i)).gxTpr_Mode = "INS";
							((SdtUserMemRole_Property)gxTv_SdtUserMemRole_Prop_132_NItem.Item(i)).gxTpr_Modified = 1;
						}
					}
				}
				gxTv_SdtUserMemRole_Repid = value;
			}
		}

		[  XmlElement( ElementName = "UserMemRoleRoleId"   )]
		[  SoapElement( ElementName = "UserMemRoleRoleId" )]
		public long gxTpr_Usermemroleroleid
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleroleid ;
			}
			set {
				// The third key part follows the same rule; any change re-marks the record and its
				// children as inserts.
				if ( gxTv_SdtUserMemRole_Usermemroleroleid != value )
				{
					gxTv_SdtUserMemRole_Mode = "INS";
					this.gxTv_SdtUserMemRole_Userguid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Repid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroleid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroleguid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroledsc_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleroleextid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolerolename_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolecredate_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemrolecreuser_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleupddate_Z_SetNull( );
					this.gxTv_SdtUserMemRole_Usermemroleupduser_Z_SetNull( );
					GxSilentTrnGridCollection gxTv_SdtUserMemRole_Prop_167_NItem;
					if (gxTv_SdtUserMemRole_Prop != null) {
						gxTv_SdtUserMemRole_Prop_167_NItem = gxTv_SdtUserMemRole_Prop ;
						for (short i = 1; i <= gxTv_SdtUserMemRole_Prop_167_NItem.Count; i++) {
							((SdtUserMemRole_Property)gxTv_SdtUserMemRole_Prop_167_NItem.Item(i)).gxTpr_Mode = "INS";
							((SdtUserMemRole_Property)gxTv_SdtUserMemRole_Prop_167_NItem.Item(i)).gxTpr_Modified = 1;
						}
					}
				}
				gxTv_SdtUserMemRole_Usermemroleroleid = value;
			}
		}

		[  XmlElement( ElementName = "UserMemRoleRoleGUID"   )]
		[  SoapElement( ElementName = "UserMemRoleRoleGUID" )]
		public string gxTpr_Usermemroleroleguid
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleroleguid ;
			}
			set {
				// Non-key setters do not touch Mode. They only set the null flag to 0, so any
				// assignment, even of "", counts as not null.
				gxTv_SdtUserMemRole_Usermemroleroleguid_N = 0;
				gxTv_SdtUserMemRole_Usermemroleroleguid = value;
			}
		}

		/// <summary>
		/// Raises the flag to 1 and resets the value to "". The null state is therefore carried by
		/// the _N flag, not by the value.
		/// </summary>
		public void gxTv_SdtUserMemRole_Usermemroleroleguid_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleroleguid_N = 1;
			gxTv_SdtUserMemRole_Usermemroleroleguid = "" ;
		}

		/// <summary>
		/// Returns false whatever the _N flag holds; the flag is read through
		/// gxTpr_Usermemroleroleguid_N.
		/// </summary>
		public bool gxTv_SdtUserMemRole_Usermemroleroleguid_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleRoleDsc" )]
		[  XmlElement( ElementName = "UserMemRoleRoleDsc"   )]
		public string gxTpr_Usermemroleroledsc
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleroledsc ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleroledsc_N = 0;
				gxTv_SdtUserMemRole_Usermemroleroledsc = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleroledsc_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleroledsc_N = 1;
			gxTv_SdtUserMemRole_Usermemroleroledsc = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleroledsc_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleRoleExtId" )]
		[  XmlElement( ElementName = "UserMemRoleRoleExtId"   )]
		public string gxTpr_Usermemroleroleextid
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleroleextid ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleroleextid_N = 0;
				gxTv_SdtUserMemRole_Usermemroleroleextid = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleroleextid_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleroleextid_N = 1;
			gxTv_SdtUserMemRole_Usermemroleroleextid = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleroleextid_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleRoleName" )]
		[  XmlElement( ElementName = "UserMemRoleRoleName"   )]
		public string gxTpr_Usermemrolerolename
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolerolename ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolerolename_N = 0;
				gxTv_SdtUserMemRole_Usermemrolerolename = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolerolename_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemrolerolename_N = 1;
			gxTv_SdtUserMemRole_Usermemrolerolename = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemrolerolename_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleRoleSecPolId" )]
		[  XmlElement( ElementName = "UserMemRoleRoleSecPolId"   )]
		public int gxTpr_Usermemrolerolesecpolid
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolerolesecpolid ;
			}
			set {
				// Setting the policy id to 0 still sets the flag to 0, so 0 and null differ only
				// through the flag.
				gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N = 0;
				gxTv_SdtUserMemRole_Usermemrolerolesecpolid = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolerolesecpolid_SetNull()
		{
			// For this int column, null is recorded as flag 1 with value 0.
			gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N = 1;
			gxTv_SdtUserMemRole_Usermemrolerolesecpolid = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemrolerolesecpolid_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleCreDate" , IsNullable=true )]
		[  SoapElement( ElementName = "UserMemRoleCreDate" )]
		public string gxTpr_Usermemrolecredate_Nullable
		{
			get {
				// XmlSerializer writes this string view. DateTime.MinValue becomes null, and
				// IsNullable turns that into an xsi:nil element.
				if ( gxTv_SdtUserMemRole_Usermemrolecredate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtUserMemRole_Usermemrolecredate).value ;
			}
			set {
				// The flag is set to 0 even when the incoming value is null, so a nil element read
				// by XmlSerializer leaves the column flagged not null with an empty date.
				gxTv_SdtUserMemRole_Usermemrolecredate_N = 0;
				// null or GxDatetimeString.NullValue maps to DateTime.MinValue. Other text goes
				// through DateTime.Parse, which uses the current culture's rules.
				if (value == null || value == GxDatetimeString.NullValue)
					gxTv_SdtUserMemRole_Usermemrolecredate = DateTime.MinValue;
				else
					gxTv_SdtUserMemRole_Usermemrolecredate = DateTime.Parse( value);
			}
		}

		[  XmlIgnore] [  SoapIgnore]
		public DateTime gxTpr_Usermemrolecredate
		{
			// The typed view that code uses. It is hidden from XML and SOAP so the string view
			// above is serialized instead.
			get {
				return gxTv_SdtUserMemRole_Usermemrolecredate ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolecredate_N = 0;
				gxTv_SdtUserMemRole_Usermemrolecredate = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolecredate_SetNull()
		{
			// Null here is recorded as flag 1 together with DateTime.MinValue, the same value
			// every writer treats as empty.
			gxTv_SdtUserMemRole_Usermemrolecredate_N = 1;
			gxTv_SdtUserMemRole_Usermemrolecredate = (DateTime)(DateTime.MinValue);
		}

		public bool gxTv_SdtUserMemRole_Usermemrolecredate_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleCreUser"   )]
		[  SoapElement( ElementName = "UserMemRoleCreUser" )]
		public string gxTpr_Usermemrolecreuser
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolecreuser ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolecreuser_N = 0;
				gxTv_SdtUserMemRole_Usermemrolecreuser = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolecreuser_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemrolecreuser_N = 1;
			gxTv_SdtUserMemRole_Usermemrolecreuser = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemrolecreuser_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleUpdDate" )]
		[  XmlElement( ElementName = "UserMemRoleUpdDate" , IsNullable=true )]
		public string gxTpr_Usermemroleupddate_Nullable
		{
			get {
				if ( gxTv_SdtUserMemRole_Usermemroleupddate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtUserMemRole_Usermemroleupddate).value ;
			}
			set {
				// Mirrors the creation-date string view: the flag goes to 0, and null or NullValue
				// becomes DateTime.MinValue.
				gxTv_SdtUserMemRole_Usermemroleupddate_N = 0;
				if (value == null || value == GxDatetimeString.NullValue)
					gxTv_SdtUserMemRole_Usermemroleupddate = DateTime.MinValue;
				else
					gxTv_SdtUserMemRole_Usermemroleupddate = DateTime.Parse( value);
			}
		}

		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Usermemroleupddate
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleupddate ;
			}
			set {
				// Assigning DateTime.MinValue through this setter stores an empty date but still
				// sets the flag to 0.
				gxTv_SdtUserMemRole_Usermemroleupddate_N = 0;
				gxTv_SdtUserMemRole_Usermemroleupddate = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleupddate_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleupddate_N = 1;
			gxTv_SdtUserMemRole_Usermemroleupddate = (DateTime)(DateTime.MinValue);
		}

		public bool gxTv_SdtUserMemRole_Usermemroleupddate_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleUpdUser"   )]
		[  SoapElement( ElementName = "UserMemRoleUpdUser" )]
		public string gxTpr_Usermemroleupduser
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleupduser ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleupduser_N = 0;
				gxTv_SdtUserMemRole_Usermemroleupduser = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleupduser_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleupduser_N = 1;
			gxTv_SdtUserMemRole_Usermemroleupduser = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleupduser_IsNull()
		{
			return false ;
		}

		[  XmlArrayItem( Type = typeof( SdtUserMemRole_Property ), ElementName = "UserMemRole.Property" , IsNullable = false )]
		[  XmlArray( ElementName = "Prop"  )]
		[  SoapElement( ElementName = "Prop" )]
		public GxSilentTrnGridCollection gxTpr_Prop_GxSilentTrnGridCollection
		{
			// XmlSerializer uses this view to write and read the child rows as a "Prop" array of
			// "UserMemRole.Property" items. The getter creates an empty collection when none
			// exists.
			get {
				if ( gxTv_SdtUserMemRole_Prop == null )
				{
					gxTv_SdtUserMemRole_Prop = new GxSilentTrnGridCollection( context, "UserMemRole.Property", "jalnora.security", "SdtUserMemRole_Property", "Jalnora.Security.API.Oracle");
				}
				return (GxSilentTrnGridCollection)gxTv_SdtUserMemRole_Prop ;
			}
			set {
				// An empty collection is created if none exists, then immediately replaced by the
				// cast incoming value.
				if ( gxTv_SdtUserMemRole_Prop == null )
				{
					gxTv_SdtUserMemRole_Prop = new GxSilentTrnGridCollection( context, "UserMemRole.Property", "jalnora.security", "SdtUserMemRole_Property", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtUserMemRole_Prop = (GxSilentTrnGridCollection)value;
			}
		}
		/// <summary>
		/// This property is for internal (environment) use only.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public GxSilentTrnGridCollection gxTpr_Prop
		{
			// A code-facing view of the same collection, hidden from XML and SOAP. Like the XML
			// view, it creates an empty collection on first read, so it never returns null.
			get {
				if ( gxTv_SdtUserMemRole_Prop == null )
				{
					gxTv_SdtUserMemRole_Prop = new GxSilentTrnGridCollection( context, "UserMemRole.Property", "jalnora.security", "SdtUserMemRole_Property", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtUserMemRole_Prop ;
			}
			set {
				// Stores the value as given; a null set here is replaced by a fresh collection on
				// the next get.
				gxTv_SdtUserMemRole_Prop = value;
			}
		}

		/// <summary>
		/// Dropping the collection means writexml and ToJSON omit Prop until a getter or readxml
		/// creates a new one.
		/// </summary>
		public void gxTv_SdtUserMemRole_Prop_SetNull()
		{
			gxTv_SdtUserMemRole_Prop = null ;
		}

		public bool gxTv_SdtUserMemRole_Prop_IsNull()
		{
			// The only null test in the class that checks its own field; it is true only after
			// SetNull, before any getter runs.
			if ( gxTv_SdtUserMemRole_Prop == null )
			{
				return true ;
			}
			return false ;
		}
		[  XmlElement( ElementName = "Mode"   )]
		[  SoapElement( ElementName = "Mode" )]
		public string gxTpr_Mode
		{
			get {
				// Holds the transaction mode text. The key setters write "INS" here, while
				// initialize sets the bound transaction's mode separately.
				return gxTv_SdtUserMemRole_Mode ;
			}
			set {
				gxTv_SdtUserMemRole_Mode = value;
			}
		}

		public void gxTv_SdtUserMemRole_Mode_SetNull()
		{
			gxTv_SdtUserMemRole_Mode = "" ;
		}

		public bool gxTv_SdtUserMemRole_Mode_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				// A short value carried through every serializer's state section; no code in this
				// class reads it for logic.
				return gxTv_SdtUserMemRole_Initialized ;
			}
			set {
				gxTv_SdtUserMemRole_Initialized = value;
			}
		}

		public void gxTv_SdtUserMemRole_Initialized_SetNull()
		{
			gxTv_SdtUserMemRole_Initialized = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Initialized_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserGUID_Z" )]
		[  XmlElement( ElementName = "UserGUID_Z"   )]
		public string gxTpr_Userguid_Z
		{
			get {
				// Snapshot values have plain accessors with no flags and no mode change.
				return gxTv_SdtUserMemRole_Userguid_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Userguid_Z = value;
			}
		}

		/// <summary>
		/// Resets the snapshot GUID to "". All three key setters call this when a key changes.
		/// </summary>
		public void gxTv_SdtUserMemRole_Userguid_Z_SetNull()
		{
			gxTv_SdtUserMemRole_Userguid_Z = "" ;
		}

		public bool gxTv_SdtUserMemRole_Userguid_Z_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "RepId_Z"   )]
		[  SoapElement( ElementName = "RepId_Z" )]
		public int gxTpr_Repid_Z
		{
			get {
				return gxTv_SdtUserMemRole_Repid_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Repid_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Repid_Z_SetNull()
		{
			// The int and long snapshots reset to 0 rather than to an empty string.
			gxTv_SdtUserMemRole_Repid_Z = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Repid_Z_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleRoleId_Z" )]
		[  XmlElement( ElementName = "UserMemRoleRoleId_Z"   )]
		public long gxTpr_Usermemroleroleid_Z
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleroleid_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleroleid_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleroleid_Z_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleroleid_Z = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleroleid_Z_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleRoleGUID_Z"   )]
		[  SoapElement( ElementName = "UserMemRoleRoleGUID_Z" )]
		public string gxTpr_Usermemroleroleguid_Z
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleroleguid_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleroleguid_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleroleguid_Z_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleroleguid_Z = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleroleguid_Z_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleRoleDsc_Z"   )]
		[  SoapElement( ElementName = "UserMemRoleRoleDsc_Z" )]
		public string gxTpr_Usermemroleroledsc_Z
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleroledsc_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleroledsc_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleroledsc_Z_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleroledsc_Z = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleroledsc_Z_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleRoleExtId_Z" )]
		[  XmlElement( ElementName = "UserMemRoleRoleExtId_Z"   )]
		public string gxTpr_Usermemroleroleextid_Z
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleroleextid_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleroleextid_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleroleextid_Z_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleroleextid_Z = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleroleextid_Z_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleRoleName_Z"   )]
		[  SoapElement( ElementName = "UserMemRoleRoleName_Z" )]
		public string gxTpr_Usermemrolerolename_Z
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolerolename_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolerolename_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolerolename_Z_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemrolerolename_Z = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemrolerolename_Z_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleRoleSecPolId_Z" )]
		[  XmlElement( ElementName = "UserMemRoleRoleSecPolId_Z"   )]
		public int gxTpr_Usermemrolerolesecpolid_Z
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleCreDate_Z" , IsNullable=true )]
		[  SoapElement( ElementName = "UserMemRoleCreDate_Z" )]
		public string gxTpr_Usermemrolecredate_Z_Nullable
		{
			get {
				// Same string view as the current creation date, but its setter changes no _N
				// flag, because snapshot values have none.
				if ( gxTv_SdtUserMemRole_Usermemrolecredate_Z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtUserMemRole_Usermemrolecredate_Z).value ;
			}
			set {
				if (value == null || value == GxDatetimeString.NullValue)
					gxTv_SdtUserMemRole_Usermemrolecredate_Z = DateTime.MinValue;
				else
					gxTv_SdtUserMemRole_Usermemrolecredate_Z = DateTime.Parse( value);
			}
		}

		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Usermemrolecredate_Z
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolecredate_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolecredate_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolecredate_Z_SetNull()
		{
			// Resets the snapshot creation date to DateTime.MinValue, which writexml emits as nil.
			gxTv_SdtUserMemRole_Usermemrolecredate_Z = (DateTime)(DateTime.MinValue);
		}

		public bool gxTv_SdtUserMemRole_Usermemrolecredate_Z_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleCreUser_Z"   )]
		[  SoapElement( ElementName = "UserMemRoleCreUser_Z" )]
		public string gxTpr_Usermemrolecreuser_Z
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolecreuser_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolecreuser_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolecreuser_Z_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemrolecreuser_Z = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemrolecreuser_Z_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleUpdDate_Z" )]
		[  XmlElement( ElementName = "UserMemRoleUpdDate_Z" , IsNullable=true )]
		public string gxTpr_Usermemroleupddate_Z_Nullable
		{
			get {
				// DateTime.MinValue reads as null, so XmlSerializer writes this snapshot as nil.
				if ( gxTv_SdtUserMemRole_Usermemroleupddate_Z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtUserMemRole_Usermemroleupddate_Z).value ;
			}
			set {
				if (value == null || value == GxDatetimeString.NullValue)
					gxTv_SdtUserMemRole_Usermemroleupddate_Z = DateTime.MinValue;
				else
					gxTv_SdtUserMemRole_Usermemroleupddate_Z = DateTime.Parse( value);
			}
		}

		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Usermemroleupddate_Z
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleupddate_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleupddate_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleupddate_Z_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleupddate_Z = (DateTime)(DateTime.MinValue);
		}

		public bool gxTv_SdtUserMemRole_Usermemroleupddate_Z_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleUpdUser_Z"   )]
		[  SoapElement( ElementName = "UserMemRoleUpdUser_Z" )]
		public string gxTpr_Usermemroleupduser_Z
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleupduser_Z ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleupduser_Z = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleupduser_Z_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleupduser_Z = "" ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleupduser_Z_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleRoleGUID_N"   )]
		[  SoapElement( ElementName = "UserMemRoleRoleGUID_N" )]
		public short gxTpr_Usermemroleroleguid_N
		{
			// Raw access to the null flag, so callers and FromXml can copy or set it without
			// changing the value.
			get {
				return gxTv_SdtUserMemRole_Usermemroleroleguid_N ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleroleguid_N = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleroleguid_N_SetNull()
		{
			// Resetting a flag stores 0, which marks the column as not null.
			gxTv_SdtUserMemRole_Usermemroleroleguid_N = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleroleguid_N_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleRoleDsc_N" )]
		[  XmlElement( ElementName = "UserMemRoleRoleDsc_N"   )]
		public short gxTpr_Usermemroleroledsc_N
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleroledsc_N ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleroledsc_N = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleroledsc_N_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleroledsc_N = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleroledsc_N_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleRoleExtId_N" )]
		[  XmlElement( ElementName = "UserMemRoleRoleExtId_N"   )]
		public short gxTpr_Usermemroleroleextid_N
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleroleextid_N ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleroleextid_N = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleroleextid_N_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleroleextid_N = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleroleextid_N_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleRoleName_N" )]
		[  XmlElement( ElementName = "UserMemRoleRoleName_N"   )]
		public short gxTpr_Usermemrolerolename_N
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolerolename_N ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolerolename_N = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolerolename_N_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemrolerolename_N = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemrolerolename_N_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleRoleSecPolId_N"   )]
		[  SoapElement( ElementName = "UserMemRoleRoleSecPolId_N" )]
		public short gxTpr_Usermemrolerolesecpolid_N
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleCreDate_N" )]
		[  XmlElement( ElementName = "UserMemRoleCreDate_N"   )]
		public short gxTpr_Usermemrolecredate_N
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolecredate_N ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolecredate_N = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolecredate_N_SetNull()
		{
			// For the date flag, 0 again means not null, even when the date is DateTime.MinValue.
			gxTv_SdtUserMemRole_Usermemrolecredate_N = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemrolecredate_N_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleCreUser_N" )]
		[  XmlElement( ElementName = "UserMemRoleCreUser_N"   )]
		public short gxTpr_Usermemrolecreuser_N
		{
			get {
				return gxTv_SdtUserMemRole_Usermemrolecreuser_N ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemrolecreuser_N = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemrolecreuser_N_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemrolecreuser_N = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemrolecreuser_N_IsNull()
		{
			return false ;
		}
		[  XmlElement( ElementName = "UserMemRoleUpdDate_N"   )]
		[  SoapElement( ElementName = "UserMemRoleUpdDate_N" )]
		public short gxTpr_Usermemroleupddate_N
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleupddate_N ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleupddate_N = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleupddate_N_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleupddate_N = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleupddate_N_IsNull()
		{
			return false ;
		}
		[  SoapElement( ElementName = "UserMemRoleUpdUser_N" )]
		[  XmlElement( ElementName = "UserMemRoleUpdUser_N"   )]
		public short gxTpr_Usermemroleupduser_N
		{
			get {
				return gxTv_SdtUserMemRole_Usermemroleupduser_N ;
			}
			set {
				gxTv_SdtUserMemRole_Usermemroleupduser_N = value;
			}
		}

		public void gxTv_SdtUserMemRole_Usermemroleupduser_N_SetNull()
		{
			gxTv_SdtUserMemRole_Usermemroleupduser_N = 0 ;
		}

		public bool gxTv_SdtUserMemRole_Usermemroleupduser_N_IsNull()
		{
			return false ;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets every string to "" and every date to DateTime.MinValue, then creates and binds
		/// the transaction object. FromXml and readxml never call it, so deserializing does not
		/// rebind.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUserMemRole_Userguid = "" ;
			gxTv_SdtUserMemRole_Usermemroleroleguid = "" ;
			gxTv_SdtUserMemRole_Usermemroleroledsc = "" ;
			gxTv_SdtUserMemRole_Usermemroleroleextid = "" ;
			gxTv_SdtUserMemRole_Usermemrolerolename = "" ;
			gxTv_SdtUserMemRole_Usermemrolecredate = (DateTime)(DateTime.MinValue);
			gxTv_SdtUserMemRole_Usermemrolecreuser = "" ;
			gxTv_SdtUserMemRole_Usermemroleupddate = (DateTime)(DateTime.MinValue);
			gxTv_SdtUserMemRole_Usermemroleupduser = "" ;
			gxTv_SdtUserMemRole_Mode = "" ;
			gxTv_SdtUserMemRole_Userguid_Z = "" ;
			gxTv_SdtUserMemRole_Usermemroleroleguid_Z = "" ;
			gxTv_SdtUserMemRole_Usermemroleroledsc_Z = "" ;
			gxTv_SdtUserMemRole_Usermemroleroleextid_Z = "" ;
			gxTv_SdtUserMemRole_Usermemrolerolename_Z = "" ;
			gxTv_SdtUserMemRole_Usermemrolecredate_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtUserMemRole_Usermemrolecreuser_Z = "" ;
			gxTv_SdtUserMemRole_Usermemroleupddate_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtUserMemRole_Usermemroleupduser_Z = "" ;
			// The readxml tag name and the date scratch fields start empty.
			sTagName = "";
			sDateCnv = "";
			sNumToPad = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			IGxSilentTrn obj;
			// The transaction class is found by name through the GeneXus ClassLoader. It receives
			// this object's context and resolves against the assembly recorded in the constructor.
			obj = (IGxSilentTrn)ClassLoader.FindInstance("usermemrole", "Jalnora.Security.API.Oracle.usermemrole_bc", new Object[] {context}, constructorCallingAssembly) ;
			obj.initialize();
			// SetSDT links the transaction back to this object, so LoadKey in Load can fill these
			// fields.
			obj.SetSDT(this, 1);
			// The object is stored so getTransaction in Load and GetMessages returns it.
			setTransaction( obj );
			// The bound transaction starts in insert mode; the Mode field of this object is not
			// changed here.
			obj.SetMode("INS");
		}

        #endregion

		#region Private
		/// <summary>
		/// Snapshot and flag fields pair with the properties above. Each _N short holds 0 for not
		/// null or 1 for null.
		/// </summary>
		private short gxTv_SdtUserMemRole_Initialized ;
		private short gxTv_SdtUserMemRole_Usermemroleroleguid_N ;
		private short gxTv_SdtUserMemRole_Usermemroleroledsc_N ;
		private short gxTv_SdtUserMemRole_Usermemroleroleextid_N ;
		private short gxTv_SdtUserMemRole_Usermemrolerolename_N ;
		private short gxTv_SdtUserMemRole_Usermemrolerolesecpolid_N ;
		private short gxTv_SdtUserMemRole_Usermemrolecredate_N ;
		private short gxTv_SdtUserMemRole_Usermemrolecreuser_N ;
		private short gxTv_SdtUserMemRole_Usermemroleupddate_N ;
		private short gxTv_SdtUserMemRole_Usermemroleupduser_N ;
		/// <summary>
		/// Scratch counters for readxml. They are instance fields, so they keep their values
		/// between calls.
		/// </summary>
		private short readOk ;
		private short nOutParmCount ;
		/// <summary>
		/// Numeric fields are not set in initialize and start at the type default 0.
		/// </summary>
		private int gxTv_SdtUserMemRole_Repid ;
		private int gxTv_SdtUserMemRole_Usermemrolerolesecpolid ;
		private int gxTv_SdtUserMemRole_Repid_Z ;
		private int gxTv_SdtUserMemRole_Usermemrolerolesecpolid_Z ;
		private long gxTv_SdtUserMemRole_Usermemroleroleid ;
		private long gxTv_SdtUserMemRole_Usermemroleroleid_Z ;
		private string gxTv_SdtUserMemRole_Userguid ;
		private string gxTv_SdtUserMemRole_Usermemroleroleguid ;
		private string gxTv_SdtUserMemRole_Usermemroleroledsc ;
		private string gxTv_SdtUserMemRole_Usermemrolerolename ;
		private string gxTv_SdtUserMemRole_Mode ;
		private string gxTv_SdtUserMemRole_Userguid_Z ;
		private string gxTv_SdtUserMemRole_Usermemroleroleguid_Z ;
		private string gxTv_SdtUserMemRole_Usermemroleroledsc_Z ;
		private string gxTv_SdtUserMemRole_Usermemrolerolename_Z ;
		/// <summary>
		/// Scratch strings shared by readxml, writexml and ToJSON, overwritten on each use.
		/// </summary>
		private string sTagName ;
		private string sDateCnv ;
		private string sNumToPad ;
		private DateTime gxTv_SdtUserMemRole_Usermemrolecredate ;
		private DateTime gxTv_SdtUserMemRole_Usermemroleupddate ;
		private DateTime gxTv_SdtUserMemRole_Usermemrolecredate_Z ;
		private DateTime gxTv_SdtUserMemRole_Usermemroleupddate_Z ;
		/// <summary>
		/// Holds the date currently being formatted by ToJSON.
		/// </summary>
		private DateTime datetime_STZ ;
		private string gxTv_SdtUserMemRole_Usermemroleroleextid ;
		private string gxTv_SdtUserMemRole_Usermemrolecreuser ;
		private string gxTv_SdtUserMemRole_Usermemroleupduser ;
		private string gxTv_SdtUserMemRole_Usermemroleroleextid_Z ;
		private string gxTv_SdtUserMemRole_Usermemrolecreuser_Z ;
		private string gxTv_SdtUserMemRole_Usermemroleupduser_Z ;
		/// <summary>
		/// Stays null until a Prop getter, a Prop setter or readxml creates the collection. The
		/// attribute records the item type for GeneXus collection handling.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtUserMemRole_Property ))]
		private GxSilentTrnGridCollection gxTv_SdtUserMemRole_Prop=null ;
		#endregion

		#region Declaration
		/// <summary>
		/// Set only by the context constructor; objects from the parameterless constructor keep
		/// null here.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly;
		/// <summary>
		/// Subclasses the child row type without adding members, and exposes only a public
		/// parameterless constructor.
		/// </summary>
		public class gxTv_SdtUserMemRole_Prop_SdtUserMemRole_Property_80compatibility : SdtUserMemRole_Property
		{
			public gxTv_SdtUserMemRole_Prop_SdtUserMemRole_Property_80compatibility() {}
		}
		#endregion
	}
}
