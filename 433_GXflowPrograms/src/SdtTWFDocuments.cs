/*
 * Holds one record keyed by three values (WFPrcId, WFDocAppId, WFDocId) plus two strings, together
 * with state fields: a mode, an initialized flag, "_Z" copies of the five data values and a null
 * flag for WFDocName. It moves that record between forms: the XmlSerializer path (ToXml/FromXml),
 * the GeneXus reader/writer path (readxml/writexml) and JSON (ToJSON). Loading by key and reading
 * messages go through a transaction object that initialize() finds by class name and binds to this
 * instance. The context constructor is the one that calls initialize(), so Load and GetMessages
 * depend on an instance built that way. Assigning a different value to any key property switches
 * the mode to "INS" and zeroes the five "_Z" copies.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reflection;
using GeneXus.Xml;
using GeneXus.Metadata;
using GeneXus.Application;
using System.Reflection;
using System.Web.SessionState;
using System.ServiceModel;
namespace GXflow.Programs
{
	/// <summary>
	/// The root and type names and the "GXflow" namespace set here are what ToXml and FromXml read
	/// and write through XmlSerializer.
	/// </summary>
	[XmlRoot(ElementName="TWFDocuments")]
	[XmlType(TypeName="TWFDocuments" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTWFDocuments : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Private and static, created on first use by JsonMap; nothing in this class adds entries,
		/// so lookups here find nothing.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// XmlSerializer needs this parameterless constructor, and FromXml's deserializer builds
		/// its temporary instance through it. It only sets the string fields to "" and does not
		/// call initialize() itself.
		/// </summary>
		public SdtTWFDocuments(  ) : base()
		{
			gxTv_SdtTWFDocuments_Wfdocname = "";
			gxTv_SdtTWFDocuments_Wfdocprop = "";
			gxTv_SdtTWFDocuments_Mode = "";
			gxTv_SdtTWFDocuments_Wfdocname_Z = "";
			gxTv_SdtTWFDocuments_Wfdocprop_Z = "";
		}

		/// <summary>
		/// The calling assembly must be captured before initialize() runs, because initialize()
		/// passes it to ClassLoader.FindInstance when it locates the transaction class.
		/// </summary>
		public SdtTWFDocuments(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Returns the mapped name for a JSON key, or null when the key has no entry; the empty
		/// table is created on the first call.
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
		/// The key array is built in the same order and with the same int/long types that GetBCKey
		/// reports, so LoadKey receives the parts where it expects them. It needs the transaction
		/// bound by initialize().
		/// </summary>
		public void Load( int AV243WFPrcId ,
						  long AV426WFDocAppId ,
						  long AV422WFDocId )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			obj.LoadKey(new Object[] {(int)AV243WFPrcId,(long)AV426WFDocAppId,(long)AV422WFDocId});
			return  ;
		}

		/// <summary>
		/// Lists the three key parts with their CLR types, in the order Load passes them.
		/// </summary>
		public override Object[][] GetBCKey()
		{
			return (Object[][])(new Object[][]{new Object[]{"WFPrcId", typeof(int)}, new Object[]{"WFDocAppId", typeof(long)}, new Object[]{"WFDocId", typeof(long)}});
		}

		/// <summary>
		/// The transaction's message list is indexed from 1 to ItemCount, so the loop starts at 1.
		/// Each entry becomes a new SdtMessages_Message carrying its id, text and type. An empty
		/// list yields an empty collection.
		/// </summary>
		public override GeneXus.Utils.IGxCollection GetMessages( )
		{
			short item;
			GeneXus.Utils.IGxCollection msgs = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs") ;
			SdtMessages_Message m1 ;
			IGxSilentTrn obj;
			obj = getTransaction();
			msglist messageList = obj.GetMessages();
			for (item = 1; item <= messageList.ItemCount ; item++ )
			{
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = messageList.getItemValue(item);
				m1.gxTpr_Description = messageList.getItemText(item);
				m1.gxTpr_Type = messageList.getItemType(item);
				msgs.Add(m1, 0);
			}
			return msgs;
		}

		/// <summary>
		/// Returns a fixed description of the record. The PK names three fields, and PKAssigned
		/// names the two of them listed there. The first FK maps WFDocAppId and WFDocId onto
		/// CACtypAppId and CACtypId. The second FK is on WFPrcId with an empty map. Insert, update
		/// and delete are all flagged "True".
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFDocuments");
			metadata.Set("BT", "WFDoc");
			metadata.Set("PK", "[ \"WFPrcId\",\"WFDocAppId\",\"WFDocId\" ]");
			metadata.Set("PKAssigned", "[ \"WFDocAppId\",\"WFDocId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"CACtypAppId\",\"CACtypId\" ],\"FKMap\":[ \"WFDocAppId-CACtypAppId\",\"WFDocId-CACtypId\" ] },{ \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer serializer;
			// Without state, the mode, initialized flag, all "_Z" copies and the null flag are
			// marked XmlIgnore. Only the five data properties then reach the XML.
			if (!includeState )
			{
				XmlAttributeOverrides xOver = new XmlAttributeOverrides();
				XmlAttributes xAtrs = new XmlAttributes();
				xAtrs.XmlIgnore = true;
				xOver.Add(this.GetType(), "gxTpr_Mode", xAtrs);
				xOver.Add(this.GetType(), "gxTpr_Initialized", xAtrs);
				xOver.Add(this.GetType(), "gxTpr_Wfprcid_Z", xAtrs);
				xOver.Add(this.GetType(), "gxTpr_Wfdocappid_Z", xAtrs);
				xOver.Add(this.GetType(), "gxTpr_Wfdocid_Z", xAtrs);
				xOver.Add(this.GetType(), "gxTpr_Wfdocname_Z", xAtrs);
				xOver.Add(this.GetType(), "gxTpr_Wfdocprop_Z", xAtrs);
				xOver.Add(this.GetType(), "gxTpr_Wfdocname_N", xAtrs);
				serializer = new XmlSerializer(this.GetType(), xOver, new Type[0], null, sNameSpace);
			}
			else
			{
				serializer = new XmlSerializer(this.GetType(), sNameSpace);
			}
			// The declaration is omitted when includeHeader is false, and the empty prefix makes
			// sNameSpace the default namespace of the output.
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings() {OmitXmlDeclaration = !includeHeader});
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize( writer, this, ns);
			// Serializing leaves the stream position at the end, so it is moved back to the start
			// before the text is read out.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			string result = sr.ReadToEnd();
			stream.Close();
			return result ;
		}

		/// <summary>
		/// A blank or whitespace-only string returns at once and leaves every field as it was.
		/// </summary>
		public override void FromXml( string s ,
									  string name )
		{
			if (StringUtil.StrCmp(s.Trim(), "")==0)
			{
				return  ;
			}
			SdtTWFDocuments deserializedSdt;
			XmlSerializer deserializer;
			System.IO.StringReader reader;
			deserializer = new XmlSerializer( this.GetType(), "GXflow") ;
			reader = new System.IO.StringReader(s);
			// Deserializes into a separate instance, whose values are then copied into this one
			// through the public setters.
			deserializedSdt = (SdtTWFDocuments)( deserializer.Deserialize(reader));
			reader.Close();
			// Order matters here. The key setters can set Mode to "INS" and zero the "_Z" fields,
			// and the WFDocName setter zeroes the null flag. Mode, the "_Z" values and WFDocName_N
			// are therefore copied after the keys and the name, so the deserialized values are the
			// ones that remain.
			this.gxTpr_Wfprcid = deserializedSdt.gxTpr_Wfprcid ;
			this.gxTpr_Wfdocappid = deserializedSdt.gxTpr_Wfdocappid ;
			this.gxTpr_Wfdocid = deserializedSdt.gxTpr_Wfdocid ;
			this.gxTpr_Wfdocname = deserializedSdt.gxTpr_Wfdocname ;
			this.gxTpr_Wfdocprop = deserializedSdt.gxTpr_Wfdocprop ;
			this.gxTpr_Mode = deserializedSdt.gxTpr_Mode ;
			this.gxTpr_Initialized = deserializedSdt.gxTpr_Initialized ;
			this.gxTpr_Wfprcid_Z = deserializedSdt.gxTpr_Wfprcid_Z ;
			this.gxTpr_Wfdocappid_Z = deserializedSdt.gxTpr_Wfdocappid_Z ;
			this.gxTpr_Wfdocid_Z = deserializedSdt.gxTpr_Wfdocid_Z ;
			this.gxTpr_Wfdocname_Z = deserializedSdt.gxTpr_Wfdocname_Z ;
			this.gxTpr_Wfdocprop_Z = deserializedSdt.gxTpr_Wfdocprop_Z ;
			this.gxTpr_Wfdocname_N = deserializedSdt.gxTpr_Wfdocname_N ;
		}

		/// <summary>
		/// Reads child elements into the fields directly, bypassing the property setters, so mode
		/// and "_Z" values are taken as read. If the current node is simple, no children are read
		/// and 1 is returned. A failed pass returns a negative number, described at the failure
		/// branch below.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
									   string sName )
		{
			short GXReadItem = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXReadItem = oReader.Read();
				nOutParmCount = 0;
				// The loop runs until the reader reaches a node named like the outer tag whose
				// node type is not 1, or until a read returns 0 or less.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) &&  ( GXReadItem > 0 ) )
				{
					readOk = 0;
					// Each check is a separate if rather than an else-if. A single pass can
					// therefore consume several consecutive elements, as long as they appear in
					// this order.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId") )
					{
						// Numbers are parsed with "." as the decimal separator, and the cast then
						// truncates to the field's type.
						gxTv_SdtTWFDocuments_Wfprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAppId") )
					{
						gxTv_SdtTWFDocuments_Wfdocappid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocId") )
					{
						gxTv_SdtTWFDocuments_Wfdocid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocName") )
					{
						gxTv_SdtTWFDocuments_Wfdocname = oReader.Value;
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocProp") )
					{
						gxTv_SdtTWFDocuments_Wfdocprop = oReader.Value;
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFDocuments_Mode = oReader.Value;
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFDocuments_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId_Z") )
					{
						gxTv_SdtTWFDocuments_Wfprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAppId_Z") )
					{
						gxTv_SdtTWFDocuments_Wfdocappid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocId_Z") )
					{
						gxTv_SdtTWFDocuments_Wfdocid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocName_Z") )
					{
						gxTv_SdtTWFDocuments_Wfdocname_Z = oReader.Value;
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocProp_Z") )
					{
						gxTv_SdtTWFDocuments_Wfdocprop_Z = oReader.Value;
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocName_N") )
					{
						gxTv_SdtTWFDocuments_Wfdocname_N = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( (GXReadItem >0) )
						{
							readOk = 1;
						}
						GXReadItem = oReader.Read();
					}
					// nOutParmCount counts passes through the loop, not the elements read.
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass that matched no known element appends the tag name and the raw XML to
					// the context's SOAP error text. It then returns minus the pass count, which
					// also ends the loop. For example, a failure on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXReadItem = (short)((-1*nOutParmCount)) ;
					}
				}
			}
			return GXReadItem ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
									   string sName ,
									   string sNameSpace )
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// An empty or blank name falls back to "TWFDocuments", and an empty or blank namespace
		/// falls back to "GXflow".
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
									   string sName ,
									   string sNameSpace ,
									   bool sIncludeState )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFDocuments";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character prefix "[*:nosend]" suppresses the xmlns
			// attribute on the outer element. The prefix is then stripped: "[*:nosend]GXflow" has
			// length 16, so Right keeps 6 characters, "GXflow".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Numbers are formatted to a fixed width and then trimmed: 6 digits here, 10 for the
			// ids, 4 for Initialized and 1 for the null flag. For example, 42 formatted to width 6
			// comes out padded and is trimmed to "42".
			oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocuments_Wfprcid), 6, 0)));
			// After each child element, xmlns="GXflow" is written whenever the effective namespace
			// differs from "GXflow". After the nosend prefix is stripped from "[*:nosend]GXflow",
			// no such attributes are written.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFDocAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocuments_Wfdocappid), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFDocId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocuments_Wfdocid), 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Strings are right-trimmed, so trailing spaces are not written.
			oWriter.WriteElement("WFDocName", StringUtil.RTrim( gxTv_SdtTWFDocuments_Wfdocname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFDocProp", StringUtil.RTrim( gxTv_SdtTWFDocuments_Wfdocprop));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// The state elements follow in the same order readxml checks for them, so a pass of
			// readxml can consume them in one go.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFDocuments_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocuments_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocuments_Wfprcid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocuments_Wfdocappid_Z), 10, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocuments_Wfdocid_Z), 10, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocName_Z", StringUtil.RTrim( gxTv_SdtTWFDocuments_Wfdocname_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocProp_Z", StringUtil.RTrim( gxTv_SdtTWFDocuments_Wfdocprop_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocuments_Wfdocname_N), 1, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Defaults to including state.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// The five data properties are always added, and the eight state properties only when
		/// includeState is true. The names and order match writexml.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("WFPrcId", gxTv_SdtTWFDocuments_Wfprcid, false);

			AddObjectProperty("WFDocAppId", gxTv_SdtTWFDocuments_Wfdocappid, false);

			AddObjectProperty("WFDocId", gxTv_SdtTWFDocuments_Wfdocid, false);

			AddObjectProperty("WFDocName", gxTv_SdtTWFDocuments_Wfdocname, false);

			AddObjectProperty("WFDocProp", gxTv_SdtTWFDocuments_Wfdocprop, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFDocuments_Mode, false);

				AddObjectProperty("Initialized", gxTv_SdtTWFDocuments_Initialized, false);

				AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFDocuments_Wfprcid_Z, false);

				AddObjectProperty("WFDocAppId_Z", gxTv_SdtTWFDocuments_Wfdocappid_Z, false);

				AddObjectProperty("WFDocId_Z", gxTv_SdtTWFDocuments_Wfdocid_Z, false);

				AddObjectProperty("WFDocName_Z", gxTv_SdtTWFDocuments_Wfdocname_Z, false);

				AddObjectProperty("WFDocProp_Z", gxTv_SdtTWFDocuments_Wfdocprop_Z, false);

				AddObjectProperty("WFDocName_N", gxTv_SdtTWFDocuments_Wfdocname_N, false);
			}
			return  ;
		}



		[SoapElement(ElementName="WFPrcId")]
		[XmlElement(ElementName="WFPrcId")]
		public int gxTpr_Wfprcid
		{
			get {
				return gxTv_SdtTWFDocuments_Wfprcid ;
			}

			// Only an actual change of value resets anything. Setting 5 when the field already
			// holds 5 changes nothing. Setting 6 sets Mode to "INS" and zeroes or empties the five
			// "_Z" copies. The WFDocName null flag is not touched.
			set {
				if ( gxTv_SdtTWFDocuments_Wfprcid != value )
				{
					gxTv_SdtTWFDocuments_Mode = "INS";
					this.gxTv_SdtTWFDocuments_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocappid_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocid_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocname_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocprop_Z_SetNull( );
				}
				gxTv_SdtTWFDocuments_Wfprcid = value;
			}

		}

		/// <summary>
		/// Same reset rule as WFPrcId: a different value sets Mode to "INS" and zeroes the "_Z"
		/// copies.
		/// </summary>
		[SoapElement(ElementName="WFDocAppId")]
		[XmlElement(ElementName="WFDocAppId")]
		public long gxTpr_Wfdocappid
		{
			get {
				return gxTv_SdtTWFDocuments_Wfdocappid ;
			}

			set {
				if ( gxTv_SdtTWFDocuments_Wfdocappid != value )
				{
					gxTv_SdtTWFDocuments_Mode = "INS";
					this.gxTv_SdtTWFDocuments_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocappid_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocid_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocname_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocprop_Z_SetNull( );
				}
				gxTv_SdtTWFDocuments_Wfdocappid = value;
			}

		}

		/// <summary>
		/// Same reset rule as the other two key parts.
		/// </summary>
		[SoapElement(ElementName="WFDocId")]
		[XmlElement(ElementName="WFDocId")]
		public long gxTpr_Wfdocid
		{
			get {
				return gxTv_SdtTWFDocuments_Wfdocid ;
			}

			set {
				if ( gxTv_SdtTWFDocuments_Wfdocid != value )
				{
					gxTv_SdtTWFDocuments_Mode = "INS";
					this.gxTv_SdtTWFDocuments_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocappid_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocid_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocname_Z_SetNull( );
					this.gxTv_SdtTWFDocuments_Wfdocprop_Z_SetNull( );
				}
				gxTv_SdtTWFDocuments_Wfdocid = value;
			}

		}

		[SoapElement(ElementName="WFDocName")]
		[XmlElement(ElementName="WFDocName")]
		public string gxTpr_Wfdocname
		{
			get {
				return gxTv_SdtTWFDocuments_Wfdocname ;
			}

			// Any assignment, including "", clears the null flag to 0.
			set {
				gxTv_SdtTWFDocuments_Wfdocname_N = 0;
				gxTv_SdtTWFDocuments_Wfdocname = value;
			}

		}
		/// <summary>
		/// Sets the null flag to 1 and empties the name; assigning through the property afterwards
		/// clears the flag again.
		/// </summary>
		public void gxTv_SdtTWFDocuments_Wfdocname_SetNull()
		{
			gxTv_SdtTWFDocuments_Wfdocname_N = 1;
			gxTv_SdtTWFDocuments_Wfdocname = "";
		}

		public bool gxTv_SdtTWFDocuments_Wfdocname_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFDocProp")]
		[XmlElement(ElementName="WFDocProp")]
		public string gxTpr_Wfdocprop
		{
			get {
				return gxTv_SdtTWFDocuments_Wfdocprop ;
			}

			// Unlike WFDocName, this string has no null flag, and assigning it does not change any
			// other field.
			set {
				gxTv_SdtTWFDocuments_Wfdocprop = value;
			}

		}

		/// <summary>
		/// Set to "INS" by initialize() and by a changed key value. Plain assignment here changes
		/// nothing else.
		/// </summary>
		[XmlElement(ElementName="Mode")]
		[SoapElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFDocuments_Mode ;
			}

			set {
				gxTv_SdtTWFDocuments_Mode = value;
			}

		}
		public void gxTv_SdtTWFDocuments_Mode_SetNull()
		{
			gxTv_SdtTWFDocuments_Mode = "";
		}

		public bool gxTv_SdtTWFDocuments_Mode_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Written and read only as state: it is skipped when state is excluded from the XML or
		/// JSON.
		/// </summary>
		[XmlElement(ElementName="Initialized")]
		[SoapElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFDocuments_Initialized ;
			}

			set {
				gxTv_SdtTWFDocuments_Initialized = value;
			}

		}
		public void gxTv_SdtTWFDocuments_Initialized_SetNull()
		{
			gxTv_SdtTWFDocuments_Initialized = 0;
		}

		public bool gxTv_SdtTWFDocuments_Initialized_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// The "_Z" properties are plain stores. Assigning them does not affect Mode, and only key
		/// changes clear them.
		/// </summary>
		[SoapElement(ElementName="WFPrcId_Z")]
		[XmlElement(ElementName="WFPrcId_Z")]
		public int gxTpr_Wfprcid_Z
		{
			get {
				return gxTv_SdtTWFDocuments_Wfprcid_Z ;
			}

			set {
				gxTv_SdtTWFDocuments_Wfprcid_Z = value;
			}

		}
		public void gxTv_SdtTWFDocuments_Wfprcid_Z_SetNull()
		{
			gxTv_SdtTWFDocuments_Wfprcid_Z = 0;
		}

		public bool gxTv_SdtTWFDocuments_Wfprcid_Z_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFDocAppId_Z")]
		[XmlElement(ElementName="WFDocAppId_Z")]
		public long gxTpr_Wfdocappid_Z
		{
			get {
				return gxTv_SdtTWFDocuments_Wfdocappid_Z ;
			}

			set {
				gxTv_SdtTWFDocuments_Wfdocappid_Z = value;
			}

		}
		public void gxTv_SdtTWFDocuments_Wfdocappid_Z_SetNull()
		{
			gxTv_SdtTWFDocuments_Wfdocappid_Z = 0;
		}

		public bool gxTv_SdtTWFDocuments_Wfdocappid_Z_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFDocId_Z")]
		[XmlElement(ElementName="WFDocId_Z")]
		public long gxTpr_Wfdocid_Z
		{
			get {
				return gxTv_SdtTWFDocuments_Wfdocid_Z ;
			}

			set {
				gxTv_SdtTWFDocuments_Wfdocid_Z = value;
			}

		}
		public void gxTv_SdtTWFDocuments_Wfdocid_Z_SetNull()
		{
			gxTv_SdtTWFDocuments_Wfdocid_Z = 0;
		}

		public bool gxTv_SdtTWFDocuments_Wfdocid_Z_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFDocName_Z")]
		[XmlElement(ElementName="WFDocName_Z")]
		public string gxTpr_Wfdocname_Z
		{
			get {
				return gxTv_SdtTWFDocuments_Wfdocname_Z ;
			}

			set {
				gxTv_SdtTWFDocuments_Wfdocname_Z = value;
			}

		}
		public void gxTv_SdtTWFDocuments_Wfdocname_Z_SetNull()
		{
			gxTv_SdtTWFDocuments_Wfdocname_Z = "";
		}

		public bool gxTv_SdtTWFDocuments_Wfdocname_Z_IsNull()
		{
			return false ;
		}
		[SoapElement(ElementName="WFDocProp_Z")]
		[XmlElement(ElementName="WFDocProp_Z")]
		public string gxTpr_Wfdocprop_Z
		{
			get {
				return gxTv_SdtTWFDocuments_Wfdocprop_Z ;
			}

			set {
				gxTv_SdtTWFDocuments_Wfdocprop_Z = value;
			}

		}
		public void gxTv_SdtTWFDocuments_Wfdocprop_Z_SetNull()
		{
			gxTv_SdtTWFDocuments_Wfdocprop_Z = "";
		}

		public bool gxTv_SdtTWFDocuments_Wfdocprop_Z_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// 1 after gxTv_SdtTWFDocuments_Wfdocname_SetNull, 0 after any assignment to WFDocName. The
		/// SetNull below resets this flag to 0 rather than 1.
		/// </summary>
		[SoapElement(ElementName="WFDocName_N")]
		[XmlElement(ElementName="WFDocName_N")]
		public short gxTpr_Wfdocname_N
		{
			get {
				return gxTv_SdtTWFDocuments_Wfdocname_N ;
			}

			set {
				gxTv_SdtTWFDocuments_Wfdocname_N = value;
			}

		}
		public void gxTv_SdtTWFDocuments_Wfdocname_N_SetNull()
		{
			gxTv_SdtTWFDocuments_Wfdocname_N = 0;
		}

		public bool gxTv_SdtTWFDocuments_Wfdocname_N_IsNull()
		{
			return false ;
		}
		/// <summary>
		/// Called by the context constructor after the calling assembly has been recorded. It
		/// resets the strings, then finds and creates the transaction class
		/// "GXflow.Programs.twfdocuments_bc" with the current context and initializes it. SetSDT
		/// links it to this instance, and setTransaction stores it so that Load and GetMessages
		/// reach it through getTransaction. Finally it puts the transaction in "INS" mode.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFDocuments_Wfdocname = "";
			gxTv_SdtTWFDocuments_Wfdocprop = "";
			gxTv_SdtTWFDocuments_Mode = "";
			gxTv_SdtTWFDocuments_Wfdocname_Z = "";
			gxTv_SdtTWFDocuments_Wfdocprop_Z = "";
			sTagName = "";
			IGxSilentTrn obj ;
			obj = (IGxSilentTrn)ClassLoader.FindInstance( "twfdocuments",  "GXflow.Programs.twfdocuments_bc", new Object[] {context}, constructorCallingAssembly);;
			obj.initialize();
			obj.SetSDT(this, 1);
			setTransaction( obj) ;
			obj.SetMode("INS");
		}

		private short gxTv_SdtTWFDocuments_Initialized ;
		private short gxTv_SdtTWFDocuments_Wfdocname_N ;
		/// <summary>
		/// readOk and nOutParmCount are scratch values for readxml: whether the current pass
		/// matched an element, and how many passes have run.
		/// </summary>
		private short readOk;
		private short nOutParmCount ;
		private int gxTv_SdtTWFDocuments_Wfprcid ;
		private int gxTv_SdtTWFDocuments_Wfprcid_Z ;
		private long gxTv_SdtTWFDocuments_Wfdocappid ;
		private long gxTv_SdtTWFDocuments_Wfdocid ;
		private long gxTv_SdtTWFDocuments_Wfdocappid_Z ;
		private long gxTv_SdtTWFDocuments_Wfdocid_Z ;
		private string gxTv_SdtTWFDocuments_Wfdocname ;
		private string gxTv_SdtTWFDocuments_Wfdocprop ;
		private string gxTv_SdtTWFDocuments_Mode ;
		private string gxTv_SdtTWFDocuments_Wfdocname_Z ;
		private string gxTv_SdtTWFDocuments_Wfdocprop_Z ;
		/// <summary>
		/// The outer element name captured at the start of readxml; the loop's end test compares
		/// against it.
		/// </summary>
		private string sTagName ;
		/// <summary>
		/// Set only by the context constructor and passed to ClassLoader.FindInstance in
		/// initialize().
		/// </summary>
		private Assembly constructorCallingAssembly ;
	}
}
