/*
 * Data object for one record with a four-part key (WFPrcId, WFDocAppId, WFDocId, WFDocRRolCod),
 * two text fields and a child collection of SdtTWFDocRol_Level1Item rows. It is backed by a
 * business component that initialize finds by name and attaches through setTransaction, so Load
 * and GetMessages, which reach it through getTransaction, depend on the context-taking constructor
 * having run initialize first. The object converts to and from XML in two ways: the .NET
 * XmlSerializer in ToXml and FromXml, and the GeneXus reader and writer in readxml and writexml.
 * It also converts to JSON through ToJSON, and each of these forms can include or leave out the
 * state members Mode, Initialized, the _Z copies and the _N flag. Changing any key property
 * switches Mode to INS, clears the _Z copies and marks every child row as INS and modified.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Reflection;
using System.Security;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GXflow.Programs{
	/// <summary>
	/// Root element and type are both named TWFDocRol in the GXflow namespace, and XmlInclude lets
	/// the serializer handle the child item type. IRequiresSessionState is the ASP.NET marker
	/// interface that gives session access.
	/// </summary>
	[XmlRoot(ElementName = "TWFDocRol")]
	[XmlType(TypeName = "TWFDocRol" , Namespace="GXflow" )]
	[XmlInclude(typeof( SdtTWFDocRol_Level1Item ))]
	[Serializable]
	[XmlSerializerFormatAttribute()]

	public class SdtTWFDocRol : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only sets the string fields to empty and does not call initialize, so unlike the
		/// constructor below it attaches no business component.
		/// </summary>
		public SdtTWFDocRol( )
		{
			gxTv_SdtTWFDocRol_Wfdocrroldsc = "";
			gxTv_SdtTWFDocRol_Wfprcname = "";
			gxTv_SdtTWFDocRol_Mode = "";
			gxTv_SdtTWFDocRol_Wfdocrroldsc_Z = "";
			gxTv_SdtTWFDocRol_Wfprcname_Z = "";
		}

		/// <summary>
		/// Stores the context and records the calling assembly before calling initialize, because
		/// initialize passes both to ClassLoader.FindInstance when it locates the business
		/// component.
		/// </summary>
		public SdtTWFDocRol( IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Looks the value up in a static table shared by all instances and creates the table on
		/// first use. A key with no entry yields null.
		/// </summary>
		public override String JsonMap(String value)
		{
		        if(mapper == null)
		        {
		                mapper = new System.Collections.Hashtable();
		        }

		        return (String)(mapper[value]);
		}

	/// <summary>
	/// Asks the attached business component to load the record with the given key. The four values
	/// are boxed in the order and types that GetBCKey declares: int, long, long, int.
	/// </summary>
	public  void Load( int AV243WFPrcId ,
			   long AV426WFDocAppId ,
			   long AV422WFDocId ,
			   int AV599WFDocRRolCod )
	{
	IGxSilentTrn obj;
	obj = getTransaction();
	obj.LoadKey(new Object[] {(int)AV243WFPrcId,(long)AV426WFDocAppId,(long)AV422WFDocId,(int)AV599WFDocRRolCod});
	}

		/// <summary>
		/// Describes the key as name/type pairs in key order. Load and the PK entry of GetMetadata
		/// use the same order.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"WFPrcId", typeof(int)}, new Object[]{"WFDocAppId", typeof(long)}, new Object[]{"WFDocId", typeof(long)}, new Object[]{"WFDocRRolCod", typeof(int)}}) ;
		}

		/// <summary>
		/// Copies the business component's messages into a new collection of SdtMessages_Message
		/// items, keeping the id, description and type of each.
		/// </summary>
		public override GeneXus.Utils.IGxCollection GetMessages( )
		{

		        short item = 1;
		        GeneXus.Utils.IGxCollection oItemCollection = (GeneXus.Utils.IGxCollection)(new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs"));
		        SdtMessages_Message oItem;
		        IGxSilentTrn obj;
		        GeneXus.Application.msglist oMessages;
		        obj = getTransaction();
		        oMessages = obj.GetMessages();
		        // The message list is indexed from 1, so item starts at 1 and the loop runs up to
		        // and including ItemCount. With no messages, an empty collection is returned.
		        while (item <= oMessages.ItemCount)
		        {
		                oItem = new SdtMessages_Message(context);
		                oItem.gxTpr_Id = oMessages.getItemValue(item);
		                oItem.gxTpr_Description = oMessages.getItemText(item);
		                oItem.gxTpr_Type = oMessages.getItemType(item);
		                oItemCollection.Add(oItem, 0);
		                item = (short)(item + 1);
		        }

		        return oItemCollection;

		}
		/// <summary>
		/// Builds a name/value description of the record. It covers the base table name, the key,
		/// the key member listed under PKAssigned and the single child level. It also lists four
		/// foreign keys, the last mapping WFDocRRolCod onto WFRolCod, and sets insert, update and
		/// delete all to True.
		/// </summary>
		public override GeneXus.Utils.PrireNor GetMetadata()
		{
			GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
			metadata.Set("Name", "TWFDocRol");
			metadata.Set("BT", "WFDocRol");
			metadata.Set("PK", "[ \"WFPrcId\",\"WFDocAppId\",\"WFDocId\",\"WFDocRRolCod\" ]");
			metadata.Set("PKAssigned", "[ \"WFDocRRolCod\" ]");
			metadata.Set("Levels", "[ \"Level1Item\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFDocAppId\",\"WFDocId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFDocAppId\",\"WFDocId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFRolCod\" ],\"FKMap\":[ \"WFDocRRolCod-WFRolCod\" ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

		/// <summary>
		/// Serializes this object with the .NET XmlSerializer into a memory stream and reads the
		/// stream back as a string. includeHeader controls whether the XML declaration is emitted;
		/// the name parameter is not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			System.Xml.Serialization.XmlSerializer oXmlSer;
			System.Xml.Serialization.XmlAttributeOverrides oXmlTypeOverride;
			System.Xml.Serialization.XmlAttributes oXmlAttrs;
			System.IO.MemoryStream oStream = new System.IO.MemoryStream();
			System.Xml.XmlWriterSettings oSettings = new System.Xml.XmlWriterSettings();
			oSettings.OmitXmlDeclaration = !(includeHeader);
			System.Xml.XmlWriter oWriter = System.Xml.XmlWriter.Create(oStream, oSettings);
			System.Xml.Serialization.XmlSerializerNamespaces oXmlNs;

			// Without state, overrides mark each state member as XmlIgnore: the Level1 collection,
			// Mode, Initialized, the _Z copies and the _N flag. Only the four keys and the two
			// text fields are then written.
			if (!(includeState))
			{
				oXmlTypeOverride = new System.Xml.Serialization.XmlAttributeOverrides();
				oXmlAttrs = new System.Xml.Serialization.XmlAttributes();
				oXmlAttrs.XmlIgnore = true;
				oXmlTypeOverride.Add(this.GetType(),"gxTpr_Level1_GxSilentTrnGridCollection" , oXmlAttrs);
				oXmlTypeOverride.Add(this.GetType(),"gxTpr_Mode" , oXmlAttrs);
				oXmlTypeOverride.Add(this.GetType(),"gxTpr_Initialized" , oXmlAttrs);
				oXmlTypeOverride.Add(this.GetType(),"gxTpr_Wfprcid_Z" , oXmlAttrs);
				oXmlTypeOverride.Add(this.GetType(),"gxTpr_Wfdocappid_Z" , oXmlAttrs);
				oXmlTypeOverride.Add(this.GetType(),"gxTpr_Wfdocid_Z" , oXmlAttrs);
				oXmlTypeOverride.Add(this.GetType(),"gxTpr_Wfdocrrolcod_Z" , oXmlAttrs);
				oXmlTypeOverride.Add(this.GetType(),"gxTpr_Wfdocrroldsc_Z" , oXmlAttrs);
				oXmlTypeOverride.Add(this.GetType(),"gxTpr_Wfprcname_Z" , oXmlAttrs);
				oXmlTypeOverride.Add(this.GetType(),"gxTpr_Wfdocrroldsc_N" , oXmlAttrs);
				oXmlSer = new System.Xml.Serialization.XmlSerializer(this.GetType(), oXmlTypeOverride, new Type[]{}, null, sNameSpace);
			}
			else
			{
				oXmlSer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			}
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
			// are written without a prefix.
			oXmlNs= new System.Xml.Serialization.XmlSerializerNamespaces();
			oXmlNs.Add(String.Empty, sNameSpace);
			oXmlSer.Serialize(oWriter, this, oXmlNs);
			// Rewinds the stream so the reader starts from the first byte written.
			oStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader stream = new System.IO.StreamReader(oStream);
			sXml = stream.ReadToEnd();
			oStream.Close();
			return sXml;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged. Otherwise the text is
		/// deserialized into a new instance, always with namespace GXflow whatever name holds, and
		/// each property is copied across.
		/// </summary>
		public override void FromXml(String s, String name)
		{
			if((s.Trim().Length == 0))
				return;
			SdtTWFDocRol deserialized;
			System.Xml.Serialization.XmlSerializer oXmlSer;
			oXmlSer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader oStream = new System.IO.StringReader(s);
			deserialized = (SdtTWFDocRol)(oXmlSer.Deserialize(oStream));
			oStream.Close();
			// Order matters here. The key setters switch Mode to INS, clear the _Z copies and mark
			// the old child rows, and the description setter resets the _N flag. Level1, Mode, the
			// _Z values and the _N flag are therefore copied after them, so they end up as
			// deserialized.
			this.gxTpr_Wfprcid = deserialized.gxTpr_Wfprcid;
			this.gxTpr_Wfdocappid = deserialized.gxTpr_Wfdocappid;
			this.gxTpr_Wfdocid = deserialized.gxTpr_Wfdocid;
			this.gxTpr_Wfdocrrolcod = deserialized.gxTpr_Wfdocrrolcod;
			this.gxTpr_Wfdocrroldsc = deserialized.gxTpr_Wfdocrroldsc;
			this.gxTpr_Wfprcname = deserialized.gxTpr_Wfprcname;
			this.gxTpr_Level1 = deserialized.gxTpr_Level1;
			this.gxTpr_Mode = deserialized.gxTpr_Mode;
			this.gxTpr_Initialized = deserialized.gxTpr_Initialized;
			this.gxTpr_Wfprcid_Z = deserialized.gxTpr_Wfprcid_Z;
			this.gxTpr_Wfdocappid_Z = deserialized.gxTpr_Wfdocappid_Z;
			this.gxTpr_Wfdocid_Z = deserialized.gxTpr_Wfdocid_Z;
			this.gxTpr_Wfdocrrolcod_Z = deserialized.gxTpr_Wfdocrrolcod_Z;
			this.gxTpr_Wfdocrroldsc_Z = deserialized.gxTpr_Wfdocrroldsc_Z;
			this.gxTpr_Wfprcname_Z = deserialized.gxTpr_Wfprcname_Z;
			this.gxTpr_Wfdocrroldsc_N = deserialized.gxTpr_Wfdocrroldsc_N;
		}

		/// <summary>
		/// Reads this object from the GeneXus XML reader positioned on its wrapper element, whose
		/// name is kept in sTagName. A simple element returns 1 without reading any children.
		/// Otherwise each loop pass tests the current element against every known name in turn, and
		/// a match stores the value and advances, so one pass can consume several consecutive
		/// elements.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
					       String sName )
		{
			short readStatus = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				readStatus = oReader.Read();
				nOutParmCount = 0;
				// Keeps going until the reader reaches the wrapper's closing tag (same name and
				// not a start element) or a read returns a status of zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( readStatus > 0 ) )
				{
					// readOk stays 0 if no known name matched during this pass, which sends
					// control to the error branch at the end of the loop.
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId") )
					{
						// Numeric text is parsed by NumberUtil.Val with a dot as decimal separator
						// and then cast to the field's type.
						gxTv_SdtTWFDocRol_Wfprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAppId") )
					{
						gxTv_SdtTWFDocRol_Wfdocappid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocId") )
					{
						gxTv_SdtTWFDocRol_Wfdocid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocRRolCod") )
					{
						gxTv_SdtTWFDocRol_Wfdocrrolcod = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocRRolDsc") )
					{
						gxTv_SdtTWFDocRol_Wfdocrroldsc = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcName") )
					{
						gxTv_SdtTWFDocRol_Wfprcname = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					// The child collection is created on demand. It reads its own elements only
					// when the Level1 element has content or attributes, and its status replaces
					// readStatus.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Level1") )
					{
						if ( gxTv_SdtTWFDocRol_Level1 == null )
						{
							gxTv_SdtTWFDocRol_Level1 = new GxSilentTrnGridCollection( context, "TWFDocRol.Level1Item", "GXflow", "SdtTWFDocRol_Level1Item", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							readStatus = (short)(((GeneXus.Utils.GxSimpleCollection)gxTv_SdtTWFDocRol_Level1).readxml(oReader, "Level1"));
						}
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFDocRol_Mode = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFDocRol_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId_Z") )
					{
						gxTv_SdtTWFDocRol_Wfprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAppId_Z") )
					{
						gxTv_SdtTWFDocRol_Wfdocappid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocId_Z") )
					{
						gxTv_SdtTWFDocRol_Wfdocid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocRRolCod_Z") )
					{
						gxTv_SdtTWFDocRol_Wfdocrrolcod_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocRRolDsc_Z") )
					{
						gxTv_SdtTWFDocRol_Wfdocrroldsc_Z = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcName_Z") )
					{
						gxTv_SdtTWFDocRol_Wfprcname_Z = oReader.Value;
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocRRolDsc_N") )
					{
						gxTv_SdtTWFDocRol_Wfdocrroldsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( readStatus > 0 )
						{
							readOk = 1;
						}
						readStatus = oReader.Read();
					}
					// nOutParmCount counts loop passes, so a negative result tells which pass
					// failed.
					nOutParmCount = (short)(nOutParmCount + 1);
					// An unmatched element adds the wrapper name and the text of ReadRawXML to the
					// SOAP error message, then ends the loop with a negative status. For example,
					// an unknown element on the first pass gives nOutParmCount 1 and a result of
					// -1.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( ) ;
						readStatus = (short)(nOutParmCount*-1);
					}
				}
			}
			return readStatus ;
		}

		/// <summary>
		/// Writes with state included.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
					       String sName ,
					       String sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes this object as an element named sName (default TWFDocRol) in namespace sNameSpace
		/// (default GXflow) through the GeneXus XML writer.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
					       String sName ,
					       String sNameSpace ,
					       bool sIncludeState )
		{
			String level1NameSpace;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFDocRol";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker [*:nosend] skips the xmlns
			// attribute on the wrapper and strips the marker. For example, [*:nosend]GXflow has
			// length 16, so Right keeps its last 6 characters, GXflow.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Numbers are formatted by StringUtil.Str at the field's length with no decimals and
			// then trimmed: 6 for the int keys, 10 for the long keys, 4 for Initialized.
			oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Wfprcid), 6, 0)));
			// An xmlns attribute naming GXflow follows each child element only when the outer
			// namespace is something else, so the children stay in GXflow.
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFDocAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Wfdocappid), 10, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFDocId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Wfdocid), 10, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFDocRRolCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Wfdocrrolcod), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFDocRRolDsc", StringUtil.RTrim( gxTv_SdtTWFDocRol_Wfdocrroldsc));
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFPrcName", StringUtil.RTrim( gxTv_SdtTWFDocRol_Wfprcname));
			if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// State members are written only when sIncludeState is true, and the three-argument
			// overload always passes true.
			if ( sIncludeState )
			{
				// A null collection is skipped. When this element is already in GXflow, the
				// collection receives the [*:nosend] prefix so it does not declare the namespace
				// again.
				if ( gxTv_SdtTWFDocRol_Level1 != null )
				{
					if (StringUtil.StrCmp(sNameSpace, "GXflow")==0)
					{
						level1NameSpace = "[*:nosend]GXflow";
					}
					else
					{
						level1NameSpace = "GXflow";
					}
					((GeneXus.Utils.GxSimpleCollection)gxTv_SdtTWFDocRol_Level1).writexml(oWriter, "Level1", level1NameSpace);
				}
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFDocRol_Mode));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Wfprcid_Z), 6, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Wfdocappid_Z), 10, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Wfdocid_Z), 10, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocRRolCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Wfdocrrolcod_Z), 6, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocRRolDsc_Z", StringUtil.RTrim( gxTv_SdtTWFDocRol_Wfdocrroldsc_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrcName_Z", StringUtil.RTrim( gxTv_SdtTWFDocRol_Wfprcname_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// The _N flag is formatted at length 1.
				oWriter.WriteElement("WFDocRRolDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocRol_Wfdocrroldsc_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow")!=0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Serializes with state included.
		/// </summary>
		public override void ToJSON()
		{
			 ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds each member as a JSON property. The child collection is added only when it exists
		/// and receives includeState so its rows follow the same choice; the state members are
		/// added only when includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFPrcId", gxTv_SdtTWFDocRol_Wfprcid, false);
			AddObjectProperty("WFDocAppId", gxTv_SdtTWFDocRol_Wfdocappid, false);
			AddObjectProperty("WFDocId", gxTv_SdtTWFDocRol_Wfdocid, false);
			AddObjectProperty("WFDocRRolCod", gxTv_SdtTWFDocRol_Wfdocrrolcod, false);
			AddObjectProperty("WFDocRRolDsc", gxTv_SdtTWFDocRol_Wfdocrroldsc, false);
			AddObjectProperty("WFPrcName", gxTv_SdtTWFDocRol_Wfprcname, false);
			if (gxTv_SdtTWFDocRol_Level1 != null)
			{
				AddObjectProperty("Level1", gxTv_SdtTWFDocRol_Level1, includeState);
			}
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtTWFDocRol_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFDocRol_Initialized, false);
				AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFDocRol_Wfprcid_Z, false);
				AddObjectProperty("WFDocAppId_Z", gxTv_SdtTWFDocRol_Wfdocappid_Z, false);
				AddObjectProperty("WFDocId_Z", gxTv_SdtTWFDocRol_Wfdocid_Z, false);
				AddObjectProperty("WFDocRRolCod_Z", gxTv_SdtTWFDocRol_Wfdocrrolcod_Z, false);
				AddObjectProperty("WFDocRRolDsc_Z", gxTv_SdtTWFDocRol_Wfdocrroldsc_Z, false);
				AddObjectProperty("WFPrcName_Z", gxTv_SdtTWFDocRol_Wfprcname_Z, false);
				AddObjectProperty("WFDocRRolDsc_N", gxTv_SdtTWFDocRol_Wfdocrroldsc_N, false);
			}
			return;
		}

		/// <summary>
		/// Key property. Assigning a different value treats the record as new: Mode becomes INS,
		/// all _Z copies are cleared, and every child row is set to INS and marked modified.
		/// Assigning the same value only stores it.
		/// </summary>
		[  SoapElement( ElementName = "WFPrcId" )]
		[  XmlElement( ElementName = "WFPrcId"   )]
		public int gxTpr_Wfprcid
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfprcid; 
			}
			set { 
				if ( gxTv_SdtTWFDocRol_Wfprcid != value )
				{
					gxTv_SdtTWFDocRol_Mode = "INS";
					this.gxTv_SdtTWFDocRol_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocappid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocrrolcod_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocrroldsc_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfprcname_Z_SetNull( );
					if (gxTv_SdtTWFDocRol_Level1 != null)
					{
						GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFDocRol_Level1;
						SdtTWFDocRol_Level1Item currItemLevel1;
						// Child rows are indexed from 1, so the loop runs from 1 to Count
						// inclusive.
						short idx = 1;
						while ( idx <= collectionLevel1.Count )
						{
							currItemLevel1 = ((SdtTWFDocRol_Level1Item)collectionLevel1.Item(idx));
							currItemLevel1.gxTpr_Mode = "INS";
							currItemLevel1.gxTpr_Modified = 1;
							idx = (short)(idx+1);
						}
					}
				}
				gxTv_SdtTWFDocRol_Wfprcid = value;
			}
		}

		/// <summary>
		/// Key property with the same new-record reset as gxTpr_Wfprcid when the value changes.
		/// </summary>
		[  SoapElement( ElementName = "WFDocAppId" )]
		[  XmlElement( ElementName = "WFDocAppId"   )]
		public long gxTpr_Wfdocappid
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfdocappid; 
			}
			set { 
				if ( gxTv_SdtTWFDocRol_Wfdocappid != value )
				{
					gxTv_SdtTWFDocRol_Mode = "INS";
					this.gxTv_SdtTWFDocRol_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocappid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocrrolcod_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocrroldsc_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfprcname_Z_SetNull( );
					if (gxTv_SdtTWFDocRol_Level1 != null)
					{
						GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFDocRol_Level1;
						SdtTWFDocRol_Level1Item currItemLevel1;
						short idx = 1;
						while ( idx <= collectionLevel1.Count )
						{
							currItemLevel1 = ((SdtTWFDocRol_Level1Item)collectionLevel1.Item(idx));
							currItemLevel1.gxTpr_Mode = "INS";
							currItemLevel1.gxTpr_Modified = 1;
							idx = (short)(idx+1);
						}
					}
				}
				gxTv_SdtTWFDocRol_Wfdocappid = value;
			}
		}

		/// <summary>
		/// Key property with the same new-record reset as gxTpr_Wfprcid when the value changes.
		/// </summary>
		[  SoapElement( ElementName = "WFDocId" )]
		[  XmlElement( ElementName = "WFDocId"   )]
		public long gxTpr_Wfdocid
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfdocid; 
			}
			set { 
				if ( gxTv_SdtTWFDocRol_Wfdocid != value )
				{
					gxTv_SdtTWFDocRol_Mode = "INS";
					this.gxTv_SdtTWFDocRol_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocappid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocrrolcod_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocrroldsc_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfprcname_Z_SetNull( );
					if (gxTv_SdtTWFDocRol_Level1 != null)
					{
						GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFDocRol_Level1;
						SdtTWFDocRol_Level1Item currItemLevel1;
						short idx = 1;
						while ( idx <= collectionLevel1.Count )
						{
							currItemLevel1 = ((SdtTWFDocRol_Level1Item)collectionLevel1.Item(idx));
							currItemLevel1.gxTpr_Mode = "INS";
							currItemLevel1.gxTpr_Modified = 1;
							idx = (short)(idx+1);
						}
					}
				}
				gxTv_SdtTWFDocRol_Wfdocid = value;
			}
		}

		/// <summary>
		/// Key property with the same new-record reset as gxTpr_Wfprcid when the value changes.
		/// </summary>
		[  SoapElement( ElementName = "WFDocRRolCod" )]
		[  XmlElement( ElementName = "WFDocRRolCod"   )]
		public int gxTpr_Wfdocrrolcod
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfdocrrolcod; 
			}
			set { 
				if ( gxTv_SdtTWFDocRol_Wfdocrrolcod != value )
				{
					gxTv_SdtTWFDocRol_Mode = "INS";
					this.gxTv_SdtTWFDocRol_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocappid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocid_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocrrolcod_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfdocrroldsc_Z_SetNull( );
					this.gxTv_SdtTWFDocRol_Wfprcname_Z_SetNull( );
					if (gxTv_SdtTWFDocRol_Level1 != null)
					{
						GxSilentTrnGridCollection collectionLevel1 = gxTv_SdtTWFDocRol_Level1;
						SdtTWFDocRol_Level1Item currItemLevel1;
						short idx = 1;
						while ( idx <= collectionLevel1.Count )
						{
							currItemLevel1 = ((SdtTWFDocRol_Level1Item)collectionLevel1.Item(idx));
							currItemLevel1.gxTpr_Mode = "INS";
							currItemLevel1.gxTpr_Modified = 1;
							idx = (short)(idx+1);
						}
					}
				}
				gxTv_SdtTWFDocRol_Wfdocrrolcod = value;
			}
		}

		/// <summary>
		/// Assigning a description also sets the _N flag back to 0.
		/// </summary>
		[  SoapElement( ElementName = "WFDocRRolDsc" )]
		[  XmlElement( ElementName = "WFDocRRolDsc"   )]
		public string gxTpr_Wfdocrroldsc
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfdocrroldsc; 
			}
			set { 
				gxTv_SdtTWFDocRol_Wfdocrroldsc_N = 0;
				gxTv_SdtTWFDocRol_Wfdocrroldsc = (String)(value);
			}
		}

		/// <summary>
		/// Sets the _N flag to 1 and empties the description.
		/// </summary>
		public void gxTv_SdtTWFDocRol_Wfdocrroldsc_SetNull()
		{
			gxTv_SdtTWFDocRol_Wfdocrroldsc_N = 1;
			gxTv_SdtTWFDocRol_Wfdocrroldsc = "";
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Wfdocrroldsc_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFPrcName" )]
		[  XmlElement( ElementName = "WFPrcName"   )]
		public string gxTpr_Wfprcname
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfprcname; 
			}
			set { 
				gxTv_SdtTWFDocRol_Wfprcname = (String)(value);
			}
		}

		/// <summary>
		/// Collection property used for XML and SOAP serialization, with each item written as
		/// TWFDocRol.Level1Item. The getter creates an empty collection when none exists, so
		/// serialization never reads null, and the setter stores whatever value it is given.
		/// </summary>
		[  SoapElement( ElementName = "Level1" )]
		[  XmlArray( ElementName = "Level1"  )]
		[  XmlArrayItemAttribute( Type= typeof( SdtTWFDocRol_Level1Item ), ElementName= "TWFDocRol.Level1Item"  , IsNullable=false)]
		public GxSilentTrnGridCollection gxTpr_Level1_GxSilentTrnGridCollection
		{
			get {
				if ( gxTv_SdtTWFDocRol_Level1 == null )
				{
					gxTv_SdtTWFDocRol_Level1 = new GxSilentTrnGridCollection( context, "TWFDocRol.Level1Item", "GXflow", "SdtTWFDocRol_Level1Item", "GXflow.Programs");
				}
				return gxTv_SdtTWFDocRol_Level1;
			}
			set {
				if ( gxTv_SdtTWFDocRol_Level1 == null )
				{
					gxTv_SdtTWFDocRol_Level1 = new GxSilentTrnGridCollection( context, "TWFDocRol.Level1Item", "GXflow", "SdtTWFDocRol_Level1Item", "GXflow.Programs");
				}
				gxTv_SdtTWFDocRol_Level1 = value;
			}
		}

		/// <summary>
		/// Same collection for code access, hidden from XML and SOAP serialization. Its getter also
		/// creates an empty collection when none exists.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public GxSilentTrnGridCollection gxTpr_Level1
		{
			get {
				if ( gxTv_SdtTWFDocRol_Level1 == null )
				{
					gxTv_SdtTWFDocRol_Level1 = new GxSilentTrnGridCollection( context, "TWFDocRol.Level1Item", "GXflow", "SdtTWFDocRol_Level1Item", "GXflow.Programs");
				}
				return gxTv_SdtTWFDocRol_Level1;
			}
			set {
				gxTv_SdtTWFDocRol_Level1 = value;
			}
		}

		/// <summary>
		/// Drops the collection. writexml and ToJSON skip it while it is null, and the next getter
		/// call creates a fresh empty one.
		/// </summary>
		public void gxTv_SdtTWFDocRol_Level1_SetNull()
		{
			gxTv_SdtTWFDocRol_Level1 = null;
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Level1_IsNull()
		{
			if (gxTv_SdtTWFDocRol_Level1 == null)
			{
				return true ;
			}
			return false ;
		}

	/// <summary>
	/// Empty nested subclass of the child item type that adds no members of its own.
	/// </summary>
	public class gxTv_SdtTWFDocRol_Level1_SdtTWFDocRol_Level1Item_80compatibility:SdtTWFDocRol_Level1Item {}
		/// <summary>
		/// Plain store for the mode string. Apart from direct assignment, the four key setters set
		/// it to INS.
		/// </summary>
		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get { 
				return gxTv_SdtTWFDocRol_Mode; 
			}
			set { 
				gxTv_SdtTWFDocRol_Mode = (String)(value);
			}
		}

		public void gxTv_SdtTWFDocRol_Mode_SetNull()
		{
			gxTv_SdtTWFDocRol_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Mode_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Plain short with no logic attached; its SetNull sets it to 0.
		/// </summary>
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get { 
				return gxTv_SdtTWFDocRol_Initialized; 
			}
			set { 
				gxTv_SdtTWFDocRol_Initialized = (short)(value);
			}
		}

		public void gxTv_SdtTWFDocRol_Initialized_SetNull()
		{
			gxTv_SdtTWFDocRol_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Initialized_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The _Z properties are plain stores. The key setters reset them through their SetNull
		/// methods, which set numbers to 0 and strings to empty.
		/// </summary>
		[  SoapElement( ElementName = "WFPrcId_Z" )]
		[  XmlElement( ElementName = "WFPrcId_Z"   )]
		public int gxTpr_Wfprcid_Z
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfprcid_Z; 
			}
			set { 
				gxTv_SdtTWFDocRol_Wfprcid_Z = (int)(value);
			}
		}

		public void gxTv_SdtTWFDocRol_Wfprcid_Z_SetNull()
		{
			gxTv_SdtTWFDocRol_Wfprcid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Wfprcid_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFDocAppId_Z" )]
		[  XmlElement( ElementName = "WFDocAppId_Z"   )]
		public long gxTpr_Wfdocappid_Z
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfdocappid_Z; 
			}
			set { 
				gxTv_SdtTWFDocRol_Wfdocappid_Z = (long)(value);
			}
		}

		public void gxTv_SdtTWFDocRol_Wfdocappid_Z_SetNull()
		{
			gxTv_SdtTWFDocRol_Wfdocappid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Wfdocappid_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFDocId_Z" )]
		[  XmlElement( ElementName = "WFDocId_Z"   )]
		public long gxTpr_Wfdocid_Z
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfdocid_Z; 
			}
			set { 
				gxTv_SdtTWFDocRol_Wfdocid_Z = (long)(value);
			}
		}

		public void gxTv_SdtTWFDocRol_Wfdocid_Z_SetNull()
		{
			gxTv_SdtTWFDocRol_Wfdocid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Wfdocid_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFDocRRolCod_Z" )]
		[  XmlElement( ElementName = "WFDocRRolCod_Z"   )]
		public int gxTpr_Wfdocrrolcod_Z
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfdocrrolcod_Z; 
			}
			set { 
				gxTv_SdtTWFDocRol_Wfdocrrolcod_Z = (int)(value);
			}
		}

		public void gxTv_SdtTWFDocRol_Wfdocrrolcod_Z_SetNull()
		{
			gxTv_SdtTWFDocRol_Wfdocrrolcod_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Wfdocrrolcod_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFDocRRolDsc_Z" )]
		[  XmlElement( ElementName = "WFDocRRolDsc_Z"   )]
		public string gxTpr_Wfdocrroldsc_Z
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfdocrroldsc_Z; 
			}
			set { 
				gxTv_SdtTWFDocRol_Wfdocrroldsc_Z = (String)(value);
			}
		}

		public void gxTv_SdtTWFDocRol_Wfdocrroldsc_Z_SetNull()
		{
			gxTv_SdtTWFDocRol_Wfdocrroldsc_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Wfdocrroldsc_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "WFPrcName_Z" )]
		[  XmlElement( ElementName = "WFPrcName_Z"   )]
		public string gxTpr_Wfprcname_Z
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfprcname_Z; 
			}
			set { 
				gxTv_SdtTWFDocRol_Wfprcname_Z = (String)(value);
			}
		}

		public void gxTv_SdtTWFDocRol_Wfprcname_Z_SetNull()
		{
			gxTv_SdtTWFDocRol_Wfprcname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Wfprcname_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Flag tied to the description: the description setter sets it to 0 and
		/// gxTv_SdtTWFDocRol_Wfdocrroldsc_SetNull sets it to 1.
		/// </summary>
		[  SoapElement( ElementName = "WFDocRRolDsc_N" )]
		[  XmlElement( ElementName = "WFDocRRolDsc_N"   )]
		public short gxTpr_Wfdocrroldsc_N
		{
			get { 
				return gxTv_SdtTWFDocRol_Wfdocrroldsc_N; 
			}
			set { 
				gxTv_SdtTWFDocRol_Wfdocrroldsc_N = (short)(value);
			}
		}

		public void gxTv_SdtTWFDocRol_Wfdocrroldsc_N_SetNull()
		{
			gxTv_SdtTWFDocRol_Wfdocrroldsc_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocRol_Wfdocrroldsc_N_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Resets the string fields, then locates the business component class twfdocrol_bc through
		/// ClassLoader.FindInstance using this context and the recorded calling assembly. The
		/// component is then initialized, linked to this object with SetSDT, stored with
		/// setTransaction and put in INS mode.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFDocRol_Wfdocrroldsc = "";
			gxTv_SdtTWFDocRol_Wfprcname = "";
			gxTv_SdtTWFDocRol_Mode = "";
			gxTv_SdtTWFDocRol_Wfdocrroldsc_Z = "";
			gxTv_SdtTWFDocRol_Wfprcname_Z = "";
			sTagName = "";
			IGxSilentTrn obj;
			// These calls run in this fixed order on one line. setTransaction has to happen before
			// Load or GetMessages, which fetch the component back through getTransaction.
			obj = ((GeneXus.Utils.IGxSilentTrn)ClassLoader.FindInstance( "twfdocrol",  "GXflow.Programs.twfdocrol_bc", new Object[] {context}, constructorCallingAssembly));obj.initialize();obj.SetSDT(this, 1);setTransaction( obj );obj.SetMode("INS");
			return  ;
		}

		/// <summary>
		/// Shared by all instances through JsonMap, which creates it on first use.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		short gxTv_SdtTWFDocRol_Initialized = 0;
		short gxTv_SdtTWFDocRol_Wfdocrroldsc_N = 0;
		/// <summary>
		/// Scratch state for readxml: readOk records whether the current pass matched an element,
		/// and nOutParmCount counts passes.
		/// </summary>
		short readOk ;
		short nOutParmCount ;
		int gxTv_SdtTWFDocRol_Wfprcid ;
		int gxTv_SdtTWFDocRol_Wfdocrrolcod ;
		int gxTv_SdtTWFDocRol_Wfprcid_Z ;
		int gxTv_SdtTWFDocRol_Wfdocrrolcod_Z ;
		long gxTv_SdtTWFDocRol_Wfdocappid ;
		long gxTv_SdtTWFDocRol_Wfdocid ;
		long gxTv_SdtTWFDocRol_Wfdocappid_Z ;
		long gxTv_SdtTWFDocRol_Wfdocid_Z ;
		String gxTv_SdtTWFDocRol_Wfdocrroldsc ;
		String gxTv_SdtTWFDocRol_Wfprcname ;
		String gxTv_SdtTWFDocRol_Mode ;
		String gxTv_SdtTWFDocRol_Wfdocrroldsc_Z ;
		String gxTv_SdtTWFDocRol_Wfprcname_Z ;
		/// <summary>
		/// Name of the wrapper element readxml is reading, used to detect its closing tag and in
		/// error messages.
		/// </summary>
		String sTagName ;
		/// <summary>
		/// Set only by the context-taking constructor and passed to ClassLoader.FindInstance in
		/// initialize.
		/// </summary>
		System.Reflection.Assembly constructorCallingAssembly ;
		/// <summary>
		/// Child rows; null until a getter, readxml or a setter supplies a collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtTWFDocRol_Level1Item ))]
		GxSilentTrnGridCollection gxTv_SdtTWFDocRol_Level1=null ;
	}

}
