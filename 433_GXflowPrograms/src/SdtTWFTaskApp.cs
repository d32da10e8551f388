/*
 * Holds one TWFTaskApp record (key WFPrcId, WFTaskCod, WFTaskAppPlatform, WFTaskAppType plus
 * WFAppUID and WFAppVersion) and converts it to and from XML and JSON. Only the context
 * constructor runs initialize, which finds the twftaskapp_bc transaction object by name, links it
 * to this instance and sets its mode to "INS"; Load, GetMessages and the base class then work
 * through that object. Each field has a matching _Z field, and Mode and Initialized carry edit
 * state. Setting any of the four key properties to a new value resets Mode to "INS" and clears all
 * six _Z fields, so the order of assignments matters.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// Serialization Wrapper for <see cref="twftaskapp_bc"/> business component
	/// </summary>
	[XmlRoot(ElementName="TWFTaskApp")]
	[XmlType(TypeName="TWFTaskApp" , Namespace="GXflow" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtTWFTaskApp : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The parameterless constructor is what XmlSerializer uses when it builds instances, as
		/// FromXml does. It only sets the string fields to empty: no transaction object is attached
		/// and WFAppVersion stays 0, whereas initialize sets it to 1.
		/// </summary>
		public SdtTWFTaskApp()
		{
			gxTv_SdtTWFTaskApp_Wftaskappplatform = "";
			gxTv_SdtTWFTaskApp_Wftaskapptype = "";
			gxTv_SdtTWFTaskApp_Wfappuid = "";
			gxTv_SdtTWFTaskApp_Mode = "";
			gxTv_SdtTWFTaskApp_Wftaskappplatform_Z = "";
			gxTv_SdtTWFTaskApp_Wftaskapptype_Z = "";
			gxTv_SdtTWFTaskApp_Wfappuid_Z = "";
		}

		/// <summary>
		/// The calling assembly must be stored before initialize runs, because initialize passes it
		/// to ClassLoader.FindInstance to find the transaction class.
		/// </summary>
		public SdtTWFTaskApp( IGxContext context )
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();	
			initialize();
		}
		#region JSONMap
		/// <summary>
		/// Creates the shared static table on the first call. A key that is not in the table
		/// returns null, because that is what a Hashtable lookup gives for an absent key.
		/// </summary>
		public override System.String JsonMap( System.String value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];
		}
		#endregion JSONMap

		/// <summary>
		/// Hands the four key values to the transaction's LoadKey in the same order as GetBCKey and
		/// the PK metadata. This method sets no field of its own.
		/// </summary>
		public void Load(  int AV243WFPrcId ,
				short AV241WFTaskCod ,
				String AV646WFTaskAppPlatform ,
				String AV645WFTaskAppType )
		{
			getTransaction().LoadKey((Object[])(new Object[] {AV243WFPrcId, AV241WFTaskCod, AV646WFTaskAppPlatform, AV645WFTaskAppType}));
			return  ;
		}

		#region Generic methods
		/// <summary>
		/// Each inner array pairs a key field name with its CLR type, in primary-key order; the
		/// types match the Load parameters (int, short, String, String).
		/// </summary>
		public override Object[][] GetBCKey() 
		{
			return (Object[][]) new Object[][]{ new Object[]{"WFPrcId", typeof(int)}, new Object[]{"WFTaskCod", typeof(short)}, new Object[]{"WFTaskAppPlatform", typeof(String)}, new Object[]{"WFTaskAppType", typeof(String)}};
		}
		/// <summary>
		/// A new PrireNor is built on every call. PK and FKList are JSON text; FKList names three
		/// foreign keys: WFAppUID alone, WFPrcId alone, and the pair WFPrcId plus WFTaskCod, each
		/// with an empty FKMap.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "TWFTaskApp");
			metadata.Set("BT", "WFTaskApp");
			metadata.Set("PK", "[ \"WFPrcId\",\"WFTaskCod\",\"WFTaskAppPlatform\",\"WFTaskAppType\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFAppUID\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFTaskCod\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		public override IGxCollection GetMessages()
		{
			// The transaction's message list is indexed from 1, so the loop runs from 1 to
			// ItemCount inclusive. An empty list gives an empty collection.
			short item = 1;
			// A new collection is built on each call, so changes a caller makes to it do not reach
			// the transaction's own message list.
			IGxCollection msgs = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
			SdtMessages_Message m1 ;
			IGxSilentTrn trn = getTransaction();
			msglist msgList = trn.GetMessages();
			while ( item <= msgList.ItemCount )
			{
				m1 = new SdtMessages_Message(context);
				m1.gxTpr_Id = msgList.getItemValue(item);
				m1.gxTpr_Description = msgList.getItemText(item);
				m1.gxTpr_Type = msgList.getItemType(item);
				msgs.Add(m1, 0);
				item = (short)(item + 1);
			}
			return msgs ;
		}

		/// <summary>
		/// With includeState false, Mode, Initialized and the six _Z properties are left out of the
		/// output; with true, every XmlElement property is written. sNameSpace becomes the default
		/// namespace, and includeHeader controls whether the XML declaration is emitted.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, System.String name, System.String sNameSpace)
		{
			System.String s = "";
			System.Xml.Serialization.XmlSerializer ser ;
			if ( ! includeState )
			{
				System.Xml.Serialization.XmlAttributeOverrides xattrOverrides = new System.Xml.Serialization.XmlAttributeOverrides();
				// A single XmlAttributes object with XmlIgnore set is reused for every hidden
				// property.
				System.Xml.Serialization.XmlAttributes xattribs = new System.Xml.Serialization.XmlAttributes();
				xattribs.XmlIgnore = true;
				xattrOverrides.Add(this.GetType(), "gxTpr_Mode", xattribs);
				xattrOverrides.Add(this.GetType(), "gxTpr_Initialized", xattribs);
				xattrOverrides.Add(this.GetType(), "gxTpr_Wfprcid_Z", xattribs);
				xattrOverrides.Add(this.GetType(), "gxTpr_Wftaskcod_Z", xattribs);
				xattrOverrides.Add(this.GetType(), "gxTpr_Wftaskappplatform_Z", xattribs);
				xattrOverrides.Add(this.GetType(), "gxTpr_Wftaskapptype_Z", xattribs);
				xattrOverrides.Add(this.GetType(), "gxTpr_Wfappuid_Z", xattribs);
				xattrOverrides.Add(this.GetType(), "gxTpr_Wfappversion_Z", xattribs);
				ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), xattrOverrides, new Type[] {}, null, sNameSpace);
			}
			else
			{
				ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream stream = new MemoryStream();
			XmlWriter xwriter;
			System.Xml.Serialization.XmlSerializerNamespaces ns ;

			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			xwriter = XmlWriter.Create( stream , settings );
			ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Binding sNameSpace to the empty prefix makes it the default namespace, so elements
			// are written without a prefix.
			ns.Add(String.Empty, sNameSpace);	
			ser.Serialize(xwriter, this, ns);
			// The writer leaves the stream position at the end; rewinding lets ReadToEnd return
			// the whole document.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s ;
		}

		/// <summary>
		/// An empty or whitespace-only string returns at once and leaves the object unchanged. The
		/// namespace is fixed to "GXflow", and the name parameter plays no part in parsing.
		/// </summary>
		public override void FromXml(String s, System.String name)
		{
			if ( s.Trim().Length == 0 )
				return;
			SdtTWFTaskApp serializer;
			System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			// Deserializing creates a separate temporary instance, built by the parameterless
			// constructor. Its values are then copied into this one through the public setters.
			serializer = (SdtTWFTaskApp)(reader.Deserialize(sr));
			sr.Close();
			SdtTWFTaskApp sdt;
			sdt = this;
			// The key setters run first. If a key differs from the current value, its setter sets
			// Mode to "INS" and clears every _Z field. The later assignments of Mode and the _Z
			// fields then overwrite that with the deserialized values, so this order must be kept.
			sdt.gxTpr_Wfprcid = serializer.gxTpr_Wfprcid;
			sdt.gxTpr_Wftaskcod = serializer.gxTpr_Wftaskcod;
			sdt.gxTpr_Wftaskappplatform = serializer.gxTpr_Wftaskappplatform;
			sdt.gxTpr_Wftaskapptype = serializer.gxTpr_Wftaskapptype;
			sdt.gxTpr_Wfappuid = serializer.gxTpr_Wfappuid;
			sdt.gxTpr_Wfappversion = serializer.gxTpr_Wfappversion;
			sdt.gxTpr_Mode = serializer.gxTpr_Mode;
			sdt.gxTpr_Initialized = serializer.gxTpr_Initialized;
			sdt.gxTpr_Wfprcid_Z = serializer.gxTpr_Wfprcid_Z;
			sdt.gxTpr_Wftaskcod_Z = serializer.gxTpr_Wftaskcod_Z;
			sdt.gxTpr_Wftaskappplatform_Z = serializer.gxTpr_Wftaskappplatform_Z;
			sdt.gxTpr_Wftaskapptype_Z = serializer.gxTpr_Wftaskapptype_Z;
			sdt.gxTpr_Wfappuid_Z = serializer.gxTpr_Wfappuid_Z;
			sdt.gxTpr_Wfappversion_Z = serializer.gxTpr_Wfappversion_Z;
		}

		/// <summary>
		/// Streaming reader. It records the enclosing element's name and loops until the matching
		/// end node is reached or Read returns a non-positive status. The return value is the last
		/// read status, or a negative count on failure.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// When IsSimple is nonzero, nothing is read and 1 is returned, leaving every field
			// unchanged.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// NodeType 1 is an element start, so a start tag that repeats the enclosing name
				// does not end the loop; only a non-start node with that name does.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// Each pass tests every known element in sequence. A match reads ahead, so
					// several elements can be consumed in one pass when they appear in the same
					// order as these checks.
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId") )
					{
						// The text is parsed with "." as the decimal separator and then cast to
						// the field's integer type.
						gxTv_SdtTWFTaskApp_Wfprcid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							// The check uses the status from the previous Read, so a value counts
							// as read only if the reader was still healthy before it was taken.
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskCod") )
					{
						gxTv_SdtTWFTaskApp_Wftaskcod = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskAppPlatform") )
					{
						gxTv_SdtTWFTaskApp_Wftaskappplatform = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskAppType") )
					{
						gxTv_SdtTWFTaskApp_Wftaskapptype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFAppUID") )
					{
						gxTv_SdtTWFTaskApp_Wfappuid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFAppVersion") )
					{
						gxTv_SdtTWFTaskApp_Wfappversion = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFTaskApp_Mode = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFTaskApp_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFPrcId_Z") )
					{
						gxTv_SdtTWFTaskApp_Wfprcid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskCod_Z") )
					{
						gxTv_SdtTWFTaskApp_Wftaskcod_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskAppPlatform_Z") )
					{
						gxTv_SdtTWFTaskApp_Wftaskappplatform_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFTaskAppType_Z") )
					{
						gxTv_SdtTWFTaskApp_Wftaskapptype_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFAppUID_Z") )
					{
						gxTv_SdtTWFTaskApp_Wfappuid_Z = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFAppVersion_Z") )
					{
						gxTv_SdtTWFTaskApp_Wfappversion_Z = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes through the loop; this count becomes the error code below.
					nOutParmCount = (short)(nOutParmCount+1);
					// If a pass matched no known element, the tag name and the raw XML are
					// appended to the context's SOAP error text. The status becomes the negative
					// pass count, which ends the loop: an unknown element on the third pass
					// returns -3.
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
		/// Writes state by default, unlike ToXml, where the caller chooses.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes the record element by element; the state elements are written only when
		/// sIncludeState is true. A name or namespace that is blank after right-trimming falls back
		/// to "TWFTaskApp" or "GXflow".
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "TWFTaskApp";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
			// on the outer element and has the marker stripped. For example, "[*:nosend]GXflow"
			// writes no root xmlns and leaves "GXflow", so no child gets an xmlns either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str pads the number to width 6 with no decimals, and Trim removes the padding, so 42
			// is written as "42". WFTaskCod and Initialized use width 4.
			oWriter.WriteElement("WFPrcId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskApp_Wfprcid), 6, 0)));
			// Whenever the effective namespace is not "GXflow", an xmlns of "GXflow" is written
			// after each child element.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskCod", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskApp_Wftaskcod), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// String fields are right-trimmed, so trailing blanks are not written.
			oWriter.WriteElement("WFTaskAppPlatform", StringUtil.RTrim( gxTv_SdtTWFTaskApp_Wftaskappplatform));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFTaskAppType", StringUtil.RTrim( gxTv_SdtTWFTaskApp_Wftaskapptype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFAppUID", StringUtil.RTrim( gxTv_SdtTWFTaskApp_Wfappuid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFAppVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskApp_Wfappversion), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Mode, Initialized and the _Z values are needed to rebuild edit state on the reading
			// side; readxml accepts the same element names.
			if ( sIncludeState )
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFTaskApp_Mode));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskApp_Initialized), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFPrcId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskApp_Wfprcid_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskCod_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskApp_Wftaskcod_Z), 4, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAppPlatform_Z", StringUtil.RTrim( gxTv_SdtTWFTaskApp_Wftaskappplatform_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFTaskAppType_Z", StringUtil.RTrim( gxTv_SdtTWFTaskApp_Wftaskapptype_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFAppUID_Z", StringUtil.RTrim( gxTv_SdtTWFTaskApp_Wfappuid_Z));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFAppVersion_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFTaskApp_Wfappversion_Z), 6, 0)));
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Includes state by default.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Uses the same property names as the XML elements. Mode, Initialized and the _Z values
		/// are added only when includeState is true.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFPrcId", gxTv_SdtTWFTaskApp_Wfprcid, false);
			AddObjectProperty("WFTaskCod", gxTv_SdtTWFTaskApp_Wftaskcod, false);
			AddObjectProperty("WFTaskAppPlatform", gxTv_SdtTWFTaskApp_Wftaskappplatform, false);
			AddObjectProperty("WFTaskAppType", gxTv_SdtTWFTaskApp_Wftaskapptype, false);
			AddObjectProperty("WFAppUID", gxTv_SdtTWFTaskApp_Wfappuid, false);
			AddObjectProperty("WFAppVersion", gxTv_SdtTWFTaskApp_Wfappversion, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFTaskApp_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFTaskApp_Initialized, false);
				AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFTaskApp_Wfprcid_Z, false);
				AddObjectProperty("WFTaskCod_Z", gxTv_SdtTWFTaskApp_Wftaskcod_Z, false);
				AddObjectProperty("WFTaskAppPlatform_Z", gxTv_SdtTWFTaskApp_Wftaskappplatform_Z, false);
				AddObjectProperty("WFTaskAppType_Z", gxTv_SdtTWFTaskApp_Wftaskapptype_Z, false);
				AddObjectProperty("WFAppUID_Z", gxTv_SdtTWFTaskApp_Wfappuid_Z, false);
				AddObjectProperty("WFAppVersion_Z", gxTv_SdtTWFTaskApp_Wfappversion_Z, false);
			}
			return;
		}
		#endregion Generic methods

		#region Properties

		/// <summary>
		/// Key property. Assigning the same value changes nothing. Assigning a different one (say 5
		/// to 6) sets Mode to "INS" and clears all six _Z fields to 0 or "" before the new value is
		/// stored.
		/// </summary>
		[SoapElement(ElementName="WFPrcId")]
		[XmlElement(ElementName="WFPrcId")]
		public int gxTpr_Wfprcid
		{
			get {
				return gxTv_SdtTWFTaskApp_Wfprcid; 
			}
			set {
				if ( gxTv_SdtTWFTaskApp_Wfprcid != value )
				{
					gxTv_SdtTWFTaskApp_Mode = "INS";
					this.gxTv_SdtTWFTaskApp_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskcod_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskappplatform_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskapptype_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wfappuid_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wfappversion_Z_SetNull( );
				}
				gxTv_SdtTWFTaskApp_Wfprcid = (int)(value);
			}
		}

		/// <summary>
		/// Key property with the same rule as WFPrcId: a different value resets Mode to "INS" and
		/// clears all _Z fields.
		/// </summary>
		[SoapElement(ElementName="WFTaskCod")]
		[XmlElement(ElementName="WFTaskCod")]
		public short gxTpr_Wftaskcod
		{
			get {
				return gxTv_SdtTWFTaskApp_Wftaskcod; 
			}
			set {
				if ( gxTv_SdtTWFTaskApp_Wftaskcod != value )
				{
					gxTv_SdtTWFTaskApp_Mode = "INS";
					this.gxTv_SdtTWFTaskApp_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskcod_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskappplatform_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskapptype_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wfappuid_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wfappversion_Z_SetNull( );
				}
				gxTv_SdtTWFTaskApp_Wftaskcod = (short)(value);
			}
		}

		/// <summary>
		/// Key property; StrCmp decides whether the value changed, and a change resets Mode and the
		/// _Z fields as for WFPrcId.
		/// </summary>
		[SoapElement(ElementName="WFTaskAppPlatform")]
		[XmlElement(ElementName="WFTaskAppPlatform")]
		public string gxTpr_Wftaskappplatform
		{
			get {
				return gxTv_SdtTWFTaskApp_Wftaskappplatform; 
			}
			set {
				if ( StringUtil.StrCmp(gxTv_SdtTWFTaskApp_Wftaskappplatform, value) != 0 )
				{
					gxTv_SdtTWFTaskApp_Mode = "INS";
					this.gxTv_SdtTWFTaskApp_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskcod_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskappplatform_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskapptype_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wfappuid_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wfappversion_Z_SetNull( );
				}
				gxTv_SdtTWFTaskApp_Wftaskappplatform = (string)(value);
			}
		}

		/// <summary>
		/// Last of the four key properties; a changed value resets Mode and the _Z fields.
		/// </summary>
		[SoapElement(ElementName="WFTaskAppType")]
		[XmlElement(ElementName="WFTaskAppType")]
		public string gxTpr_Wftaskapptype
		{
			get {
				return gxTv_SdtTWFTaskApp_Wftaskapptype; 
			}
			set {
				if ( StringUtil.StrCmp(gxTv_SdtTWFTaskApp_Wftaskapptype, value) != 0 )
				{
					gxTv_SdtTWFTaskApp_Mode = "INS";
					this.gxTv_SdtTWFTaskApp_Wfprcid_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskcod_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskappplatform_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wftaskapptype_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wfappuid_Z_SetNull( );
					this.gxTv_SdtTWFTaskApp_Wfappversion_Z_SetNull( );
				}
				gxTv_SdtTWFTaskApp_Wftaskapptype = (string)(value);
			}
		}

		/// <summary>
		/// Not part of the key, so assigning it leaves Mode and the _Z fields untouched.
		/// </summary>
		[SoapElement(ElementName="WFAppUID")]
		[XmlElement(ElementName="WFAppUID")]
		public string gxTpr_Wfappuid
		{
			get {
				return gxTv_SdtTWFTaskApp_Wfappuid; 
			}
			set {
				gxTv_SdtTWFTaskApp_Wfappuid = (string)(value);
			}
		}

		/// <summary>
		/// Not part of the key. initialize starts it at 1, while the parameterless constructor
		/// leaves it at 0.
		/// </summary>
		[SoapElement(ElementName="WFAppVersion")]
		[XmlElement(ElementName="WFAppVersion")]
		public int gxTpr_Wfappversion
		{
			get {
				return gxTv_SdtTWFTaskApp_Wfappversion; 
			}
			set {
				gxTv_SdtTWFTaskApp_Wfappversion = (int)(value);
			}
		}

		/// <summary>
		/// Edit state as text; the key setters write "INS" here. initialize leaves this field empty
		/// even though it sets the transaction's mode to "INS".
		/// </summary>
		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFTaskApp_Mode; 
			}
			set {
				gxTv_SdtTWFTaskApp_Mode = (string)(value);
			}
		}

		/// <summary>
		/// Resets to the empty string. The IsNull methods in this class always return false,
		/// because these fields keep no separate null flag.
		/// </summary>
		public void gxTv_SdtTWFTaskApp_Mode_SetNull()
		{
			gxTv_SdtTWFTaskApp_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTWFTaskApp_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFTaskApp_Initialized; 
			}
			set {
				gxTv_SdtTWFTaskApp_Initialized = (short)(value);
			}
		}

		/// <summary>
		/// Resets to zero.
		/// </summary>
		public void gxTv_SdtTWFTaskApp_Initialized_SetNull()
		{
			gxTv_SdtTWFTaskApp_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTaskApp_Initialized_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Holds the WFPrcId counterpart value. The key setters clear it to 0 when a key changes.
		/// </summary>
		[SoapElement(ElementName="WFPrcId_Z")]
		[XmlElement(ElementName="WFPrcId_Z")]
		public int gxTpr_Wfprcid_Z
		{
			get {
				return gxTv_SdtTWFTaskApp_Wfprcid_Z; 
			}
			set {
				gxTv_SdtTWFTaskApp_Wfprcid_Z = (int)(value);
			}
		}

		public void gxTv_SdtTWFTaskApp_Wfprcid_Z_SetNull()
		{
			gxTv_SdtTWFTaskApp_Wfprcid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTaskApp_Wfprcid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Holds the WFTaskCod counterpart; it is cleared to 0 by any key change.
		/// </summary>
		[SoapElement(ElementName="WFTaskCod_Z")]
		[XmlElement(ElementName="WFTaskCod_Z")]
		public short gxTpr_Wftaskcod_Z
		{
			get {
				return gxTv_SdtTWFTaskApp_Wftaskcod_Z; 
			}
			set {
				gxTv_SdtTWFTaskApp_Wftaskcod_Z = (short)(value);
			}
		}

		public void gxTv_SdtTWFTaskApp_Wftaskcod_Z_SetNull()
		{
			gxTv_SdtTWFTaskApp_Wftaskcod_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTaskApp_Wftaskcod_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Holds the WFTaskAppPlatform counterpart; it is cleared to "" by any key change.
		/// </summary>
		[SoapElement(ElementName="WFTaskAppPlatform_Z")]
		[XmlElement(ElementName="WFTaskAppPlatform_Z")]
		public string gxTpr_Wftaskappplatform_Z
		{
			get {
				return gxTv_SdtTWFTaskApp_Wftaskappplatform_Z; 
			}
			set {
				gxTv_SdtTWFTaskApp_Wftaskappplatform_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTaskApp_Wftaskappplatform_Z_SetNull()
		{
			gxTv_SdtTWFTaskApp_Wftaskappplatform_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTaskApp_Wftaskappplatform_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Holds the WFTaskAppType counterpart; it is cleared to "" by any key change.
		/// </summary>
		[SoapElement(ElementName="WFTaskAppType_Z")]
		[XmlElement(ElementName="WFTaskAppType_Z")]
		public string gxTpr_Wftaskapptype_Z
		{
			get {
				return gxTv_SdtTWFTaskApp_Wftaskapptype_Z; 
			}
			set {
				gxTv_SdtTWFTaskApp_Wftaskapptype_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTaskApp_Wftaskapptype_Z_SetNull()
		{
			gxTv_SdtTWFTaskApp_Wftaskapptype_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTaskApp_Wftaskapptype_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Holds the WFAppUID counterpart. It is cleared by key changes, even though WFAppUID
		/// itself is not a key.
		/// </summary>
		[SoapElement(ElementName="WFAppUID_Z")]
		[XmlElement(ElementName="WFAppUID_Z")]
		public string gxTpr_Wfappuid_Z
		{
			get {
				return gxTv_SdtTWFTaskApp_Wfappuid_Z; 
			}
			set {
				gxTv_SdtTWFTaskApp_Wfappuid_Z = (string)(value);
			}
		}

		public void gxTv_SdtTWFTaskApp_Wfappuid_Z_SetNull()
		{
			gxTv_SdtTWFTaskApp_Wfappuid_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFTaskApp_Wfappuid_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Holds the WFAppVersion counterpart; it is cleared to 0 by any key change.
		/// </summary>
		[SoapElement(ElementName="WFAppVersion_Z")]
		[XmlElement(ElementName="WFAppVersion_Z")]
		public int gxTpr_Wfappversion_Z
		{
			get {
				return gxTv_SdtTWFTaskApp_Wfappversion_Z; 
			}
			set {
				gxTv_SdtTWFTaskApp_Wfappversion_Z = (int)(value);
			}
		}

		public void gxTv_SdtTWFTaskApp_Wfappversion_Z_SetNull()
		{
			gxTv_SdtTWFTaskApp_Wfappversion_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFTaskApp_Wfappversion_Z_IsNull()
		{
			return false ;
		}
		#endregion Properties

		#region Initialization

		/// <summary>
		/// Runs only from the context constructor. It sets starting values and then attaches the
		/// transaction object that Load, GetMessages and the base class rely on.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTWFTaskApp_Wftaskappplatform = "";
			gxTv_SdtTWFTaskApp_Wftaskapptype = "";
			gxTv_SdtTWFTaskApp_Wfappuid = "";
			gxTv_SdtTWFTaskApp_Mode = "";
			gxTv_SdtTWFTaskApp_Wftaskappplatform_Z = "";
			gxTv_SdtTWFTaskApp_Wftaskapptype_Z = "";
			gxTv_SdtTWFTaskApp_Wfappuid_Z = "";
			gxTv_SdtTWFTaskApp_Wfappversion=1;
			sTagName = "";
			IGxSilentTrn obj;
			// Finds the transaction class by name, searching from the assembly recorded in the
			// constructor, and passes the context as its single constructor argument.
			obj = (IGxSilentTrn)ClassLoader.FindInstance( "twftaskapp",  "GXflow.Programs.twftaskapp_bc", new Object[] {context}, constructorCallingAssembly);
			obj.initialize();
			// Links the transaction to this instance and registers it with the base class before
			// setting its starting mode to "INS".
			obj.SetSDT(this,1);
			setTransaction(obj);
			obj.SetMode("INS");
		}
		#endregion Initialization

		#region Declaration
		/// <summary>
		/// Static, so one table is shared by every instance and is created by the first JsonMap
		/// call.
		/// </summary>
		private static Hashtable mapper;
		private short gxTv_SdtTWFTaskApp_Wftaskcod;
		private short gxTv_SdtTWFTaskApp_Initialized;
		private short gxTv_SdtTWFTaskApp_Wftaskcod_Z;
		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml, kept per instance and
		/// overwritten on each call.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private int gxTv_SdtTWFTaskApp_Wfprcid;
		private int gxTv_SdtTWFTaskApp_Wfappversion;
		private int gxTv_SdtTWFTaskApp_Wfprcid_Z;
		private int gxTv_SdtTWFTaskApp_Wfappversion_Z;
		private String gxTv_SdtTWFTaskApp_Wftaskappplatform;
		private String gxTv_SdtTWFTaskApp_Wftaskapptype;
		private String gxTv_SdtTWFTaskApp_Wfappuid;
		private String gxTv_SdtTWFTaskApp_Mode;
		private String gxTv_SdtTWFTaskApp_Wftaskappplatform_Z;
		private String gxTv_SdtTWFTaskApp_Wftaskapptype_Z;
		private String gxTv_SdtTWFTaskApp_Wfappuid_Z;
		/// <summary>
		/// Name of the element readxml is currently inside; it is used to detect the end tag and in
		/// error text.
		/// </summary>
		private String sTagName;
		/// <summary>
		/// Set only by the context constructor; it stays null when the parameterless constructor is
		/// used.
		/// </summary>
		private Assembly constructorCallingAssembly;
		#endregion Declaration
	}
}
