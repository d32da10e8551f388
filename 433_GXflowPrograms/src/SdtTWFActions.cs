/*
 * SdtTWFActions is an XML-, SOAP- and JSON-serializable data object for one record keyed by the
 * string WFActId, and it hands persistence work to a separate transaction object. The context
 * constructor runs initialize, which finds that transaction through ClassLoader, links it to this
 * object and stores it with setTransaction; Load and GetMessages then reach it through
 * getTransaction. The object holds the current field values, a set of _Z fields, _N null flags and
 * the Mode and Initialized state. XML goes through XmlSerializer in ToXml and FromXml, or through
 * hand-written streaming in readxml and writexml, and JSON goes through AddObjectProperty. Every
 * path writes the state fields only when its include-state flag is true.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs;
using System.Data.SqlTypes;
namespace GXflow.Programs {
	/// <summary>
	/// The root element and type are both named TWFActions in the GXflow namespace. Implementing
	/// the ASP.NET marker IRequiresSessionState asks for read and write access to session state
	/// when the object is used in a web request.
	/// </summary>
	[XmlRoot(ElementName="TWFActions")]
	[XmlType(TypeName="TWFActions" , Namespace="GXflow" )]
	[SerializableAttribute]
	[XmlSerializerFormat]
	public class SdtTWFActions : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor, and FromXml uses it for its
		/// temporary instance. It only blanks the string fields; numeric fields start at the
		/// language default of 0. No context, transaction or calling assembly is set here.
		/// </summary>
		public SdtTWFActions( )
		{
			gxTv_SdtTWFActions_Wfactid = "";
			gxTv_SdtTWFActions_Wfactname = "";
			gxTv_SdtTWFActions_Wfactdsc = "";
			gxTv_SdtTWFActions_Wfactobj = "";
			gxTv_SdtTWFActions_Wfacticonurl = "";
			gxTv_SdtTWFActions_Wfacticonblob = "";
			gxTv_SdtTWFActions_Mode = "";
			gxTv_SdtTWFActions_Wfactid_Z = "";
			gxTv_SdtTWFActions_Wfactname_Z = "";
			gxTv_SdtTWFActions_Wfactdsc_Z = "";
			gxTv_SdtTWFActions_Wfactobj_Z = "";
			gxTv_SdtTWFActions_Wfacticonurl_Z = "";
		}

		public SdtTWFActions(IGxContext context)
		{
			// The context must be stored before initialize runs, because initialize passes it to
			// the transaction it creates and readxml, writexml and the blob property read it.
			this.context = context;
         // initialize passes this to ClassLoader.FindInstance, so it must be captured first;
         // GetCallingAssembly reports the assembly of the method that invoked this constructor.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}
		#region Json
		/// <summary>
		/// Looks the key up in the static mapper table, which is created empty on first use and is
		/// shared by every instance. A Hashtable lookup for a key with no entry yields null.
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
		/// The key goes to the transaction as a one-element object array, in the same order as the
		/// single column GetBCKey declares. It needs the transaction that initialize registered, so
		/// the object must come from the context constructor.
		/// </summary>
		public void Load( string AV765WFActId )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
         obj.LoadKey(new Object[] {(string)AV765WFActId});
		}

		/// <summary>
		/// Declares one key column, WFActId, of type string. Load must pass the same number of
		/// values in this order.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"WFActId",typeof(string)}}) ;
		}

		/// <summary>
		/// Copies the transaction's message list into a new collection of SdtMessages_Message
		/// objects, keeping the id, text and type of each. The source list is 1-based, so the short
		/// counter runs from 1 to ItemCount inclusive; for three messages, items 1, 2 and 3 are
		/// read and added in that order. An empty list returns an empty collection.
		/// </summary>
		public override IGxCollection GetMessages()
		{
			short item = 1;
			GxObjectCollection GXPS00 = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message GXPS01 ;
			IGxSilentTrn trn ;
			msglist GXPS02 ;

			trn = getTransaction( );

			GXPS02 = trn.GetMessages( ) ;
			while ( item <= GXPS02.ItemCount )
			{
				GXPS01 = new SdtMessages_Message(context);
				GXPS01.gxTpr_Id = GXPS02.getItemValue(item);
				GXPS01.gxTpr_Description = GXPS02.getItemText(item);
				GXPS01.gxTpr_Type = (short)(GXPS02.getItemType(item));
				GXPS00.Add(GXPS01, 0);
				item = (short)(item + 1);
			}
			return GXPS00 ;
		}

		/// <summary>
		/// The key and foreign key lists are JSON text inside plain strings. The FK entry links
		/// this record's WFActIconId to WFIconId, and the three Allow flags are given as the string
		/// "True".
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFActions");
			metadata.Set("BT", "WFActions");
			metadata.Set("PK", "[ \"WFActId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFIconId\" ],\"FKMap\":[ \"WFActIconId-WFIconId\" ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}
		/// <summary>
		/// When includeState is false, one XmlAttributeOverrides object marks 16 properties as
		/// ignored: Mode, Initialized, every _Z and every _N. Only the record's data then reaches
		/// the output. When it is true the default serializer writes all public serializable
		/// properties. The icon blob is written through gxTpr_Wfacticonblob_Blob as a byte array,
		/// because its string twin is marked XmlIgnore.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string s;
			XmlSerializer ser;
			if (!includeState)
			{
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes att = new XmlAttributes();
				att.XmlIgnore = true;
				overrides.Add(GetType(), "gxTpr_Mode", att);
				overrides.Add(GetType(), "gxTpr_Initialized", att);
				overrides.Add(GetType(), "gxTpr_Wfactid_Z", att);
				overrides.Add(GetType(), "gxTpr_Wfactname_Z", att);
				overrides.Add(GetType(), "gxTpr_Wfactdsc_Z", att);
				overrides.Add(GetType(), "gxTpr_Wfactacclvl_Z", att);
				overrides.Add(GetType(), "gxTpr_Wfactobj_Z", att);
				overrides.Add(GetType(), "gxTpr_Wfactbch_Z", att);
				overrides.Add(GetType(), "gxTpr_Wfactaplsel_Z", att);
				overrides.Add(GetType(), "gxTpr_Wfactmulsel_Z", att);
				overrides.Add(GetType(), "gxTpr_Wfacticonid_Z", att);
				overrides.Add(GetType(), "gxTpr_Wfacticonurl_Z", att);
				overrides.Add(GetType(), "gxTpr_Wfactacclvl_N", att);
				overrides.Add(GetType(), "gxTpr_Wfacticonid_N", att);
				overrides.Add(GetType(), "gxTpr_Wfacticonurl_N", att);
				overrides.Add(GetType(), "gxTpr_Wfacticonblob_N", att);
				ser = new XmlSerializer(GetType(), overrides, new Type[] {}, 
						 null, sNameSpace);
			}
			else
			{
				ser = new XmlSerializer(GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream() ;
			StreamReader sr ;
			// With includeHeader false the XML declaration is left out, so the result can be
			// embedded in a larger document.
			XmlWriter writer = XmlWriter.Create(stream,new XmlWriterSettings(){OmitXmlDeclaration=!includeHeader});
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes that namespace the default one, so
			// elements come out without a prefix.
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// The stream position sits at the end after writing; without rewinding, ReadToEnd
			// would return an empty string.
			stream.Seek(0, SeekOrigin.Begin);
			sr = new StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s ;
		}

		/// <summary>
		/// Empty or whitespace-only input returns at once and leaves the object unchanged.
		/// Otherwise the text is deserialized into a new instance in the fixed GXflow namespace,
		/// and the name argument plays no part. Every property is then copied onto this object,
		/// which keeps its own context and transaction.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
			  return ;
			XmlSerializer deserializer = new XmlSerializer(GetType(), "GXflow");
			StringReader reader = new StringReader(s);
			SdtTWFActions this_;
			this_ = (SdtTWFActions) (deserializer.Deserialize(reader));
			reader.Close();
			
			// The key is copied first on purpose. When it differs from the current key, its setter
			// sets Mode to "INS" and clears every _Z field, and the later lines then put back the
			// deserialized Mode and _Z values.
			this.gxTpr_Wfactid = this_.gxTpr_Wfactid;
			this.gxTpr_Wfactname = this_.gxTpr_Wfactname;
			this.gxTpr_Wfactdsc = this_.gxTpr_Wfactdsc;
			// The setters for this field and for the icon id, URL and blob reset their _N flags to
			// 0. The _N copies at the end restore the flags that were deserialized.
			this.gxTpr_Wfactacclvl = this_.gxTpr_Wfactacclvl;
			this.gxTpr_Wfactobj = this_.gxTpr_Wfactobj;
			this.gxTpr_Wfactbch = this_.gxTpr_Wfactbch;
			this.gxTpr_Wfactaplsel = this_.gxTpr_Wfactaplsel;
			this.gxTpr_Wfactmulsel = this_.gxTpr_Wfactmulsel;
			this.gxTpr_Wfacticonid = this_.gxTpr_Wfacticonid;
			this.gxTpr_Wfacticonurl = this_.gxTpr_Wfacticonurl;
			// The blob's stored string is copied directly. The temporary instance filled it
			// through the byte-array property, which fell back to a new GxContext because that
			// instance has no context.
			this.gxTpr_Wfacticonblob = this_.gxTpr_Wfacticonblob;
			this.gxTpr_Mode = this_.gxTpr_Mode;
			this.gxTpr_Initialized = this_.gxTpr_Initialized;
			this.gxTpr_Wfactid_Z = this_.gxTpr_Wfactid_Z;
			this.gxTpr_Wfactname_Z = this_.gxTpr_Wfactname_Z;
			this.gxTpr_Wfactdsc_Z = this_.gxTpr_Wfactdsc_Z;
			this.gxTpr_Wfactacclvl_Z = this_.gxTpr_Wfactacclvl_Z;
			this.gxTpr_Wfactobj_Z = this_.gxTpr_Wfactobj_Z;
			this.gxTpr_Wfactbch_Z = this_.gxTpr_Wfactbch_Z;
			this.gxTpr_Wfactaplsel_Z = this_.gxTpr_Wfactaplsel_Z;
			this.gxTpr_Wfactmulsel_Z = this_.gxTpr_Wfactmulsel_Z;
			this.gxTpr_Wfacticonid_Z = this_.gxTpr_Wfacticonid_Z;
			this.gxTpr_Wfacticonurl_Z = this_.gxTpr_Wfacticonurl_Z;
			this.gxTpr_Wfactacclvl_N = this_.gxTpr_Wfactacclvl_N;
			this.gxTpr_Wfacticonid_N = this_.gxTpr_Wfacticonid_N;
			this.gxTpr_Wfacticonurl_N = this_.gxTpr_Wfacticonurl_N;
			this.gxTpr_Wfacticonblob_N = this_.gxTpr_Wfacticonblob_N;

			return  ;
		}

		/// <summary>
		/// Reads one element and its children from a GeneXus XML reader, and runs the loop only
		/// when IsSimple is 0. The loop continues while the reader has not reached the closing node
		/// of sTagName and the last Read returned a positive status. In one pass each known local
		/// name is tested in order, so several elements in a row can be consumed. A matched
		/// element's value is stored and the reader moves on. A pass that matches nothing ends the
		/// loop with an error.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short readStatus = 1;
			// The starting element name is kept in a field so the loop can tell when it has
			// returned to that element's closing node.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				readStatus = oReader.Read();
				nOutParmCount = 0;
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1) ) && ( readStatus > 0 ) )
				{
					// readOk is set to 1 only when a name matches while readStatus is still
					// positive. A pass that ends with 0 counts as unrecognised content.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActId") )
					{
						gxTv_SdtTWFActions_Wfactid = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActName") )
					{
						gxTv_SdtTWFActions_Wfactname = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActDsc") )
					{
						gxTv_SdtTWFActions_Wfactdsc = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActAccLvl") )
					{
						// Numbers are parsed with NumberUtil.Val, using "." as the decimal
						// separator, and then cast to the field's type. Every numeric field in
						// this method follows the same pattern.
						gxTv_SdtTWFActions_Wfactacclvl = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActObj") )
					{
						gxTv_SdtTWFActions_Wfactobj = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActBch") )
					{
						gxTv_SdtTWFActions_Wfactbch = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActAplSel") )
					{
						gxTv_SdtTWFActions_Wfactaplsel = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActMulSel") )
					{
						gxTv_SdtTWFActions_Wfactmulsel = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActIconId") )
					{
						gxTv_SdtTWFActions_Wfacticonid = (long)((long)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActIconUrl") )
					{
						gxTv_SdtTWFActions_Wfacticonurl = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActIconBlob") )
					{
						// The blob arrives as base64 and is turned into the stored string by the
						// context, so this branch needs a context. writexml produces the matching
						// form with FileToBase64.
						gxTv_SdtTWFActions_Wfacticonblob = context.FileFromBase64( oReader.Value);
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFActions_Mode = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFActions_Initialized = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActId_Z") )
					{
						gxTv_SdtTWFActions_Wfactid_Z = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActName_Z") )
					{
						gxTv_SdtTWFActions_Wfactname_Z = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActDsc_Z") )
					{
						gxTv_SdtTWFActions_Wfactdsc_Z = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActAccLvl_Z") )
					{
						gxTv_SdtTWFActions_Wfactacclvl_Z = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActObj_Z") )
					{
						gxTv_SdtTWFActions_Wfactobj_Z = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActBch_Z") )
					{
						gxTv_SdtTWFActions_Wfactbch_Z = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActAplSel_Z") )
					{
						gxTv_SdtTWFActions_Wfactaplsel_Z = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActMulSel_Z") )
					{
						gxTv_SdtTWFActions_Wfactmulsel_Z = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActIconId_Z") )
					{
						gxTv_SdtTWFActions_Wfacticonid_Z = (long)((long)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActIconUrl_Z") )
					{
						gxTv_SdtTWFActions_Wfacticonurl_Z = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActAccLvl_N") )
					{
						gxTv_SdtTWFActions_Wfactacclvl_N = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActIconId_N") )
					{
						gxTv_SdtTWFActions_Wfacticonid_N = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActIconUrl_N") )
					{
						gxTv_SdtTWFActions_Wfacticonurl_N = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFActIconBlob_N") )
					{
						gxTv_SdtTWFActions_Wfacticonblob_N = (short)((short)(NumberUtil.Val( oReader.Value, ".")));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					// nOutParmCount counts loop passes, not fields. It supplies the error code
					// when a pass fails.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// The error text is appended to the shared context message rather than
						// replacing it. The raw XML of the node that could not be read is added so
						// the caller can see it.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// Setting a negative status ends the loop and tells the caller which pass
						// failed. If the third pass matches nothing, readxml returns -3.
						readStatus = (short)(nOutParmCount*-1);
					}
				}
			}
			return readStatus ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// This shorter overload always includes the state fields.
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes the element name, or TWFActions when the name is blank after trimming, and then
		/// one child per field. State children are written only when sIncludeState is true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFActions";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten-character marker "[*:nosend]" suppresses the
			// xmlns attribute on the root element, and the marker is stripped for the checks
			// below. For "[*:nosend]GXflow", no root xmlns is written and the namespace becomes
			// "GXflow", so no per-element xmlns follows either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("WFActId", StringUtil.RTrim( gxTv_SdtTWFActions_Wfactid));
			// Whenever the effective namespace is not GXflow, an xmlns attribute of GXflow follows
			// each element. This pattern repeats for every field below.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFActName", StringUtil.RTrim( gxTv_SdtTWFActions_Wfactname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFActDsc", StringUtil.RTrim( gxTv_SdtTWFActions_Wfactdsc));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Short values are formatted by StringUtil.Str with width 1 and no decimals and then
			// trimmed. The icon id uses width 10 and Initialized uses width 4. readxml parses
			// these strings back with NumberUtil.Val.
			oWriter.WriteElement("WFActAccLvl", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfactacclvl), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFActObj", StringUtil.RTrim( gxTv_SdtTWFActions_Wfactobj));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFActBch", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfactbch), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFActAplSel", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfactaplsel), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFActMulSel", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfactmulsel), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFActIconId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfacticonid), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFActIconUrl", StringUtil.RTrim( gxTv_SdtTWFActions_Wfacticonurl));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The blob's stored string is turned into base64 by the context, so this line needs a
			// non-null context, unlike the text fields around it.
			oWriter.WriteElement("WFActIconBlob", context.FileToBase64( gxTv_SdtTWFActions_Wfacticonblob));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Mode, Initialized and the _Z and _N fields appear only here. This matches the fields
			// that ToXml ignores when includeState is false.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFActions_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActId_Z", StringUtil.RTrim( gxTv_SdtTWFActions_Wfactid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActName_Z", StringUtil.RTrim( gxTv_SdtTWFActions_Wfactname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActDsc_Z", StringUtil.RTrim( gxTv_SdtTWFActions_Wfactdsc_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActAccLvl_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfactacclvl_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActObj_Z", StringUtil.RTrim( gxTv_SdtTWFActions_Wfactobj_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActBch_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfactbch_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActAplSel_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfactaplsel_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActMulSel_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfactmulsel_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActIconId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfacticonid_Z), 10, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActIconUrl_Z", StringUtil.RTrim( gxTv_SdtTWFActions_Wfacticonurl_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActAccLvl_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfactacclvl_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActIconId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfacticonid_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActIconUrl_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfacticonurl_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFActIconBlob_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFActions_Wfacticonblob_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			// With no argument, the JSON form includes the state fields, just as writexml does.
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds each field as a property through the base class. The blob goes in as its stored
		/// string, not as the base64 form that writexml produces. The state fields are added only
		/// when includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFActId", gxTv_SdtTWFActions_Wfactid, false);
			AddObjectProperty("WFActName", gxTv_SdtTWFActions_Wfactname, false);
			AddObjectProperty("WFActDsc", gxTv_SdtTWFActions_Wfactdsc, false);
			AddObjectProperty("WFActAccLvl", gxTv_SdtTWFActions_Wfactacclvl, false);
			AddObjectProperty("WFActObj", gxTv_SdtTWFActions_Wfactobj, false);
			AddObjectProperty("WFActBch", gxTv_SdtTWFActions_Wfactbch, false);
			AddObjectProperty("WFActAplSel", gxTv_SdtTWFActions_Wfactaplsel, false);
			AddObjectProperty("WFActMulSel", gxTv_SdtTWFActions_Wfactmulsel, false);
			AddObjectProperty("WFActIconId", gxTv_SdtTWFActions_Wfacticonid, false);
			AddObjectProperty("WFActIconUrl", gxTv_SdtTWFActions_Wfacticonurl, false);
			AddObjectProperty("WFActIconBlob", gxTv_SdtTWFActions_Wfacticonblob, false);

			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFActions_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFActions_Initialized, false);
				AddObjectProperty("WFActId_Z", gxTv_SdtTWFActions_Wfactid_Z, false);
				AddObjectProperty("WFActName_Z", gxTv_SdtTWFActions_Wfactname_Z, false);
				AddObjectProperty("WFActDsc_Z", gxTv_SdtTWFActions_Wfactdsc_Z, false);
				AddObjectProperty("WFActAccLvl_Z", gxTv_SdtTWFActions_Wfactacclvl_Z, false);
				AddObjectProperty("WFActObj_Z", gxTv_SdtTWFActions_Wfactobj_Z, false);
				AddObjectProperty("WFActBch_Z", gxTv_SdtTWFActions_Wfactbch_Z, false);
				AddObjectProperty("WFActAplSel_Z", gxTv_SdtTWFActions_Wfactaplsel_Z, false);
				AddObjectProperty("WFActMulSel_Z", gxTv_SdtTWFActions_Wfactmulsel_Z, false);
				AddObjectProperty("WFActIconId_Z", gxTv_SdtTWFActions_Wfacticonid_Z, false);
				AddObjectProperty("WFActIconUrl_Z", gxTv_SdtTWFActions_Wfacticonurl_Z, false);
				AddObjectProperty("WFActAccLvl_N", gxTv_SdtTWFActions_Wfactacclvl_N, false);
				AddObjectProperty("WFActIconId_N", gxTv_SdtTWFActions_Wfacticonid_N, false);
				AddObjectProperty("WFActIconUrl_N", gxTv_SdtTWFActions_Wfacticonurl_N, false);
				AddObjectProperty("WFActIconBlob_N", gxTv_SdtTWFActions_Wfacticonblob_N, false);
			}
			return;
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "WFActId" )]
		[  XmlElement( ElementName = "WFActId"   )]
		public string gxTpr_Wfactid
		{
			get { 
				return gxTv_SdtTWFActions_Wfactid; 
			}
			// A new key that differs from the current one sets Mode to "INS" and resets all ten _Z
			// fields through their SetNull methods. Assigning the same key leaves the state alone.
			// For example, changing "A" to "B" sets Mode to "INS"; assigning "A" again to a key
			// that is already "A" changes nothing.
			set { 
				if ( StringUtil.StrCmp(gxTv_SdtTWFActions_Wfactid, value) != 0 )
				{
					gxTv_SdtTWFActions_Mode = "INS";
					this.gxTv_SdtTWFActions_Wfactid_Z_SetNull( );
					this.gxTv_SdtTWFActions_Wfactname_Z_SetNull( );
					this.gxTv_SdtTWFActions_Wfactdsc_Z_SetNull( );
					this.gxTv_SdtTWFActions_Wfactacclvl_Z_SetNull( );
					this.gxTv_SdtTWFActions_Wfactobj_Z_SetNull( );
					this.gxTv_SdtTWFActions_Wfactbch_Z_SetNull( );
					this.gxTv_SdtTWFActions_Wfactaplsel_Z_SetNull( );
					this.gxTv_SdtTWFActions_Wfactmulsel_Z_SetNull( );
					this.gxTv_SdtTWFActions_Wfacticonid_Z_SetNull( );
					this.gxTv_SdtTWFActions_Wfacticonurl_Z_SetNull( );
				}
				gxTv_SdtTWFActions_Wfactid = (string)(value);
			}
		}

		[  SoapElement( ElementName = "WFActName" )]
		[  XmlElement( ElementName = "WFActName"   )]
		public string gxTpr_Wfactname
		{
			get { 
				return gxTv_SdtTWFActions_Wfactname; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactname = (string)(value);
			}
		}

		[  SoapElement( ElementName = "WFActDsc" )]
		[  XmlElement( ElementName = "WFActDsc"   )]
		public string gxTpr_Wfactdsc
		{
			get { 
				return gxTv_SdtTWFActions_Wfactdsc; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactdsc = (string)(value);
			}
		}

		[  SoapElement( ElementName = "WFActAccLvl" )]
		[  XmlElement( ElementName = "WFActAccLvl"   )]
		public short gxTpr_Wfactacclvl
		{
			get { 
				return gxTv_SdtTWFActions_Wfactacclvl; 
			}
			// Any assignment marks the value as present by clearing the _N flag, even when the
			// value assigned is 0.
			set { 
				gxTv_SdtTWFActions_Wfactacclvl_N = 0;
				gxTv_SdtTWFActions_Wfactacclvl = (short)(value);
			}
		}

		/// <summary>
		/// The flag is set to 1 and the value to 0, so a null and a stored 0 differ only in the _N
		/// flag.
		/// </summary>
		public void gxTv_SdtTWFActions_Wfactacclvl_SetNull()
		{
			gxTv_SdtTWFActions_Wfactacclvl_N = 1;
			gxTv_SdtTWFActions_Wfactacclvl = 0;
		}

		/// <summary>
		/// This method does not read the _N flag and returns false in every case; only
		/// gxTpr_Wfactacclvl_N shows whether SetNull was used.
		/// </summary>
		public bool gxTv_SdtTWFActions_Wfactacclvl_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActObj" )]
		[  XmlElement( ElementName = "WFActObj"   )]
		public string gxTpr_Wfactobj
		{
			get { 
				return gxTv_SdtTWFActions_Wfactobj; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactobj = (string)(value);
			}
		}

		[  SoapElement( ElementName = "WFActBch" )]
		[  XmlElement( ElementName = "WFActBch"   )]
		public short gxTpr_Wfactbch
		{
			get { 
				return gxTv_SdtTWFActions_Wfactbch; 
			}
			// This field has no _N flag, so assigning it changes only the value.
			set { 
				gxTv_SdtTWFActions_Wfactbch = (short)(value);
			}
		}

		[  SoapElement( ElementName = "WFActAplSel" )]
		[  XmlElement( ElementName = "WFActAplSel"   )]
		public short gxTpr_Wfactaplsel
		{
			get { 
				return gxTv_SdtTWFActions_Wfactaplsel; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactaplsel = (short)(value);
			}
		}

		[  SoapElement( ElementName = "WFActMulSel" )]
		[  XmlElement( ElementName = "WFActMulSel"   )]
		public short gxTpr_Wfactmulsel
		{
			get { 
				return gxTv_SdtTWFActions_Wfactmulsel; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactmulsel = (short)(value);
			}
		}

		[  SoapElement( ElementName = "WFActIconId" )]
		[  XmlElement( ElementName = "WFActIconId"   )]
		public long gxTpr_Wfacticonid
		{
			get { 
				return gxTv_SdtTWFActions_Wfacticonid; 
			}
			// As with the access level, assigning clears the _N flag, and the matching SetNull
			// below sets it to 1 and the id to 0.
			set { 
				gxTv_SdtTWFActions_Wfacticonid_N = 0;
				gxTv_SdtTWFActions_Wfacticonid = (long)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfacticonid_SetNull()
		{
			gxTv_SdtTWFActions_Wfacticonid_N = 1;
			gxTv_SdtTWFActions_Wfacticonid = 0;
		}

		public bool gxTv_SdtTWFActions_Wfacticonid_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActIconUrl" )]
		[  XmlElement( ElementName = "WFActIconUrl"   )]
		public string gxTpr_Wfacticonurl
		{
			get { 
				return gxTv_SdtTWFActions_Wfacticonurl; 
			}
			// Assigning clears the _N flag; SetNull sets it to 1 and the URL to an empty string.
			set { 
				gxTv_SdtTWFActions_Wfacticonurl_N = 0;
				gxTv_SdtTWFActions_Wfacticonurl = (string)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfacticonurl_SetNull()
		{
			gxTv_SdtTWFActions_Wfacticonurl_N = 1;
			gxTv_SdtTWFActions_Wfacticonurl = "";
		}

		public bool gxTv_SdtTWFActions_Wfacticonurl_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// XmlSerializer uses this byte-array form of the icon blob. The getter converts the stored
		/// string with FileToByteArray and the setter with FileFromByteArray. When no context is
		/// set, as for an instance built by the parameterless constructor during deserialization, a
		/// new GxContext does the conversion.
		/// </summary>
		[  SoapElement( ElementName = "WFActIconBlob" )]
		[  XmlElement( ElementName = "WFActIconBlob"   )]
		[GxUpload()]
		public byte[] gxTpr_Wfacticonblob_Blob
		{
			get { 
				return (context==null? new GxContext():context).FileToByteArray(gxTv_SdtTWFActions_Wfacticonblob);
			}

			set { 
				gxTv_SdtTWFActions_Wfacticonblob_N = 0;
				gxTv_SdtTWFActions_Wfacticonblob = (context==null? new GxContext():context).FileFromByteArray(value);
			}

		}

		/// <summary>
		/// The stored string form of the blob is hidden from XML and SOAP serialization, so only
		/// the byte-array property above appears in ToXml output.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[GxUpload()]
		public string gxTpr_Wfacticonblob
		{
			get { 
				return gxTv_SdtTWFActions_Wfacticonblob; 
			}
			set { 
				gxTv_SdtTWFActions_Wfacticonblob_N = 0;
				gxTv_SdtTWFActions_Wfacticonblob = (string)(value);
			}
		}

		/// <summary>
		/// Stores the given string as is. Unlike the property setters, it does not change the _N
		/// flag.
		/// </summary>
		public void gxTv_SdtTWFActions_Wfacticonblob_SetBlob( string blob ,
				string fileName ,
				string fileType  )
		{
			gxTv_SdtTWFActions_Wfacticonblob = blob;
			return  ;
		}

		public void gxTv_SdtTWFActions_Wfacticonblob_SetNull()
		{
			gxTv_SdtTWFActions_Wfacticonblob_N = 1;
			gxTv_SdtTWFActions_Wfacticonblob = "";
		}

		public bool gxTv_SdtTWFActions_Wfacticonblob_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get { 
				return gxTv_SdtTWFActions_Mode; 
			}
			set { 
				gxTv_SdtTWFActions_Mode = (string)(value);
			}
		}

		/// <summary>
		/// The Mode and Initialized reset methods clear the value only, because these fields have
		/// no null flags.
		/// </summary>
		public void gxTv_SdtTWFActions_Mode_SetNull()
		{
			gxTv_SdtTWFActions_Mode = "";
		}

		public bool gxTv_SdtTWFActions_Mode_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get { 
				return gxTv_SdtTWFActions_Initialized; 
			}
			set { 
				gxTv_SdtTWFActions_Initialized = (short)(value);
			}
		}

		public void gxTv_SdtTWFActions_Initialized_SetNull()
		{
			gxTv_SdtTWFActions_Initialized = 0;
		}

		public bool gxTv_SdtTWFActions_Initialized_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActId_Z" )]
		[  XmlElement( ElementName = "WFActId_Z"   )]
		public string gxTpr_Wfactid_Z
		{
			get { 
				return gxTv_SdtTWFActions_Wfactid_Z; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactid_Z = (string)(value);
			}
		}

		/// <summary>
		/// The Wfactid setter calls these _Z reset methods when the key changes. Each one sets its
		/// field to an empty string or 0.
		/// </summary>
		public void gxTv_SdtTWFActions_Wfactid_Z_SetNull()
		{
			gxTv_SdtTWFActions_Wfactid_Z = "";
		}

		public bool gxTv_SdtTWFActions_Wfactid_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActName_Z" )]
		[  XmlElement( ElementName = "WFActName_Z"   )]
		public string gxTpr_Wfactname_Z
		{
			get { 
				return gxTv_SdtTWFActions_Wfactname_Z; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactname_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfactname_Z_SetNull()
		{
			gxTv_SdtTWFActions_Wfactname_Z = "";
		}

		public bool gxTv_SdtTWFActions_Wfactname_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActDsc_Z" )]
		[  XmlElement( ElementName = "WFActDsc_Z"   )]
		public string gxTpr_Wfactdsc_Z
		{
			get { 
				return gxTv_SdtTWFActions_Wfactdsc_Z; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactdsc_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfactdsc_Z_SetNull()
		{
			gxTv_SdtTWFActions_Wfactdsc_Z = "";
		}

		public bool gxTv_SdtTWFActions_Wfactdsc_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActAccLvl_Z" )]
		[  XmlElement( ElementName = "WFActAccLvl_Z"   )]
		public short gxTpr_Wfactacclvl_Z
		{
			get { 
				return gxTv_SdtTWFActions_Wfactacclvl_Z; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactacclvl_Z = (short)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfactacclvl_Z_SetNull()
		{
			gxTv_SdtTWFActions_Wfactacclvl_Z = 0;
		}

		public bool gxTv_SdtTWFActions_Wfactacclvl_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActObj_Z" )]
		[  XmlElement( ElementName = "WFActObj_Z"   )]
		public string gxTpr_Wfactobj_Z
		{
			get { 
				return gxTv_SdtTWFActions_Wfactobj_Z; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactobj_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfactobj_Z_SetNull()
		{
			gxTv_SdtTWFActions_Wfactobj_Z = "";
		}

		public bool gxTv_SdtTWFActions_Wfactobj_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActBch_Z" )]
		[  XmlElement( ElementName = "WFActBch_Z"   )]
		public short gxTpr_Wfactbch_Z
		{
			get { 
				return gxTv_SdtTWFActions_Wfactbch_Z; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactbch_Z = (short)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfactbch_Z_SetNull()
		{
			gxTv_SdtTWFActions_Wfactbch_Z = 0;
		}

		public bool gxTv_SdtTWFActions_Wfactbch_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActAplSel_Z" )]
		[  XmlElement( ElementName = "WFActAplSel_Z"   )]
		public short gxTpr_Wfactaplsel_Z
		{
			get { 
				return gxTv_SdtTWFActions_Wfactaplsel_Z; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactaplsel_Z = (short)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfactaplsel_Z_SetNull()
		{
			gxTv_SdtTWFActions_Wfactaplsel_Z = 0;
		}

		public bool gxTv_SdtTWFActions_Wfactaplsel_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActMulSel_Z" )]
		[  XmlElement( ElementName = "WFActMulSel_Z"   )]
		public short gxTpr_Wfactmulsel_Z
		{
			get { 
				return gxTv_SdtTWFActions_Wfactmulsel_Z; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactmulsel_Z = (short)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfactmulsel_Z_SetNull()
		{
			gxTv_SdtTWFActions_Wfactmulsel_Z = 0;
		}

		public bool gxTv_SdtTWFActions_Wfactmulsel_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActIconId_Z" )]
		[  XmlElement( ElementName = "WFActIconId_Z"   )]
		public long gxTpr_Wfacticonid_Z
		{
			get { 
				return gxTv_SdtTWFActions_Wfacticonid_Z; 
			}
			set { 
				gxTv_SdtTWFActions_Wfacticonid_Z = (long)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfacticonid_Z_SetNull()
		{
			gxTv_SdtTWFActions_Wfacticonid_Z = 0;
		}

		public bool gxTv_SdtTWFActions_Wfacticonid_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActIconUrl_Z" )]
		[  XmlElement( ElementName = "WFActIconUrl_Z"   )]
		public string gxTpr_Wfacticonurl_Z
		{
			get { 
				return gxTv_SdtTWFActions_Wfacticonurl_Z; 
			}
			set { 
				gxTv_SdtTWFActions_Wfacticonurl_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfacticonurl_Z_SetNull()
		{
			gxTv_SdtTWFActions_Wfacticonurl_Z = "";
		}

		public bool gxTv_SdtTWFActions_Wfacticonurl_Z_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActAccLvl_N" )]
		[  XmlElement( ElementName = "WFActAccLvl_N"   )]
		public short gxTpr_Wfactacclvl_N
		{
			get { 
				return gxTv_SdtTWFActions_Wfactacclvl_N; 
			}
			set { 
				gxTv_SdtTWFActions_Wfactacclvl_N = (short)(value);
			}
		}

		/// <summary>
		/// Unlike the value SetNull methods, the _N reset methods set their flag to 0. That marks
		/// the matching field as present, not null.
		/// </summary>
		public void gxTv_SdtTWFActions_Wfactacclvl_N_SetNull()
		{
			gxTv_SdtTWFActions_Wfactacclvl_N = 0;
		}

		public bool gxTv_SdtTWFActions_Wfactacclvl_N_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActIconId_N" )]
		[  XmlElement( ElementName = "WFActIconId_N"   )]
		public short gxTpr_Wfacticonid_N
		{
			get { 
				return gxTv_SdtTWFActions_Wfacticonid_N; 
			}
			set { 
				gxTv_SdtTWFActions_Wfacticonid_N = (short)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfacticonid_N_SetNull()
		{
			gxTv_SdtTWFActions_Wfacticonid_N = 0;
		}

		public bool gxTv_SdtTWFActions_Wfacticonid_N_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActIconUrl_N" )]
		[  XmlElement( ElementName = "WFActIconUrl_N"   )]
		public short gxTpr_Wfacticonurl_N
		{
			get { 
				return gxTv_SdtTWFActions_Wfacticonurl_N; 
			}
			set { 
				gxTv_SdtTWFActions_Wfacticonurl_N = (short)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfacticonurl_N_SetNull()
		{
			gxTv_SdtTWFActions_Wfacticonurl_N = 0;
		}

		public bool gxTv_SdtTWFActions_Wfacticonurl_N_IsNull()
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFActIconBlob_N" )]
		[  XmlElement( ElementName = "WFActIconBlob_N"   )]
		public short gxTpr_Wfacticonblob_N
		{
			get { 
				return gxTv_SdtTWFActions_Wfacticonblob_N; 
			}
			set { 
				gxTv_SdtTWFActions_Wfacticonblob_N = (short)(value);
			}
		}

		public void gxTv_SdtTWFActions_Wfacticonblob_N_SetNull()
		{
			gxTv_SdtTWFActions_Wfacticonblob_N = 0;
		}

		public bool gxTv_SdtTWFActions_Wfacticonblob_N_IsNull()
		{
			return false ;
		}
		#endregion

		#region Initialization

		/// <summary>
		/// Blanks the string fields and three of the shorts, then builds the transaction. Fields
		/// not listed, such as the access level, icon id, Initialized and every _N flag, are left
		/// as they are, so a second call does not reset them.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFActions_Wfactid = "";
			gxTv_SdtTWFActions_Wfactname = "";
			gxTv_SdtTWFActions_Wfactdsc = "";
			gxTv_SdtTWFActions_Wfactobj = "";
			gxTv_SdtTWFActions_Wfacticonurl = "";
			gxTv_SdtTWFActions_Wfacticonblob = "";
			gxTv_SdtTWFActions_Mode = "";
			gxTv_SdtTWFActions_Wfactid_Z = "";
			gxTv_SdtTWFActions_Wfactname_Z = "";
			gxTv_SdtTWFActions_Wfactdsc_Z = "";
			gxTv_SdtTWFActions_Wfactobj_Z = "";
			gxTv_SdtTWFActions_Wfacticonurl_Z = "";
			gxTv_SdtTWFActions_Wfactbch = 0;
			gxTv_SdtTWFActions_Wfactaplsel = 0;
			gxTv_SdtTWFActions_Wfactmulsel = 0;
			sTagName = "";
			IGxSilentTrn obj ;
			// The transaction is created by name through ClassLoader with this object's context
			// and the assembly recorded by the constructor. It is initialized before SetSDT links
			// it to this object, and it is stored with setTransaction before being put in "INS"
			// mode.
			obj = (IGxSilentTrn)(ClassLoader.FindInstance( "twfactions","GXflow.Programs.twfactions_bc", new Object[] {context}, constructorCallingAssembly));;
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			obj.SetMode("INS");
		}
		#endregion

		#region Declaration
		/// <summary>
		/// This table is static, so one instance is shared by every SdtTWFActions. JsonMap creates
		/// it on first use.
		/// </summary>
		private static Hashtable mapper;
		private short gxTv_SdtTWFActions_Wfactacclvl;
		private short gxTv_SdtTWFActions_Wfactbch;
		private short gxTv_SdtTWFActions_Wfactaplsel;
		private short gxTv_SdtTWFActions_Wfactmulsel;
		private short gxTv_SdtTWFActions_Initialized;
		private short gxTv_SdtTWFActions_Wfactacclvl_Z;
		private short gxTv_SdtTWFActions_Wfactbch_Z;
		private short gxTv_SdtTWFActions_Wfactaplsel_Z;
		private short gxTv_SdtTWFActions_Wfactmulsel_Z;
		private short gxTv_SdtTWFActions_Wfactacclvl_N;
		private short gxTv_SdtTWFActions_Wfacticonid_N;
		private short gxTv_SdtTWFActions_Wfacticonurl_N;
		private short gxTv_SdtTWFActions_Wfacticonblob_N;
		/// <summary>
		/// readxml uses readOk and nOutParmCount as scratch state during one read; they keep
		/// nothing useful between calls.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private long gxTv_SdtTWFActions_Wfacticonid;
		private long gxTv_SdtTWFActions_Wfacticonid_Z;
		private string gxTv_SdtTWFActions_Wfactid;
		private string gxTv_SdtTWFActions_Wfactname;
		private string gxTv_SdtTWFActions_Wfactdsc;
		private string gxTv_SdtTWFActions_Wfactobj;
		private string gxTv_SdtTWFActions_Mode;
		private string gxTv_SdtTWFActions_Wfactid_Z;
		private string gxTv_SdtTWFActions_Wfactname_Z;
		private string gxTv_SdtTWFActions_Wfactdsc_Z;
		private string gxTv_SdtTWFActions_Wfactobj_Z;
		/// <summary>
		/// This holds the name of the element readxml started on.
		/// </summary>
		private string sTagName;
		private string gxTv_SdtTWFActions_Wfacticonurl;
		private string gxTv_SdtTWFActions_Wfacticonurl_Z;
		/// <summary>
		/// This holds the blob in the string form that the context's file helpers produce and
		/// accept.
		/// </summary>
		private string gxTv_SdtTWFActions_Wfacticonblob;
		/// <summary>
		/// This stays null unless the context constructor ran, since only that constructor sets it
		/// before initialize.
		/// </summary>
		private System.Reflection.Assembly constructorCallingAssembly;
		#endregion
	}
}
