/*
 * Holds one record keyed by five values (WFNetPrcId, WFNetTaskCod, WFNSPty, WFNSPrcId,
 * WFNSTaskCod) with four data fields, and moves it to and from XML and JSON. The context
 * constructor runs initialize, which creates a companion transaction object through ClassLoader
 * and registers it; Load and GetMessages then go through that object. Changing any of the five key
 * properties resets Mode to "INS" and zeroes every _Z field. For three of the data fields, a
 * matching _N flag is 1 after SetNull and 0 after a value is assigned. XmlSerializer handles ToXml
 * and FromXml, a streaming reader and writer handle readxml and writexml, and ToJSON fills
 * properties through the base class.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Reflection;
namespace GXflow.Programs {
	/// <summary>
	/// XmlRoot and XmlType give the element name TWFNetwork1 and the namespace GXflow that
	/// XmlSerializer uses in ToXml and FromXml.
	/// </summary>
	[XmlRoot(ElementName="TWFNetwork1")]
	[XmlType(TypeName="TWFNetwork1" , Namespace="GXflow" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtTWFNetwork1 : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used by XmlSerializer, including the temporary instance in FromXml. It only sets the
		/// string fields to "" so they are never null. It stores no context and registers no
		/// transaction, unlike the other constructor.
		/// </summary>
		public SdtTWFNetwork1( )
		{
			/* Constructor for serialization */
			gxTv_SdtTWFNetwork1_Wfnspty = "";
			// The numeric fields need no line here because they already default to 0.
			gxTv_SdtTWFNetwork1_Wfnslab = "";
			gxTv_SdtTWFNetwork1_Wfnscndprg = "";
			gxTv_SdtTWFNetwork1_Mode = "";
			gxTv_SdtTWFNetwork1_Wfnspty_Z = "";
			gxTv_SdtTWFNetwork1_Wfnslab_Z = "";
			gxTv_SdtTWFNetwork1_Wfnscndprg_Z = "";
		}

		/// <summary>
		/// Runs initialize, which creates and binds the transaction object that Load and
		/// GetMessages use.
		/// </summary>
		public SdtTWFNetwork1(IGxContext context)
		{
			// The context must be stored before initialize runs, because initialize passes it to
			// ClassLoader.FindInstance and to the new transaction.
			this.context = context;
			// Records the assembly that called this constructor. initialize passes it to
			// ClassLoader.FindInstance when it loads the transaction class, so it must be set
			// before that call.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region Json
    /// <summary>
    /// The static Hashtable is created on first use and shared by every instance. Nothing in this
    /// class adds entries to it, so the Hashtable indexer returns null for any name looked up here.
    /// </summary>
    public override string JsonMap(string value)
    {
      if (mapper == null) {
          mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
    }

    /// <summary>
    /// Passes the five key values to the transaction in the same order and with the same types that
    /// GetBCKey lists: int, short, string, int, short. A different order would look up a different
    /// key. The casts fix each boxed value's type.
    /// </summary>
    public void Load(int AV332WFNetPrcId , short AV333WFNetTaskCod , string AV334WFNSPty ,
                     int AV335WFNSPrcId ,
                     short AV336WFNSTaskCod )
    {
      IGxSilentTrn obj;
      obj = getTransaction();
      obj.LoadKey(new Object[] {(int)AV332WFNetPrcId,(short)AV333WFNetTaskCod,(string)AV334WFNSPty,(int)AV335WFNSPrcId,(short)AV336WFNSTaskCod});
      return  ;
    }
		#endregion
		#region Public Methods

		/// <summary>
		/// Lists the key as name and type pairs, in the order Load passes them and the order of the
		/// PK array in GetMetadata.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"WFNetPrcId", typeof(int)}, new Object[]{"WFNetTaskCod", typeof(short)}, new Object[]{"WFNSPty", typeof(string)}, new Object[]{"WFNSPrcId", typeof(int)}, new Object[]{"WFNSTaskCod", typeof(short)}}) ;
		 }

		/// <summary>
		/// Copies the transaction's message list into a new collection of SdtMessages_Message,
		/// keeping id, description and type. The list is read with 1-based indexes, so the loop
		/// runs from 1 to ItemCount inclusive. For example, ItemCount 2 produces two messages read
		/// at indexes 1 and 2. An empty list gives an empty collection.
		/// </summary>
		public override GeneXus.Utils.IGxCollection GetMessages()
		{
			// The index is a short, which matches the (short) increment at the bottom of the loop.
			short gxindex = 1;
			GeneXus.Utils.IGxCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message msg;
			IGxSilentTrn obj;
			GeneXus.Application.msglist msglist;
			obj = getTransaction();
			msglist = obj.GetMessages();
			while (gxindex <= msglist.ItemCount)
			{
				msg =new SdtMessages_Message(context);
				msg.gxTpr_Id = msglist.getItemValue(gxindex);
				msg.gxTpr_Description = msglist.getItemText(gxindex);
				msg.gxTpr_Type = msglist.getItemType(gxindex);
				msgs.Add(msg, 0);
				gxindex = (short)(gxindex + 1);
			}
			return msgs;
		}

		/// <summary>
		/// Describes the record as name and value pairs. PK repeats the five key names in GetBCKey
		/// order. PKAssigned lists two of them. FKList gives two foreign keys. The second maps
		/// WFNSPrcId to WFPrcId and WFNSTaskCod to WFTaskCod. The Allow flags are all "True".
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFNetwork1");
			metadata.Set("BT", "WFNet1");
			metadata.Set("PK", "[ \"WFNetPrcId\",\"WFNetTaskCod\",\"WFNSPty\",\"WFNSPrcId\",\"WFNSTaskCod\" ]");
			metadata.Set("PKAssigned", "[ \"WFNSPrcId\",\"WFNSTaskCod\" ]");
			// The first FK entry has an empty FKMap, and the second pairs its columns by name as
			// "local-foreign".
			metadata.Set("FKList", "[ { \"FK\":[ \"WFNetPrcId\",\"WFNetTaskCod\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[ \"WFNSPrcId-WFPrcId\",\"WFNSTaskCod-WFTaskCod\" ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}

		/// <summary>
		/// Serializes this object with XmlSerializer into a string. When includeState is false,
		/// overrides hide Mode, Initialized, every _Z property and every _N property, leaving only
		/// the nine data and key elements. includeHeader controls the XML declaration. sNameSpace
		/// becomes both the serializer's default namespace and the empty-prefix namespace.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer serializer;
			if ( ! ( includeState ) )
			{
				// A single XmlAttributes instance with XmlIgnore set is reused for every hidden
				// property.
				XmlAttributeOverrides overrides = new XmlAttributeOverrides();
				XmlAttributes attrs = new XmlAttributes();
				attrs.XmlIgnore = true;
				overrides.Add(this.GetType(), "gxTpr_Mode", attrs);
				overrides.Add(this.GetType(), "gxTpr_Initialized", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnetprcid_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnettaskcod_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnspty_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnsprcid_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnstaskcod_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnslab_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnscndprg_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnscndcode_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnsdefault_Z", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnslab_N", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnscndprg_N", attrs);
				overrides.Add(this.GetType(), "gxTpr_Wfnscndcode_N", attrs);
				// This overload is needed because it is the XmlSerializer constructor that accepts
				// both the overrides and a default namespace. The empty Type array adds no extra
				// types.
				serializer = new XmlSerializer(this.GetType(), overrides, new Type[] {}, null, sNameSpace);
			}
			else
			{
				serializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			XmlWriter writer;
			XmlWriterSettings wSettings = new XmlWriterSettings();
			// OmitXmlDeclaration is the inverse of includeHeader, so the declaration appears only
			// when a header is requested.
			wSettings.OmitXmlDeclaration = !includeHeader;
			writer = XmlWriter.Create(stream, wSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes the output use a default xmlns instead
			// of a generated prefix.
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			// Rewinds the stream, because serialization leaves the position at the end and
			// ReadToEnd would otherwise return nothing.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			sXml = sr.ReadToEnd();
			stream.Close();
			return sXml;
		}

		/// <summary>
		/// Returns early and leaves every field unchanged when s is empty or only whitespace.
		/// Otherwise it deserializes into a temporary instance with the fixed namespace "GXflow",
		/// whatever the name argument is, and copies each property across through the setters.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
			{
				return;
			}
			// The temporary instance is built with the parameterless constructor, so it gets no
			// context and no transaction of its own.
			XmlSerializer serializer  = new XmlSerializer(this.GetType(), "GXflow");
			StringReader reader = new StringReader(s);
			SdtTWFNetwork1 hihoSdt;
			hihoSdt = (SdtTWFNetwork1)(serializer.Deserialize(reader));
			reader.Close();
			// The key setters run first. When a value differs, a setter sets Mode to "INS" and
			// zeroes the _Z fields. The later assignments of Mode and the _Z fields then overwrite
			// those side effects with the deserialized values. Moving the state lines above the
			// key lines would leave "INS" and zeros in place.
			gxTpr_Wfnetprcid = hihoSdt.gxTpr_Wfnetprcid;
			gxTpr_Wfnettaskcod = hihoSdt.gxTpr_Wfnettaskcod;
			gxTpr_Wfnspty = hihoSdt.gxTpr_Wfnspty;
			gxTpr_Wfnsprcid = hihoSdt.gxTpr_Wfnsprcid;
			gxTpr_Wfnstaskcod = hihoSdt.gxTpr_Wfnstaskcod;
			// The WFNSLab setter clears WFNSLab_N to 0. That flag is restored from the XML further
			// down, so the null flags must stay after the data fields.
			gxTpr_Wfnslab = hihoSdt.gxTpr_Wfnslab;
			gxTpr_Wfnscndprg = hihoSdt.gxTpr_Wfnscndprg;
			gxTpr_Wfnscndcode = hihoSdt.gxTpr_Wfnscndcode;
			gxTpr_Wfnsdefault = hihoSdt.gxTpr_Wfnsdefault;
			gxTpr_Mode = hihoSdt.gxTpr_Mode;
			gxTpr_Initialized = hihoSdt.gxTpr_Initialized;
			gxTpr_Wfnetprcid_Z = hihoSdt.gxTpr_Wfnetprcid_Z;
			gxTpr_Wfnettaskcod_Z = hihoSdt.gxTpr_Wfnettaskcod_Z;
			gxTpr_Wfnspty_Z = hihoSdt.gxTpr_Wfnspty_Z;
			gxTpr_Wfnsprcid_Z = hihoSdt.gxTpr_Wfnsprcid_Z;
			gxTpr_Wfnstaskcod_Z = hihoSdt.gxTpr_Wfnstaskcod_Z;
			gxTpr_Wfnslab_Z = hihoSdt.gxTpr_Wfnslab_Z;
			gxTpr_Wfnscndprg_Z = hihoSdt.gxTpr_Wfnscndprg_Z;
			gxTpr_Wfnscndcode_Z = hihoSdt.gxTpr_Wfnscndcode_Z;
			gxTpr_Wfnsdefault_Z = hihoSdt.gxTpr_Wfnsdefault_Z;
			gxTpr_Wfnslab_N = hihoSdt.gxTpr_Wfnslab_N;
			gxTpr_Wfnscndprg_N = hihoSdt.gxTpr_Wfnscndprg_N;
			gxTpr_Wfnscndcode_N = hihoSdt.gxTpr_Wfnscndcode_N;
			return  ;
		}

		/// <summary>
		/// Reads child elements until it reaches the closing tag named as the current element. It
		/// returns 1 on success, or a negative count on failure. An element with IsSimple not 0 is
		/// skipped, and the method returns 1 without reading anything. Each pass checks every known
		/// name in turn, so several consecutive elements that follow that order can be consumed in
		/// one pass.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			// Saves the opening tag's name. The loop uses it to detect the matching end tag, and
			// the error text uses it too.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop continues while the reader is not on this element's end tag. Either the
				// name differs, or the node type is 1, an element start with the same name. It
				// stops as soon as a Read call returns 0 or less, or the result goes negative.
				while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// readOk is cleared on every pass, so a pass that matches no known element
					// name is reported as an error below.
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetPrcId") )
					{
						// NumberUtil.Val parses the text with "." as the decimal separator, and
						// the result is cast to the field's integer type.
						gxTv_SdtTWFNetwork1_Wfnetprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						// Success here depends on the result of the previous Read, not on the
						// parse, which returns a value even for text it cannot read as a number.
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						// Advances past the consumed element, so the next if can test the
						// following sibling in the same pass.
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetTaskCod") )
					{
						gxTv_SdtTWFNetwork1_Wfnettaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPty") )
					{
						// String fields take the reader's value as it is, without trimming.
						gxTv_SdtTWFNetwork1_Wfnspty = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPrcId") )
					{
						gxTv_SdtTWFNetwork1_Wfnsprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskCod") )
					{
						gxTv_SdtTWFNetwork1_Wfnstaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSLab") )
					{
						gxTv_SdtTWFNetwork1_Wfnslab = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndPrg") )
					{
						gxTv_SdtTWFNetwork1_Wfnscndprg = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndCode") )
					{
						gxTv_SdtTWFNetwork1_Wfnscndcode = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSDefault") )
					{
						gxTv_SdtTWFNetwork1_Wfnsdefault = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					// Mode and Initialized are read even when the writer left them out. When they
					// are absent, they keep their current values.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFNetwork1_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFNetwork1_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetPrcId_Z") )
					{
						gxTv_SdtTWFNetwork1_Wfnetprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNetTaskCod_Z") )
					{
						gxTv_SdtTWFNetwork1_Wfnettaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPty_Z") )
					{
						gxTv_SdtTWFNetwork1_Wfnspty_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSPrcId_Z") )
					{
						gxTv_SdtTWFNetwork1_Wfnsprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSTaskCod_Z") )
					{
						gxTv_SdtTWFNetwork1_Wfnstaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSLab_Z") )
					{
						gxTv_SdtTWFNetwork1_Wfnslab_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndPrg_Z") )
					{
						gxTv_SdtTWFNetwork1_Wfnscndprg_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndCode_Z") )
					{
						gxTv_SdtTWFNetwork1_Wfnscndcode_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSDefault_Z") )
					{
						gxTv_SdtTWFNetwork1_Wfnsdefault_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSLab_N") )
					{
						gxTv_SdtTWFNetwork1_Wfnslab_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndPrg_N") )
					{
						gxTv_SdtTWFNetwork1_Wfnscndprg_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFNSCndCode_N") )
					{
						gxTv_SdtTWFNetwork1_Wfnscndcode_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts passes through the loop, not elements, because one pass
					// can consume several elements.
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass that matched nothing appends the tag name and the raw XML to the
					// context's SOAP error text. The result becomes the negative pass count. For
					// example, a failure on the third pass returns -3, and the loop condition then
					// stops.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Defaults to including the state elements.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the element named sName, or "TWFNetwork1" when blank, with the nine data and key
		/// elements and, when sIncludeState is true, the state elements. A blank namespace becomes
		/// "GXflow".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFNetwork1";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" has the marker
			// removed, and the outer element gets no xmlns attribute. For example,
			// "[*:nosend]GXflow" becomes "GXflow" and no xmlns is written.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			// StringUtil.Str formats with a length and 0 decimals, and Trim drops the padding, so
			// 42 is written as "42". The lengths are 6 for the process ids, 4 for the task and
			// condition codes and Initialized, and 1 for the default value and the _N flags.
			oWriter.WriteElement("WFNetPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnetprcid), 6, 0)));
			// When the namespace in effect is not "GXflow", an xmlns="GXflow" attribute is written
			// after each child element. This check is repeated after every element below.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNetTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnettaskcod), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// String fields are right-trimmed, so trailing spaces are not written.
			oWriter.WriteElement("WFNSPty", StringUtil.RTrim( gxTv_SdtTWFNetwork1_Wfnspty));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnsprcid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnstaskcod), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSLab", StringUtil.RTrim( gxTv_SdtTWFNetwork1_Wfnslab));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSCndPrg", StringUtil.RTrim( gxTv_SdtTWFNetwork1_Wfnscndprg));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSCndCode", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnscndcode), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFNSDefault", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnsdefault), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Mode, Initialized and the _Z and _N fields are written only when sIncludeState is
			// true. This matches the properties that ToXml hides when includeState is false.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFNetwork1_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNetPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnetprcid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNetTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnettaskcod_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSPty_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork1_Wfnspty_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnsprcid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnstaskcod_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSLab_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork1_Wfnslab_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSCndPrg_Z", StringUtil.RTrim( gxTv_SdtTWFNetwork1_Wfnscndprg_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSCndCode_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnscndcode_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSDefault_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnsdefault_Z), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSLab_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnslab_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSCndPrg_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnscndprg_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFNSCndCode_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNetwork1_Wfnscndcode_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			// Closes the element opened at the start. Every WriteElement above is a complete
			// child, so this is the only end tag the method writes.
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// The parameterless form includes the state properties.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Adds the nine data and key properties under their XML names. Mode, Initialized and the
		/// _Z and _N values are added only when includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFNetPrcId", gxTv_SdtTWFNetwork1_Wfnetprcid, false);
			AddObjectProperty("WFNetTaskCod", gxTv_SdtTWFNetwork1_Wfnettaskcod, false);
			AddObjectProperty("WFNSPty", gxTv_SdtTWFNetwork1_Wfnspty, false);
			AddObjectProperty("WFNSPrcId", gxTv_SdtTWFNetwork1_Wfnsprcid, false);
			AddObjectProperty("WFNSTaskCod", gxTv_SdtTWFNetwork1_Wfnstaskcod, false);
			AddObjectProperty("WFNSLab", gxTv_SdtTWFNetwork1_Wfnslab, false);
			AddObjectProperty("WFNSCndPrg", gxTv_SdtTWFNetwork1_Wfnscndprg, false);
			AddObjectProperty("WFNSCndCode", gxTv_SdtTWFNetwork1_Wfnscndcode, false);
			AddObjectProperty("WFNSDefault", gxTv_SdtTWFNetwork1_Wfnsdefault, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFNetwork1_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFNetwork1_Initialized, false);
				AddObjectProperty("WFNetPrcId_Z", gxTv_SdtTWFNetwork1_Wfnetprcid_Z, false);
				AddObjectProperty("WFNetTaskCod_Z", gxTv_SdtTWFNetwork1_Wfnettaskcod_Z, false);
				AddObjectProperty("WFNSPty_Z", gxTv_SdtTWFNetwork1_Wfnspty_Z, false);
				AddObjectProperty("WFNSPrcId_Z", gxTv_SdtTWFNetwork1_Wfnsprcid_Z, false);
				AddObjectProperty("WFNSTaskCod_Z", gxTv_SdtTWFNetwork1_Wfnstaskcod_Z, false);
				AddObjectProperty("WFNSLab_Z", gxTv_SdtTWFNetwork1_Wfnslab_Z, false);
				AddObjectProperty("WFNSCndPrg_Z", gxTv_SdtTWFNetwork1_Wfnscndprg_Z, false);
				AddObjectProperty("WFNSCndCode_Z", gxTv_SdtTWFNetwork1_Wfnscndcode_Z, false);
				AddObjectProperty("WFNSDefault_Z", gxTv_SdtTWFNetwork1_Wfnsdefault_Z, false);
				AddObjectProperty("WFNSLab_N", gxTv_SdtTWFNetwork1_Wfnslab_N, false);
				AddObjectProperty("WFNSCndPrg_N", gxTv_SdtTWFNetwork1_Wfnscndprg_N, false);
				AddObjectProperty("WFNSCndCode_N", gxTv_SdtTWFNetwork1_Wfnscndcode_N, false);
			}
			return  ;
		}



		#endregion

		#region Properties

		/// <summary>
		/// Key property. Assigning a different value sets Mode to "INS" and zeroes or empties every
		/// _Z field before the new value is stored. Assigning the current value only stores it. For
		/// example, changing 5 to 7 resets the state, while setting 5 again leaves Mode as it was.
		/// </summary>
		[SoapElement(ElementName="WFNetPrcId")]
		[XmlElement(ElementName="WFNetPrcId")]
		public int gxTpr_Wfnetprcid
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnetprcid ;
			}

			set {
				if ( gxTv_SdtTWFNetwork1_Wfnetprcid != value )
				{
					gxTv_SdtTWFNetwork1_Mode = "INS";
					this.gxTv_SdtTWFNetwork1_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnslab_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnscndprg_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnscndcode_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnsdefault_Z_SetNull( );
				}
				gxTv_SdtTWFNetwork1_Wfnetprcid = value;
			}

		}

		[SoapElement(ElementName="WFNetTaskCod")]
		[XmlElement(ElementName="WFNetTaskCod")]
		public short gxTpr_Wfnettaskcod
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnettaskcod ;
			}

			set {
				if ( gxTv_SdtTWFNetwork1_Wfnettaskcod != value )
				{
					gxTv_SdtTWFNetwork1_Mode = "INS";
					this.gxTv_SdtTWFNetwork1_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnslab_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnscndprg_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnscndcode_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnsdefault_Z_SetNull( );
				}
				gxTv_SdtTWFNetwork1_Wfnettaskcod = value;
			}

		}

		/// <summary>
		/// Key property compared with StringUtil.StrCmp. Any difference, including a change from ""
		/// to a value, resets Mode to "INS" and clears the _Z fields, like the numeric keys.
		/// </summary>
		[XmlElement(ElementName="WFNSPty")]
		[SoapElement(ElementName="WFNSPty")]
		public string gxTpr_Wfnspty
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnspty ;
			}

			set {
				if ( StringUtil.StrCmp(gxTv_SdtTWFNetwork1_Wfnspty, value) != 0 )
				{
					gxTv_SdtTWFNetwork1_Mode = "INS";
					this.gxTv_SdtTWFNetwork1_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnslab_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnscndprg_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnscndcode_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnsdefault_Z_SetNull( );
				}
				gxTv_SdtTWFNetwork1_Wfnspty = value;
			}

		}

		[XmlElement(ElementName="WFNSPrcId")]
		[SoapElement(ElementName="WFNSPrcId")]
		public int gxTpr_Wfnsprcid
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnsprcid ;
			}

			set {
				if ( gxTv_SdtTWFNetwork1_Wfnsprcid != value )
				{
					gxTv_SdtTWFNetwork1_Mode = "INS";
					this.gxTv_SdtTWFNetwork1_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnslab_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnscndprg_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnscndcode_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnsdefault_Z_SetNull( );
				}
				gxTv_SdtTWFNetwork1_Wfnsprcid = value;
			}

		}

		[SoapElement(ElementName="WFNSTaskCod")]
		[XmlElement(ElementName="WFNSTaskCod")]
		public short gxTpr_Wfnstaskcod
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnstaskcod ;
			}

			set {
				if ( gxTv_SdtTWFNetwork1_Wfnstaskcod != value )
				{
					gxTv_SdtTWFNetwork1_Mode = "INS";
					this.gxTv_SdtTWFNetwork1_Wfnetprcid_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnettaskcod_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnspty_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnsprcid_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnstaskcod_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnslab_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnscndprg_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnscndcode_Z_SetNull( );
					this.gxTv_SdtTWFNetwork1_Wfnsdefault_Z_SetNull( );
				}
				gxTv_SdtTWFNetwork1_Wfnstaskcod = value;
			}

		}

		/// <summary>
		/// Non-key field. Its setter never touches Mode or the _Z fields. It sets WFNSLab_N to 0,
		/// so any assignment, even of "", marks the field as not null.
		/// </summary>
		[XmlElement(ElementName="WFNSLab")]
		[SoapElement(ElementName="WFNSLab")]
		public string gxTpr_Wfnslab
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnslab ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnslab_N = 0;
				gxTv_SdtTWFNetwork1_Wfnslab = value;
			}

		}

		/// <summary>
		/// Marks the field null by setting the flag to 1, and empties the value so it cannot keep
		/// old text.
		/// </summary>
		public void gxTv_SdtTWFNetwork1_Wfnslab_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnslab_N = 1;
			gxTv_SdtTWFNetwork1_Wfnslab = "";
			return  ;
		}

		/// <summary>
		/// Returns false in every case. The flag is read through gxTpr_Wfnslab_N instead.
		/// </summary>
		public bool gxTv_SdtTWFNetwork1_Wfnslab_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSCndPrg")]
		[XmlElement(ElementName="WFNSCndPrg")]
		public string gxTpr_Wfnscndprg
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnscndprg ;
			}

			// Same pattern as WFNSLab: an assignment sets WFNSCndPrg_N to 0.
			set {
				gxTv_SdtTWFNetwork1_Wfnscndprg_N = 0;
				gxTv_SdtTWFNetwork1_Wfnscndprg = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnscndprg_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnscndprg_N = 1;
			gxTv_SdtTWFNetwork1_Wfnscndprg = "";
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnscndprg_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSCndCode")]
		[XmlElement(ElementName="WFNSCndCode")]
		public short gxTpr_Wfnscndcode
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnscndcode ;
			}

			// An assignment sets WFNSCndCode_N to 0, and SetNull below sets it to 1 and the value
			// to 0.
			set {
				gxTv_SdtTWFNetwork1_Wfnscndcode_N = 0;
				gxTv_SdtTWFNetwork1_Wfnscndcode = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnscndcode_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnscndcode_N = 1;
			gxTv_SdtTWFNetwork1_Wfnscndcode = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnscndcode_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This field has no _N flag or SetNull. Its setter stores the value without changing Mode
		/// or the _Z fields.
		/// </summary>
		[SoapElement(ElementName="WFNSDefault")]
		[XmlElement(ElementName="WFNSDefault")]
		public short gxTpr_Wfnsdefault
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnsdefault ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnsdefault = value;
			}

		}

		/// <summary>
		/// Only the key setters and the deserializers change this field. The key setters set it to
		/// "INS". initialize leaves it "" while setting the transaction's own mode to "INS".
		/// </summary>
		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFNetwork1_Mode ;
			}

			set {
				gxTv_SdtTWFNetwork1_Mode = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Mode_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Mode_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Plain state value that is serialized only with the state elements. No code in this class
		/// sets it other than deserialization and its setter.
		/// </summary>
		[XmlElement(ElementName="Initialized")]
		[SoapElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFNetwork1_Initialized ;
			}

			set {
				gxTv_SdtTWFNetwork1_Initialized = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Initialized_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Initialized_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// A _Z field. It is written only through its setter, deserialization and SetNull, and
		/// SetNull is called by every key setter when a key changes. For numbers, null here means
		/// 0.
		/// </summary>
		[XmlElement(ElementName="WFNetPrcId_Z")]
		[SoapElement(ElementName="WFNetPrcId_Z")]
		public int gxTpr_Wfnetprcid_Z
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnetprcid_Z ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnetprcid_Z = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnetprcid_Z_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnetprcid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnetprcid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNetTaskCod_Z")]
		[XmlElement(ElementName="WFNetTaskCod_Z")]
		public short gxTpr_Wfnettaskcod_Z
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnettaskcod_Z ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnettaskcod_Z = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnettaskcod_Z_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnettaskcod_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnettaskcod_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSPty_Z")]
		[XmlElement(ElementName="WFNSPty_Z")]
		public string gxTpr_Wfnspty_Z
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnspty_Z ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnspty_Z = value;
			}

		}

		/// <summary>
		/// For strings, clearing means "", not null.
		/// </summary>
		public void gxTv_SdtTWFNetwork1_Wfnspty_Z_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnspty_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnspty_Z_IsNull( )
		{
			return false ;
		}

		[XmlElement(ElementName="WFNSPrcId_Z")]
		[SoapElement(ElementName="WFNSPrcId_Z")]
		public int gxTpr_Wfnsprcid_Z
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnsprcid_Z ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnsprcid_Z = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnsprcid_Z_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnsprcid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnsprcid_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSTaskCod_Z")]
		[XmlElement(ElementName="WFNSTaskCod_Z")]
		public short gxTpr_Wfnstaskcod_Z
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnstaskcod_Z ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnstaskcod_Z = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnstaskcod_Z_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnstaskcod_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnstaskcod_Z_IsNull( )
		{
			return false ;
		}

		[XmlElement(ElementName="WFNSLab_Z")]
		[SoapElement(ElementName="WFNSLab_Z")]
		public string gxTpr_Wfnslab_Z
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnslab_Z ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnslab_Z = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnslab_Z_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnslab_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnslab_Z_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSCndPrg_Z")]
		[XmlElement(ElementName="WFNSCndPrg_Z")]
		public string gxTpr_Wfnscndprg_Z
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnscndprg_Z ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnscndprg_Z = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnscndprg_Z_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnscndprg_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnscndprg_Z_IsNull( )
		{
			return false ;
		}

		[XmlElement(ElementName="WFNSCndCode_Z")]
		[SoapElement(ElementName="WFNSCndCode_Z")]
		public short gxTpr_Wfnscndcode_Z
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnscndcode_Z ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnscndcode_Z = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnscndcode_Z_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnscndcode_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnscndcode_Z_IsNull( )
		{
			return false ;
		}

		[XmlElement(ElementName="WFNSDefault_Z")]
		[SoapElement(ElementName="WFNSDefault_Z")]
		public short gxTpr_Wfnsdefault_Z
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnsdefault_Z ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnsdefault_Z = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnsdefault_Z_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnsdefault_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnsdefault_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// An _N flag: 1 after the field's SetNull, and 0 after a value is assigned through the
		/// field's setter. This flag's own SetNull sets it to 0, which marks the field as not null
		/// rather than null.
		/// </summary>
		[XmlElement(ElementName="WFNSLab_N")]
		[SoapElement(ElementName="WFNSLab_N")]
		public short gxTpr_Wfnslab_N
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnslab_N ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnslab_N = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnslab_N_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnslab_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnslab_N_IsNull( )
		{
			return false ;
		}

		[SoapElement(ElementName="WFNSCndPrg_N")]
		[XmlElement(ElementName="WFNSCndPrg_N")]
		public short gxTpr_Wfnscndprg_N
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnscndprg_N ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnscndprg_N = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnscndprg_N_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnscndprg_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnscndprg_N_IsNull( )
		{
			return false ;
		}

		[XmlElement(ElementName="WFNSCndCode_N")]
		[SoapElement(ElementName="WFNSCndCode_N")]
		public short gxTpr_Wfnscndcode_N
		{
			get {
				return gxTv_SdtTWFNetwork1_Wfnscndcode_N ;
			}

			set {
				gxTv_SdtTWFNetwork1_Wfnscndcode_N = value;
			}

		}

		public void gxTv_SdtTWFNetwork1_Wfnscndcode_N_SetNull( )
		{
			gxTv_SdtTWFNetwork1_Wfnscndcode_N = 0;
			return  ;
		}

		public bool gxTv_SdtTWFNetwork1_Wfnscndcode_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Clears the string fields. It then loads the class GXflow.Programs.twfnetwork1_bc through
		/// ClassLoader.FindInstance, passing the context and the calling assembly, initializes that
		/// instance and binds it to this object with SetSDT. Finally it registers the instance for
		/// getTransaction and sets its mode to "INS". Calling it again creates and registers a new
		/// transaction instance.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtTWFNetwork1_Wfnspty = "";
			gxTv_SdtTWFNetwork1_Wfnslab = "";
			gxTv_SdtTWFNetwork1_Wfnscndprg = "";
			gxTv_SdtTWFNetwork1_Mode = "";
			gxTv_SdtTWFNetwork1_Wfnspty_Z = "";
			gxTv_SdtTWFNetwork1_Wfnslab_Z = "";
			gxTv_SdtTWFNetwork1_Wfnscndprg_Z = "";
			// The read scratch field is reset along with the data fields.
			sTagName = "";
			IGxSilentTrn obj;
			obj  = (IGxSilentTrn)(ClassLoader.FindInstance("twfnetwork1",  "GXflow.Programs.twfnetwork1_bc", new Object[] {context}, constructorCallingAssembly));
			obj.initialize();
			// The SDT is attached before setTransaction registers the object. The transaction's
			// mode is set last, after registration.
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			obj.SetMode("INS");
		}

		#endregion
		#region Declaration


		/// <summary>
		/// Static, so every instance shares one table.
		/// </summary>
		private static Hashtable mapper;

		short gxTv_SdtTWFNetwork1_Wfnettaskcod;
		short gxTv_SdtTWFNetwork1_Wfnstaskcod;
		short gxTv_SdtTWFNetwork1_Wfnscndcode;
		short gxTv_SdtTWFNetwork1_Wfnsdefault;
		short gxTv_SdtTWFNetwork1_Initialized;
		short gxTv_SdtTWFNetwork1_Wfnettaskcod_Z;
		short gxTv_SdtTWFNetwork1_Wfnstaskcod_Z;
		short gxTv_SdtTWFNetwork1_Wfnscndcode_Z;
		short gxTv_SdtTWFNetwork1_Wfnsdefault_Z;
		/// <summary>
		/// The null flags for WFNSLab, WFNSCndPrg and WFNSCndCode: 1 means null, 0 means a value is
		/// set.
		/// </summary>
		short gxTv_SdtTWFNetwork1_Wfnslab_N;
		short gxTv_SdtTWFNetwork1_Wfnscndprg_N;
		short gxTv_SdtTWFNetwork1_Wfnscndcode_N;
		/// <summary>
		/// Scratch state for readxml. readOk marks whether the current pass matched an element, and
		/// nOutParmCount counts passes for the negative error result.
		/// </summary>
		short readOk;
		short nOutParmCount;
		int gxTv_SdtTWFNetwork1_Wfnetprcid;
		int gxTv_SdtTWFNetwork1_Wfnsprcid;
		int gxTv_SdtTWFNetwork1_Wfnetprcid_Z;
		int gxTv_SdtTWFNetwork1_Wfnsprcid_Z;
		string gxTv_SdtTWFNetwork1_Wfnspty;
		string gxTv_SdtTWFNetwork1_Wfnslab;
		string gxTv_SdtTWFNetwork1_Wfnscndprg;
		string gxTv_SdtTWFNetwork1_Mode;
		string gxTv_SdtTWFNetwork1_Wfnspty_Z;
		string gxTv_SdtTWFNetwork1_Wfnslab_Z;
		string gxTv_SdtTWFNetwork1_Wfnscndprg_Z;
		/// <summary>
		/// The name of the element readxml is currently reading. The loop uses it to find the
		/// matching end tag.
		/// </summary>
		string sTagName;
		/// <summary>
		/// Set only by the context constructor and passed to ClassLoader.FindInstance in
		/// initialize.
		/// </summary>
		System.Reflection.Assembly constructorCallingAssembly;

		#endregion
	}
}
