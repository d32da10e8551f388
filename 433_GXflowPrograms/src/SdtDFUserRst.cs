/*
 * Holds one DFUserRst record, keyed by DFUserExtId, DFUserRstId and DFUserRstVal, as a
 * serializable business-component data type. An instance built with a context is bound to a
 * transaction object that ClassLoader loads by name. That object receives this instance through
 * SetSDT and starts in INS mode. Load and GetMessages reach it through getTransaction. Field
 * values travel as XML, through XmlSerializer in ToXml/FromXml or the hand-written
 * readxml/writexml, and as JSON through ToJSON. Mode, Initialized, the _Z copies and the _N flag
 * for DFUserRstName are emitted only when state is requested, and changing any key property resets
 * Mode to INS and blanks the _Z copies.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
using GeneXus.WebControls;
using System.IO.Compression;
using GeneXus.Metadata;
using GeneXus.Core;
namespace GXflow.Programs
{
	/// <summary>
	/// The root element name DFUserRst and namespace GXflow are what FromXml's serializer expects,
	/// since it is built with "GXflow" as its default namespace.
	/// </summary>
	[XmlRoot(ElementName="DFUserRst")]
	[XmlType(TypeName="DFUserRst" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDFUserRst : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Used by XmlSerializer: it only blanks the string fields and does not call initialize, so
		/// no transaction is attached; FromXml creates instances this way and only copies their
		/// property values.
		/// </summary>
		public SdtDFUserRst( )
		{
			/* Constructor for serialization */
			gxTv_SdtDFUserRst_Dfuserextid = "";
			gxTv_SdtDFUserRst_Dfuserrstval = "";
			gxTv_SdtDFUserRst_Dfuserrstname = "";
			gxTv_SdtDFUserRst_Mode = "";
			gxTv_SdtDFUserRst_Dfuserextid_Z = "";
			gxTv_SdtDFUserRst_Dfuserrstval_Z = "";
			gxTv_SdtDFUserRst_Dfuserrstname_Z = "";
		}

		/// <summary>
		/// The context and calling assembly must be stored before initialize runs, because
		/// initialize hands both to ClassLoader.FindInstance when it creates the transaction
		/// object.
		/// </summary>
		public SdtDFUserRst( IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created empty on first use; nothing in this class adds
		/// entries, so JsonMap returns null for every value passed in.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// The three values are handed to LoadKey in the same order GetBCKey lists them: extid,
		/// then rst id, then rst value. For example, Load("u1", 5, "x") passes {"u1", 5, "x"}.
		/// </summary>
		public void Load( string AV91DFUserExtId ,
                          int AV92DFUserRstId ,
                          string AV93DFUserRstVal )
		{
			IGxSilentTrn obj ;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(string)AV91DFUserExtId,(int)AV92DFUserRstId,(string)AV93DFUserRstVal});
			return  ;
		}

		/// <summary>
		/// Each inner pair is a key column name and its CLR type, in the order Load expects; the
		/// int entry matches the int parameter of Load.
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][])(new Object[][]{new Object[]{"DFUserExtId", typeof(string)}, new Object[]{"DFUserRstId", typeof(int)}, new Object[]{"DFUserRstVal", typeof(string)}});
		}

		/// <summary>
		/// Copies the transaction's message list into a new Messages.Message collection. Items are
		/// read by 1-based index, from 1 through ItemCount inclusive, so an empty list yields an
		/// empty collection.
		/// </summary>
		public override IGxCollection GetMessages( )
		{
			short    item;
			IGxCollection    oColl;
			SdtMessages_Message sdt;
			GeneXus.Application.msglist msgs;
			IGxSilentTrn obj;
			item = 1;
			oColl = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			obj = getTransaction();
			msgs = obj.GetMessages();
			while ( item <= msgs.ItemCount )
			{
				sdt = new SdtMessages_Message(context);
				sdt.gxTpr_Id = msgs.getItemValue(item);
				sdt.gxTpr_Description = msgs.getItemText(item);
				sdt.gxTpr_Type = msgs.getItemType(item);
				oColl.Add(sdt, 0);
				item = (short)(item+1);
			}
			return oColl ;
		}

		/// <summary>
		/// PK names all three key parts, while PKAssigned lists only DFUserRstId and DFUserRstVal.
		/// FKList maps those two onto DFRstId and DFRstVal of the referenced record.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "DFUserRst");
			metadata.Set("BT", "DFUserRst");
			metadata.Set("PK", "[ \"DFUserExtId\",\"DFUserRstId\",\"DFUserRstVal\" ]");
			metadata.Set("PKAssigned", "[ \"DFUserRstId\",\"DFUserRstVal\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"DFRstId\",\"DFRstVal\" ],\"FKMap\":[ \"DFUserRstId-DFRstId\",\"DFUserRstVal-DFRstVal\" ] } ]");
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
			String xml;
			XmlSerializer serializer;
			XmlAttributeOverrides overrides;
			XmlAttributes attributes;
			// Without state, the eight Mode, Initialized, _Z and _N properties are marked
			// XmlIgnore through overrides, so only the five data elements are serialized.
			if (!includeState)
			{
					overrides = new XmlAttributeOverrides();
					attributes = new XmlAttributes();
					attributes.XmlIgnore = true;
					overrides.Add(this.GetType(),"gxTpr_Mode", attributes);
					overrides.Add(this.GetType(),"gxTpr_Initialized", attributes);
					overrides.Add(this.GetType(),"gxTpr_Dfuserextid_Z", attributes);
					overrides.Add(this.GetType(),"gxTpr_Dfuserrstid_Z", attributes);
					overrides.Add(this.GetType(),"gxTpr_Dfuserrstval_Z", attributes);
					overrides.Add(this.GetType(),"gxTpr_Dfuserrstname_Z", attributes);
					overrides.Add(this.GetType(),"gxTpr_Dfuserrstpwdini_Z", attributes);
					overrides.Add(this.GetType(),"gxTpr_Dfuserrstname_N", attributes);
					serializer = new XmlSerializer(this.GetType(), overrides, new Type[0], null, sNameSpace);
			}
			else
			{
				serializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			// The XML is written into memory and read back as a string; the Seek to the start is
			// needed, or ReadToEnd would begin at the end of the written data and return nothing.
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Binding the empty prefix to sNameSpace makes that namespace the default one, so
			// elements are written without a prefix.
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream) ;
			xml = sr.ReadToEnd();
			stream.Close();
			return xml ;
		}

		public override void FromXml( string s ,
                                      string name )
		{
			// Input that is empty or only whitespace returns at once and leaves every field as it
			// was.
			if ( s.Trim().Length == 0 )
			{
				return  ;
			}
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader reader = new StringReader(s);
			SdtDFUserRst sdt;
			sdt = (SdtDFUserRst)(serializer.Deserialize(reader));
			reader.Close();
			// The key setters run first and may set Mode to INS and blank the _Z copies when a key
			// differs. Mode and the _Z values are copied afterwards, so the final state matches
			// the XML. Likewise the DFUserRstName setter resets _N to 0, and the last line
			// restores _N from the input.
			this.gxTpr_Dfuserextid = sdt.gxTpr_Dfuserextid;
			this.gxTpr_Dfuserrstid = sdt.gxTpr_Dfuserrstid;
			this.gxTpr_Dfuserrstval = sdt.gxTpr_Dfuserrstval;
			this.gxTpr_Dfuserrstname = sdt.gxTpr_Dfuserrstname;
			this.gxTpr_Dfuserrstpwdini = sdt.gxTpr_Dfuserrstpwdini;
			this.gxTpr_Mode = sdt.gxTpr_Mode;
			this.gxTpr_Initialized = sdt.gxTpr_Initialized;
			this.gxTpr_Dfuserextid_Z = sdt.gxTpr_Dfuserextid_Z;
			this.gxTpr_Dfuserrstid_Z = sdt.gxTpr_Dfuserrstid_Z;
			this.gxTpr_Dfuserrstval_Z = sdt.gxTpr_Dfuserrstval_Z;
			this.gxTpr_Dfuserrstname_Z = sdt.gxTpr_Dfuserrstname_Z;
			this.gxTpr_Dfuserrstpwdini_Z = sdt.gxTpr_Dfuserrstpwdini_Z;
			this.gxTpr_Dfuserrstname_N = sdt.gxTpr_Dfuserrstname_N;
		}

		/// <summary>
		/// Reads child elements until the matching end tag and returns a positive value on success.
		/// An element whose name matches none of the tests sets readOk to 0, records an error and
		/// returns minus the pass count. Example: an unknown element met on the third pass gives
		/// -3.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                       string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// When the element is simple (IsSimple not 0), nothing is read and 1 is returned.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop continues while the reader is not back on the closing tag of the start
				// element, or is on an element node (NodeType 1), and no read has failed.
				while ( ( ( GeneXus.Utils.StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// These tests are separate ifs, not else-ifs: after one match, Read advances,
					// and a later test in the same pass can consume the next element if it comes
					// later in this order. So one pass may read several elements, and
					// nOutParmCount counts passes rather than elements.
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserExtId") )
					{
						gxTv_SdtDFUserRst_Dfuserextid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserRstId") )
					{
						// The text is parsed with "." as the decimal separator before the cast to
						// int.
						gxTv_SdtDFUserRst_Dfuserrstid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserRstVal") )
					{
						gxTv_SdtDFUserRst_Dfuserrstval = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserRstName") )
					{
						gxTv_SdtDFUserRst_Dfuserrstname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserRstPwdIni") )
					{
						// Only the exact texts "true" and "1" give true; any other value,
						// including an empty one, gives false.
						gxTv_SdtDFUserRst_Dfuserrstpwdini = (bool)(Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtDFUserRst_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtDFUserRst_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserExtId_Z") )
					{
						gxTv_SdtDFUserRst_Dfuserextid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserRstId_Z") )
					{
						gxTv_SdtDFUserRst_Dfuserrstid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserRstVal_Z") )
					{
						gxTv_SdtDFUserRst_Dfuserrstval_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserRstName_Z") )
					{
						gxTv_SdtDFUserRst_Dfuserrstname_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserRstPwdIni_Z") )
					{
						gxTv_SdtDFUserRst_Dfuserrstpwdini_Z = (bool)(Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFUserRstName_N") )
					{
						gxTv_SdtDFUserRst_Dfuserrstname_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						// The error text names the start element and appends the raw XML of the
						// node where reading stopped.
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                       string sName ,
                                       string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Empty or blank name and namespace fall back to "DFUserRst" and "GXflow".
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                       string sName ,
                                       string sNameSpace ,
                                       bool sIncludeState )
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DFUserRst";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with "[*:nosend]" has those 10 characters removed, and no xmlns
			// is written on the outer element. Example: "[*:nosend]GXflow" becomes "GXflow" with
			// no xmlns attribute, and since it then equals GXflow, the per-element xmlns writes
			// below are skipped too.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			oWriter.WriteElement("DFUserExtId", StringUtil.RTrim( gxTv_SdtDFUserRst_Dfuserextid));
			// Each of these checks writes xmlns="GXflow" after a child element whenever the
			// effective namespace is something other than GXflow.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Str formats to a width of 6 with no decimals, and Trim strips the padding, so 42 is
			// written as "42".
			oWriter.WriteElement("DFUserRstId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFUserRst_Dfuserrstid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFUserRstVal", StringUtil.RTrim( gxTv_SdtDFUserRst_Dfuserrstval));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFUserRstName", StringUtil.RTrim( gxTv_SdtDFUserRst_Dfuserrstname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DFUserRstPwdIni", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFUserRst_Dfuserrstpwdini)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The eight state elements are written only when requested; the three-argument
			// overload always passes true.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtDFUserRst_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFUserRst_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFUserExtId_Z", StringUtil.RTrim( gxTv_SdtDFUserRst_Dfuserextid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFUserRstId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFUserRst_Dfuserrstid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFUserRstVal_Z", StringUtil.RTrim( gxTv_SdtDFUserRst_Dfuserrstval_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFUserRstName_Z", StringUtil.RTrim( gxTv_SdtDFUserRst_Dfuserrstname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("DFUserRstPwdIni_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDFUserRst_Dfuserrstpwdini_Z)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// A width of 1 is enough for the flag, since the setters in this class only store
				// 0 or 1.
				oWriter.WriteElement("DFUserRstName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDFUserRst_Dfuserrstname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
				ToJSON(true) ;
		}

		/// <summary>
		/// Uses the same split as writexml: five data properties always, and the eight state
		/// properties only when includeState is true. The parameterless overload passes true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DFUserExtId", gxTv_SdtDFUserRst_Dfuserextid, false);
			AddObjectProperty("DFUserRstId", gxTv_SdtDFUserRst_Dfuserrstid, false);
			AddObjectProperty("DFUserRstVal", gxTv_SdtDFUserRst_Dfuserrstval, false);
			AddObjectProperty("DFUserRstName", gxTv_SdtDFUserRst_Dfuserrstname, false);
			AddObjectProperty("DFUserRstPwdIni", gxTv_SdtDFUserRst_Dfuserrstpwdini, false);
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtDFUserRst_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtDFUserRst_Initialized, false);
				AddObjectProperty("DFUserExtId_Z", gxTv_SdtDFUserRst_Dfuserextid_Z, false);
				AddObjectProperty("DFUserRstId_Z", gxTv_SdtDFUserRst_Dfuserrstid_Z, false);
				AddObjectProperty("DFUserRstVal_Z", gxTv_SdtDFUserRst_Dfuserrstval_Z, false);
				AddObjectProperty("DFUserRstName_Z", gxTv_SdtDFUserRst_Dfuserrstname_Z, false);
				AddObjectProperty("DFUserRstPwdIni_Z", gxTv_SdtDFUserRst_Dfuserrstpwdini_Z, false);
				AddObjectProperty("DFUserRstName_N", gxTv_SdtDFUserRst_Dfuserrstname_N, false);
			}
			return  ;
		}


		[SoapElement(ElementName="DFUserExtId" )]
		[XmlElement(ElementName="DFUserExtId")]
		public string gxTpr_Dfuserextid
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserextid ;
			}
			set {
				// A changed key value, compared with StrCmp, switches Mode to INS and blanks all
				// five _Z copies before the new value is stored. Example: changing "A" to "B"
				// leaves Mode "INS" and DFUserExtId_Z "". Setting the same value changes nothing
				// else.
				if ( StringUtil.StrCmp(gxTv_SdtDFUserRst_Dfuserextid, value) != 0 )
				{
					gxTv_SdtDFUserRst_Mode = "INS";
					this.gxTv_SdtDFUserRst_Dfuserextid_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstid_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstval_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstname_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstpwdini_Z_SetNull( );
				}
				gxTv_SdtDFUserRst_Dfuserextid = (string)(value);
			}
		}

		[SoapElement(ElementName="DFUserRstId" )]
		[XmlElement(ElementName="DFUserRstId")]
		public int gxTpr_Dfuserrstid
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserrstid ;
			}
			set {
				// Same rule as the other key setters; for example, changing 5 to 7 sets Mode to
				// INS, and DFUserRstId_Z becomes 0.
				if ( gxTv_SdtDFUserRst_Dfuserrstid != value )
				{
					gxTv_SdtDFUserRst_Mode = "INS";
					this.gxTv_SdtDFUserRst_Dfuserextid_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstid_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstval_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstname_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstpwdini_Z_SetNull( );
				}
				gxTv_SdtDFUserRst_Dfuserrstid = (int)(value);
			}
		}

		[SoapElement(ElementName="DFUserRstVal" )]
		[XmlElement(ElementName="DFUserRstVal")]
		public string gxTpr_Dfuserrstval
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserrstval ;
			}
			set {
				if ( StringUtil.StrCmp(gxTv_SdtDFUserRst_Dfuserrstval, value) != 0 )
				{
					gxTv_SdtDFUserRst_Mode = "INS";
					this.gxTv_SdtDFUserRst_Dfuserextid_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstid_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstval_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstname_Z_SetNull( );
					this.gxTv_SdtDFUserRst_Dfuserrstpwdini_Z_SetNull( );
				}
				gxTv_SdtDFUserRst_Dfuserrstval = (string)(value);
			}
		}

		[SoapElement(ElementName="DFUserRstName" )]
		[XmlElement(ElementName="DFUserRstName")]
		public string gxTpr_Dfuserrstname
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserrstname ;
			}
			set {
				// Any assignment, including "", clears the null flag: _N becomes 0 before the
				// value is stored.
				gxTv_SdtDFUserRst_Dfuserrstname_N = 0;
				gxTv_SdtDFUserRst_Dfuserrstname = (string)(value);
			}
		}

		/// <summary>
		/// Marks the name as null by setting _N to 1 and emptying the string; assigning through
		/// gxTpr_Dfuserrstname undoes this.
		/// </summary>
		public void gxTv_SdtDFUserRst_Dfuserrstname_SetNull( )
		{
			gxTv_SdtDFUserRst_Dfuserrstname_N = 1;
			gxTv_SdtDFUserRst_Dfuserrstname = "";
			return  ;
		}

		/// <summary>
		/// Returns false regardless of _N; the null state of the name is visible only through
		/// gxTpr_Dfuserrstname_N.
		/// </summary>
		public bool gxTv_SdtDFUserRst_Dfuserrstname_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFUserRstPwdIni" )]
		[XmlElement(ElementName="DFUserRstPwdIni")]
		public bool gxTpr_Dfuserrstpwdini
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserrstpwdini ;
			}
			// Unlike the key setters, this setter leaves Mode and the _Z copies untouched.
			set {
				gxTv_SdtDFUserRst_Dfuserrstpwdini = (bool)(value);
			}
		}

		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtDFUserRst_Mode ;
			}
			// A plain store: the only value this class itself writes is "INS", set by the key
			// setters and by initialize on the transaction. Any other value can come in through
			// XML, JSON or direct assignment.
			set {
				gxTv_SdtDFUserRst_Mode = (string)(value);
			}
		}

		public void gxTv_SdtDFUserRst_Mode_SetNull( )
		{
			gxTv_SdtDFUserRst_Mode = "";
			return  ;
		}

		public bool gxTv_SdtDFUserRst_Mode_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtDFUserRst_Initialized ;
			}
			set {
				gxTv_SdtDFUserRst_Initialized = (short)(value);
			}
		}

		/// <summary>
		/// Resets the flag to 0, which is also its default value.
		/// </summary>
		public void gxTv_SdtDFUserRst_Initialized_SetNull( )
		{
			gxTv_SdtDFUserRst_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtDFUserRst_Initialized_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFUserExtId_Z" )]
		[XmlElement(ElementName="DFUserExtId_Z")]
		public string gxTpr_Dfuserextid_Z
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserextid_Z ;
			}
			// The _Z setters have no side effects; these copies change only by direct assignment,
			// by deserialization, or by being blanked when a key changes.
			set {
				gxTv_SdtDFUserRst_Dfuserextid_Z = (string)(value);
			}
		}

		/// <summary>
		/// Writes "", the same as the constructor default; the key setters call this when a key
		/// value changes.
		/// </summary>
		public void gxTv_SdtDFUserRst_Dfuserextid_Z_SetNull( )
		{
			gxTv_SdtDFUserRst_Dfuserextid_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFUserRst_Dfuserextid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFUserRstId_Z" )]
		[XmlElement(ElementName="DFUserRstId_Z")]
		public int gxTpr_Dfuserrstid_Z
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserrstid_Z ;
			}
			set {
				gxTv_SdtDFUserRst_Dfuserrstid_Z = (int)(value);
			}
		}

		public void gxTv_SdtDFUserRst_Dfuserrstid_Z_SetNull( )
		{
			// Zero is both the default and the value a key change leaves here.
			gxTv_SdtDFUserRst_Dfuserrstid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtDFUserRst_Dfuserrstid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFUserRstVal_Z" )]
		[XmlElement(ElementName="DFUserRstVal_Z")]
		public string gxTpr_Dfuserrstval_Z
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserrstval_Z ;
			}
			set {
				gxTv_SdtDFUserRst_Dfuserrstval_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFUserRst_Dfuserrstval_Z_SetNull( )
		{
			gxTv_SdtDFUserRst_Dfuserrstval_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFUserRst_Dfuserrstval_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFUserRstName_Z" )]
		[XmlElement(ElementName="DFUserRstName_Z")]
		public string gxTpr_Dfuserrstname_Z
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserrstname_Z ;
			}
			set {
				gxTv_SdtDFUserRst_Dfuserrstname_Z = (string)(value);
			}
		}

		public void gxTv_SdtDFUserRst_Dfuserrstname_Z_SetNull( )
		{
			gxTv_SdtDFUserRst_Dfuserrstname_Z = "";
			return  ;
		}

		public bool gxTv_SdtDFUserRst_Dfuserrstname_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFUserRstPwdIni_Z" )]
		[XmlElement(ElementName="DFUserRstPwdIni_Z")]
		public bool gxTpr_Dfuserrstpwdini_Z
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserrstpwdini_Z ;
			}
			set {
				gxTv_SdtDFUserRst_Dfuserrstpwdini_Z = (bool)(value);
			}
		}

		public void gxTv_SdtDFUserRst_Dfuserrstpwdini_Z_SetNull( )
		{
			// false is both the default and the value a key change leaves here.
			gxTv_SdtDFUserRst_Dfuserrstpwdini_Z = false;
			return  ;
		}

		public bool gxTv_SdtDFUserRst_Dfuserrstpwdini_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="DFUserRstName_N" )]
		[XmlElement(ElementName="DFUserRstName_N")]
		public short gxTpr_Dfuserrstname_N
		{
			get {
				return gxTv_SdtDFUserRst_Dfuserrstname_N ;
			}
			// Raw store with no checks: values other than 0 and 1 are accepted here and would be
			// written with a width of 1 by writexml.
			set {
				gxTv_SdtDFUserRst_Dfuserrstname_N = (short)(value);
			}
		}

		public void gxTv_SdtDFUserRst_Dfuserrstname_N_SetNull( )
		{
			// Setting this flag to 0 means the name is not null, the same as the DFUserRstName
			// setter does.
			gxTv_SdtDFUserRst_Dfuserrstname_N = 0;
			return  ;
		}

		public bool gxTv_SdtDFUserRst_Dfuserrstname_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Resets the string fields and then builds the transaction object. ClassLoader finds
		/// "GXflow.Programs.dfuserrst_bc" and passes it this context. The object is initialized,
		/// linked to this instance through SetSDT, registered with setTransaction and put into INS
		/// mode. Load and GetMessages depend on that registration, because they fetch the object
		/// through getTransaction.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDFUserRst_Dfuserextid = "";
			gxTv_SdtDFUserRst_Dfuserrstval = "";
			gxTv_SdtDFUserRst_Dfuserrstname = "";
			gxTv_SdtDFUserRst_Mode = "";
			gxTv_SdtDFUserRst_Dfuserextid_Z = "";
			gxTv_SdtDFUserRst_Dfuserrstval_Z = "";
			gxTv_SdtDFUserRst_Dfuserrstname_Z = "";
			sTagName = "";
			/* Create BC and set its mode */
			IGxSilentTrn obj;
			// The assembly captured in the context constructor is passed here; it is null if
			// initialize runs on an instance built by the parameterless constructor.
			obj = (IGxSilentTrn)ClassLoader.FindInstance( "dfuserrst","GXflow.Programs.dfuserrst_bc", new Object[] {context}, constructorCallingAssembly);
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			obj.SetMode("INS");
		}

		#pragma warning disable 169
		private short gxTv_SdtDFUserRst_Initialized ;
		private short gxTv_SdtDFUserRst_Dfuserrstname_N ;
		/// <summary>
		/// readOk and nOutParmCount are per-call scratch values for readxml: one marks whether the
		/// current pass matched any element, the other counts passes to build the negative error
		/// code.
		/// </summary>
		private short readOk=0 ;
		private short nOutParmCount=0 ;
		private int gxTv_SdtDFUserRst_Dfuserrstid ;
		private int gxTv_SdtDFUserRst_Dfuserrstid_Z ;
		private string gxTv_SdtDFUserRst_Dfuserrstval ;
		private string gxTv_SdtDFUserRst_Dfuserrstname ;
		private string gxTv_SdtDFUserRst_Mode ;
		private string gxTv_SdtDFUserRst_Dfuserrstval_Z ;
		private string gxTv_SdtDFUserRst_Dfuserrstname_Z ;
		/// <summary>
		/// Holds the name of the element readxml started on, so the loop can recognize its closing
		/// tag.
		/// </summary>
		private string sTagName ;
        private bool gxTv_SdtDFUserRst_Dfuserrstpwdini;
        private bool gxTv_SdtDFUserRst_Dfuserrstpwdini_Z;
        private string gxTv_SdtDFUserRst_Dfuserextid;
        private string gxTv_SdtDFUserRst_Dfuserextid_Z;
        /// <summary>
        /// Set only by the context constructor and used only when initialize loads the transaction
        /// class.
        /// </summary>
        private System.Reflection.Assembly constructorCallingAssembly;
    }
	#pragma warning restore 169
}
