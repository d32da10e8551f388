/*
 * Holds one record keyed by a project name and a process name, with three numeric version fields,
 * a Mode string, an Initialized flag and a "_Z" copy of each of the five data fields. The context
 * constructor calls initialize, which finds a transaction object through ClassLoader, binds this
 * object to it and puts it in "INS" mode. Load, GetMessages and GetBCKey work through or describe
 * that transaction. The record has three ways out: XmlSerializer in ToXml/FromXml,
 * element-by-element readxml/writexml, and AddObjectProperty calls in ToJSON. Assigning a
 * different value to either key property sets Mode to "INS" and clears all five "_Z" fields.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GXflow.Programs;
namespace GXflow.Programs
{
	[XmlRoot(ElementName="TWFProjProcess")]
	[XmlType(TypeName="TWFProjProcess", Namespace="GXflow")]
	[Serializable]
	 [XmlSerializerFormat]
	public class SdtTWFProjProcess : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Only sets the string fields to empty and binds no transaction. XmlSerializer needs a
		/// public parameterless constructor, and FromXml's deserializer builds its temporary
		/// instance through this one.
		/// </summary>
		public SdtTWFProjProcess( )
		{
			gxTv_SdtTWFProjProcess_Wfprjname = "";
			gxTv_SdtTWFProjProcess_Wfprjprcname = "";
			gxTv_SdtTWFProjProcess_Mode = "";
			gxTv_SdtTWFProjProcess_Wfprjname_Z = "";
			gxTv_SdtTWFProjProcess_Wfprjprcname_Z = "";
		}

		public SdtTWFProjProcess( IGxContext context )
		{
			this.context = context;
			// Must run before initialize, which passes this assembly to ClassLoader.FindInstance
			// to locate the transaction class.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Static, so one table is shared by every instance and is created on the first JsonMap
		/// call.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// A Hashtable indexer returns null for a missing key, so an unmapped name comes back
			// as null rather than throwing.
			return (string)mapper[value];;
		}

		/// <summary>
		/// The key values go to LoadKey in the order project name, then process name, the same
		/// order GetBCKey reports. getTransaction depends on initialize having registered a
		/// transaction.
		/// </summary>
		public void Load(String AV248WFPrjName ,
						String AV262WFPrjPrcName )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(String)AV248WFPrjName,(String)AV262WFPrjPrcName});
			return  ;
		}

		public override Object[][] GetBCKey( )
		{
			// Each inner array pairs a key field name with its type, listed in the order Load
			// passes the values.
			return (Object[][])(new Object[][]{new Object[]{"WFPrjName",typeof( String)},new Object[]{"WFPrjPrcName",typeof( String)}} );
		}

		/// <summary>
		/// Copies the transaction's messages into a new collection of SdtMessages_Message items,
		/// carrying over the id, text and type of each.
		/// </summary>
		public override IGxCollection GetMessages( )
		{
			short idx = 1;
			GxObjectCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs") ;
			SdtMessages_Message m1;
			IGxSilentTrn obj;
			msglist msglist;
			obj = getTransaction();
			msglist = obj.GetMessages();
			// The message list is read 1-based, so idx runs from 1 through ItemCount inclusive.
			// For example, ItemCount 2 reads items 1 and 2, and ItemCount 0 returns an empty
			// collection.
			while ( idx <= msglist.ItemCount )
			{
				m1 =  new SdtMessages_Message(context);
				m1.gxTpr_Id = msglist.getItemValue(idx);
				m1.gxTpr_Description = msglist.getItemText(idx);
				m1.gxTpr_Type = msglist.getItemType(idx);
				msgs.Add(m1, 0);
				idx = (short)(idx+1);
			}
			return msgs ;
		}

		public override PrireNor GetMetadata( )
		{
			// Describes a two-field primary key, one foreign key on WFPrjName, and permission for
			// insert, update and delete.
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFProjProcess");
			metadata.Set("BT", "WFProjProcess");
			metadata.Set("PK", "[ \"WFPrjName\",\"WFPrjPrcName\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFPrjName\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer serializer;
			// Without state, the overrides hide Mode, Initialized and the five "_Z" properties.
			// The output then carries only the five data elements.
			if ( ! includeState )
			{
				XmlAttributeOverrides o1;
				XmlAttributes a1;
				o1 = new XmlAttributeOverrides();
				a1 = new XmlAttributes();
				a1.XmlIgnore = true;
				o1.Add(this.GetType(), "gxTpr_Mode", a1);
				o1.Add(this.GetType(), "gxTpr_Initialized", a1);
				o1.Add(this.GetType(), "gxTpr_Wfprjname_Z", a1);
				o1.Add(this.GetType(), "gxTpr_Wfprjprcname_Z", a1);
				o1.Add(this.GetType(), "gxTpr_Wfprjprcactver_Z", a1);
				o1.Add(this.GetType(), "gxTpr_Wfprjprclstver_Z", a1);
				o1.Add(this.GetType(), "gxTpr_Wfprjprcnumlstver_Z", a1);
				serializer = new XmlSerializer(this.GetType(), o1, new Type[] {}, (XmlRootAttribute)null, sNameSpace );
			}
			else
			{
				serializer = new XmlSerializer(this.GetType(), sNameSpace );
			}
			String sXml ;
			MemoryStream ms = new MemoryStream() ;
			XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings {OmitXmlDeclaration = ! includeHeader }) ;
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces() ;
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
			// are written without a prefix.
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			// The stream position sits at the end after serializing. Without rewinding, ReadToEnd
			// would return an empty string.
			ms.Seek(0, SeekOrigin.Begin);
			StreamReader reader = new StreamReader(ms);
			sXml = reader.ReadToEnd();
			ms.Close();
			return sXml ;
		}

		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input returns at once and leaves every field as it was.
			if ( s.Trim().Length == 0)
				return ;
			SdtTWFProjProcess sdt;
			// The namespace is fixed to "GXflow" here, while ToXml uses the caller's namespace.
			// Input must therefore use "GXflow" to deserialize.
			XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			sdt = (SdtTWFProjProcess)(xs.Deserialize(sr));
			sr.Close();
			// Values are copied through the property setters, and their order matters. If an
			// incoming key differs, its setter sets Mode to "INS" and clears the "_Z" fields, but
			// the later lines then assign Mode and the "_Z" values from the XML. The final state
			// therefore matches the input.
			this.gxTpr_Wfprjname = sdt.gxTpr_Wfprjname ;
			this.gxTpr_Wfprjprcname = sdt.gxTpr_Wfprjprcname ;
			this.gxTpr_Wfprjprcactver = sdt.gxTpr_Wfprjprcactver ;
			this.gxTpr_Wfprjprclstver = sdt.gxTpr_Wfprjprclstver ;
			this.gxTpr_Wfprjprcnumlstver = sdt.gxTpr_Wfprjprcnumlstver ;
			this.gxTpr_Mode = sdt.gxTpr_Mode ;
			this.gxTpr_Initialized = sdt.gxTpr_Initialized ;
			this.gxTpr_Wfprjname_Z = sdt.gxTpr_Wfprjname_Z ;
			this.gxTpr_Wfprjprcname_Z = sdt.gxTpr_Wfprjprcname_Z ;
			this.gxTpr_Wfprjprcactver_Z = sdt.gxTpr_Wfprjprcactver_Z ;
			this.gxTpr_Wfprjprclstver_Z = sdt.gxTpr_Wfprjprclstver_Z ;
			this.gxTpr_Wfprjprcnumlstver_Z = sdt.gxTpr_Wfprjprcnumlstver_Z ;
		}

		/// <summary>
		/// Starts on an element and reads its children until the matching end tag. A simple element
		/// (IsSimple not 0) returns 1 without reading. The checks run as consecutive ifs, and each
		/// match advances the reader. So one pass can consume several children when they appear in
		/// the listed order, and nOutParmCount counts passes, not elements.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
									  String sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Continues past nodes that are not the end tag named sTagName, and past a start
				// element with that same name (NodeType 1). It stops on the closing tag or once
				// GXSoapError drops to 0 or below.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrjName") )
					{
						gxTv_SdtTWFProjProcess_Wfprjname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrjPrcName") )
					{
						gxTv_SdtTWFProjProcess_Wfprjprcname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrjPrcActVer") )
					{
						// Numbers are parsed with "." as the decimal separator and cast to int, so
						// any fractional part is dropped.
						gxTv_SdtTWFProjProcess_Wfprjprcactver = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrjPrcLstVer") )
					{
						gxTv_SdtTWFProjProcess_Wfprjprclstver = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrjPrcNumLstVer") )
					{
						// Cast to short; the last-version count and the Initialized flag use
						// 16-bit fields.
						gxTv_SdtTWFProjProcess_Wfprjprcnumlstver = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFProjProcess_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFProjProcess_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrjName_Z") )
					{
						gxTv_SdtTWFProjProcess_Wfprjname_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrjPrcName_Z") )
					{
						gxTv_SdtTWFProjProcess_Wfprjprcname_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrjPrcActVer_Z") )
					{
						gxTv_SdtTWFProjProcess_Wfprjprcactver_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrjPrcLstVer_Z") )
					{
						gxTv_SdtTWFProjProcess_Wfprjprclstver_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "WFPrjPrcNumLstVer_Z") )
					{
						gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass in which no name matched marks failure: the element's name and its
					// raw XML are appended to context.sSOAPErrMsg.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + "" + StringUtil.NewLine() ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						// The negative pass count both ends the loop and tells the caller where
						// reading stopped. For example, failing on the third pass returns -3.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
									 String sName ,
									 String sNameSpace )
		{
			// The short overload always includes the state elements.
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
									 String sName ,
									 String sNameSpace ,
									 bool sIncludeState )
		{
			// A blank or trailing-space-only name or namespace falls back to "TWFProjProcess" or
			// "GXflow".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFProjProcess";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the root
			// xmlns attribute, and the marker is stripped. For example, "[*:nosend]GXflow" becomes
			// "GXflow", so no child receives an xmlns attribute either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("WFPrjName", StringUtil.RTrim( gxTv_SdtTWFProjProcess_Wfprjname));
			// When the effective namespace is not "GXflow", each child gets xmlns="GXflow".
			// Children stay in GXflow even under a root in another namespace.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFPrjPrcName", StringUtil.RTrim( gxTv_SdtTWFProjProcess_Wfprjprcname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Integers are formatted with width 6 and no decimals, then trimmed, so 42 is written
			// as "42".
			oWriter.WriteElement("WFPrjPrcActVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProjProcess_Wfprjprcactver), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFPrjPrcLstVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProjProcess_Wfprjprclstver), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The short fields use width 4 in the same format.
			oWriter.WriteElement("WFPrjPrcNumLstVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProjProcess_Wfprjprcnumlstver), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Mode, Initialized and the "_Z" fields are written only when state is requested,
			// matching what ToXml hides when includeState is false.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFProjProcess_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProjProcess_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrjName_Z", StringUtil.RTrim( gxTv_SdtTWFProjProcess_Wfprjname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrjPrcName_Z", StringUtil.RTrim( gxTv_SdtTWFProjProcess_Wfprjprcname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrjPrcActVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProjProcess_Wfprjprcactver_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrjPrcLstVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProjProcess_Wfprjprclstver_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrjPrcNumLstVer_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			// The parameterless form always includes state.
			ToJSON( true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			// Properties are added in the same order and with the same names as the writexml
			// elements, so both forms describe the record identically.
			AddObjectProperty("WFPrjName", gxTv_SdtTWFProjProcess_Wfprjname, false);
			AddObjectProperty("WFPrjPrcName", gxTv_SdtTWFProjProcess_Wfprjprcname, false);
			AddObjectProperty("WFPrjPrcActVer", gxTv_SdtTWFProjProcess_Wfprjprcactver, false);
			AddObjectProperty("WFPrjPrcLstVer", gxTv_SdtTWFProjProcess_Wfprjprclstver, false);
			AddObjectProperty("WFPrjPrcNumLstVer", gxTv_SdtTWFProjProcess_Wfprjprcnumlstver, false);
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtTWFProjProcess_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFProjProcess_Initialized, false);
				AddObjectProperty("WFPrjName_Z", gxTv_SdtTWFProjProcess_Wfprjname_Z, false);
				AddObjectProperty("WFPrjPrcName_Z", gxTv_SdtTWFProjProcess_Wfprjprcname_Z, false);
				AddObjectProperty("WFPrjPrcActVer_Z", gxTv_SdtTWFProjProcess_Wfprjprcactver_Z, false);
				AddObjectProperty("WFPrjPrcLstVer_Z", gxTv_SdtTWFProjProcess_Wfprjprclstver_Z, false);
				AddObjectProperty("WFPrjPrcNumLstVer_Z", gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z, false);
			}
			return  ;
		}

		[  SoapElement( ElementName = "WFPrjName" )]
		[  XmlElement( ElementName = "WFPrjName"   )]
		public string gxTpr_Wfprjname
		{
			get {
				return gxTv_SdtTWFProjProcess_Wfprjname ;
			}

			// A different key value, compared with StrCmp, switches Mode to "INS" and clears all
			// five "_Z" fields before the new value is stored. Assigning the same value leaves
			// Mode and the "_Z" fields untouched.
			set {
				if ( StringUtil.StrCmp(gxTv_SdtTWFProjProcess_Wfprjname, value) != 0 )
				{
					gxTv_SdtTWFProjProcess_Mode = "INS";
					this.gxTv_SdtTWFProjProcess_Wfprjname_Z_SetNull( );
					this.gxTv_SdtTWFProjProcess_Wfprjprcname_Z_SetNull( );
					this.gxTv_SdtTWFProjProcess_Wfprjprcactver_Z_SetNull( );
					this.gxTv_SdtTWFProjProcess_Wfprjprclstver_Z_SetNull( );
					this.gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z_SetNull( );
				}
				gxTv_SdtTWFProjProcess_Wfprjname = (string)(value);
			}

		}

		[  SoapElement( ElementName = "WFPrjPrcName" )]
		[  XmlElement( ElementName = "WFPrjPrcName"   )]
		public string gxTpr_Wfprjprcname
		{
			get {
				return gxTv_SdtTWFProjProcess_Wfprjprcname ;
			}

			set {
				// Same rule as the project name: a changed process name resets Mode to "INS" and
				// clears every "_Z" field.
				if ( StringUtil.StrCmp(gxTv_SdtTWFProjProcess_Wfprjprcname, value) != 0 )
				{
					gxTv_SdtTWFProjProcess_Mode = "INS";
					this.gxTv_SdtTWFProjProcess_Wfprjname_Z_SetNull( );
					this.gxTv_SdtTWFProjProcess_Wfprjprcname_Z_SetNull( );
					this.gxTv_SdtTWFProjProcess_Wfprjprcactver_Z_SetNull( );
					this.gxTv_SdtTWFProjProcess_Wfprjprclstver_Z_SetNull( );
					this.gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z_SetNull( );
				}
				gxTv_SdtTWFProjProcess_Wfprjprcname = (string)(value);
			}

		}

		[  SoapElement( ElementName = "WFPrjPrcActVer" )]
		[  XmlElement( ElementName = "WFPrjPrcActVer"   )]
		public int gxTpr_Wfprjprcactver
		{
			get {
				return gxTv_SdtTWFProjProcess_Wfprjprcactver ;
			}

			// The non-key setters only store the value; they never change Mode or the "_Z" fields.
			set {
				gxTv_SdtTWFProjProcess_Wfprjprcactver = (int)(value);
			}

		}

		[  SoapElement( ElementName = "WFPrjPrcLstVer" )]
		[  XmlElement( ElementName = "WFPrjPrcLstVer"   )]
		public int gxTpr_Wfprjprclstver
		{
			get {
				return gxTv_SdtTWFProjProcess_Wfprjprclstver ;
			}

			set {
				gxTv_SdtTWFProjProcess_Wfprjprclstver = (int)(value);
			}

		}

		[  SoapElement( ElementName = "WFPrjPrcNumLstVer" )]
		[  XmlElement( ElementName = "WFPrjPrcNumLstVer"   )]
		public short gxTpr_Wfprjprcnumlstver
		{
			get {
				return gxTv_SdtTWFProjProcess_Wfprjprcnumlstver ;
			}

			set {
				gxTv_SdtTWFProjProcess_Wfprjprcnumlstver = (short)(value);
			}

		}

		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFProjProcess_Mode ;
			}

			set {
				gxTv_SdtTWFProjProcess_Mode = (string)(value);
			}

		}

		public void gxTv_SdtTWFProjProcess_Mode_SetNull( )
		{
			gxTv_SdtTWFProjProcess_Mode = "";
			return  ;
		}

		/// <summary>
		/// Returns false regardless of the field's content, so an empty Mode is not reported as
		/// null.
		/// </summary>
		public bool gxTv_SdtTWFProjProcess_Mode_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFProjProcess_Initialized ;
			}

			set {
				gxTv_SdtTWFProjProcess_Initialized = (short)(value);
			}

		}

		public void gxTv_SdtTWFProjProcess_Initialized_SetNull( )
		{
			gxTv_SdtTWFProjProcess_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFProjProcess_Initialized_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFPrjName_Z" )]
		[  XmlElement( ElementName = "WFPrjName_Z"   )]
		public string gxTpr_Wfprjname_Z
		{
			get {
				return gxTv_SdtTWFProjProcess_Wfprjname_Z ;
			}

			set {
				gxTv_SdtTWFProjProcess_Wfprjname_Z = (string)(value);
			}

		}

		/// <summary>
		/// The key setters call this one and its siblings to clear the "_Z" strings to empty and
		/// the "_Z" numbers to 0.
		/// </summary>
		public void gxTv_SdtTWFProjProcess_Wfprjname_Z_SetNull( )
		{
			gxTv_SdtTWFProjProcess_Wfprjname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFProjProcess_Wfprjname_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFPrjPrcName_Z" )]
		[  XmlElement( ElementName = "WFPrjPrcName_Z"   )]
		public string gxTpr_Wfprjprcname_Z
		{
			get {
				return gxTv_SdtTWFProjProcess_Wfprjprcname_Z ;
			}

			set {
				gxTv_SdtTWFProjProcess_Wfprjprcname_Z = (string)(value);
			}

		}

		public void gxTv_SdtTWFProjProcess_Wfprjprcname_Z_SetNull( )
		{
			gxTv_SdtTWFProjProcess_Wfprjprcname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFProjProcess_Wfprjprcname_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFPrjPrcActVer_Z" )]
		[  XmlElement( ElementName = "WFPrjPrcActVer_Z"   )]
		public int gxTpr_Wfprjprcactver_Z
		{
			get {
				return gxTv_SdtTWFProjProcess_Wfprjprcactver_Z ;
			}

			set {
				gxTv_SdtTWFProjProcess_Wfprjprcactver_Z = (int)(value);
			}

		}

		/// <summary>
		/// Clearing a numeric "_Z" field stores 0, the same value as a fresh instance.
		/// </summary>
		public void gxTv_SdtTWFProjProcess_Wfprjprcactver_Z_SetNull( )
		{
			gxTv_SdtTWFProjProcess_Wfprjprcactver_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFProjProcess_Wfprjprcactver_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFPrjPrcLstVer_Z" )]
		[  XmlElement( ElementName = "WFPrjPrcLstVer_Z"   )]
		public int gxTpr_Wfprjprclstver_Z
		{
			get {
				return gxTv_SdtTWFProjProcess_Wfprjprclstver_Z ;
			}

			set {
				gxTv_SdtTWFProjProcess_Wfprjprclstver_Z = (int)(value);
			}

		}

		public void gxTv_SdtTWFProjProcess_Wfprjprclstver_Z_SetNull( )
		{
			gxTv_SdtTWFProjProcess_Wfprjprclstver_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFProjProcess_Wfprjprclstver_Z_IsNull( )
		{
			return false ;
		}

		[  SoapElement( ElementName = "WFPrjPrcNumLstVer_Z" )]
		[  XmlElement( ElementName = "WFPrjPrcNumLstVer_Z"   )]
		public short gxTpr_Wfprjprcnumlstver_Z
		{
			get {
				return gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z ;
			}

			set {
				gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z = (short)(value);
			}

		}

		public void gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z_SetNull( )
		{
			gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Resets the string fields and readxml's tag name; numeric fields keep their current
		/// values. It then creates the transaction through ClassLoader with this context and
		/// calling assembly, and links it back to this object with SetSDT. It registers the
		/// transaction with setTransaction so that getTransaction in Load and GetMessages returns
		/// it. Finally it sets the transaction's mode to "INS".
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFProjProcess_Wfprjname = "";
			gxTv_SdtTWFProjProcess_Wfprjprcname = "";
			gxTv_SdtTWFProjProcess_Mode = "";
			gxTv_SdtTWFProjProcess_Wfprjname_Z = "";
			gxTv_SdtTWFProjProcess_Wfprjprcname_Z = "";
			sTagName = "";
			IGxSilentTrn obj;
			obj = (IGxSilentTrn)(ClassLoader.FindInstance( "twfprojprocess",  "GXflow.Programs.twfprojprocess_bc", new Object[] {context}, constructorCallingAssembly));
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			obj.SetMode("INS");
		}

		/// <summary>
		/// Set only by the context constructor and used only by initialize to resolve the
		/// transaction class.
		/// </summary>
		private Assembly constructorCallingAssembly ;
		private short gxTv_SdtTWFProjProcess_Wfprjprcnumlstver ;
		private short gxTv_SdtTWFProjProcess_Initialized ;
		private short gxTv_SdtTWFProjProcess_Wfprjprcnumlstver_Z ;
		/// <summary>
		/// readxml's per-pass match flag; each pass resets it to 0 before testing element names.
		/// </summary>
		private short readOk ;
		/// <summary>
		/// Counts readxml passes and becomes the magnitude of the negative error code. It is reset
		/// only when the element is not simple.
		/// </summary>
		private short nOutParmCount ;
		private int gxTv_SdtTWFProjProcess_Wfprjprcactver ;
		private int gxTv_SdtTWFProjProcess_Wfprjprclstver ;
		private int gxTv_SdtTWFProjProcess_Wfprjprcactver_Z ;
		private int gxTv_SdtTWFProjProcess_Wfprjprclstver_Z ;
		private String gxTv_SdtTWFProjProcess_Wfprjname ;
		private String gxTv_SdtTWFProjProcess_Wfprjprcname ;
		private String gxTv_SdtTWFProjProcess_Mode ;
		private String gxTv_SdtTWFProjProcess_Wfprjname_Z ;
		private String gxTv_SdtTWFProjProcess_Wfprjprcname_Z ;
		/// <summary>
		/// The name of the element readxml started on, used to recognize its closing tag.
		/// </summary>
		private String sTagName ;
	}

}
