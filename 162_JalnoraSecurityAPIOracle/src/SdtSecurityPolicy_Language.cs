 /*
  * Holds one language entry of a security policy (an id, a name and a description) plus state
  * fields, and moves it between memory, XML and JSON. GetMetadata gives the key, the foreign key
  * and the allowed operations. ToXml/FromXml use the .NET XmlSerializer, while readxml/writexml
  * walk a GeneXus reader or writer element by element. ToJSON fills the inherited JSON object
  * through AddObjectProperty. The property setters share one Modified flag, so changes made
  * through them are recorded for any of these paths that runs later.
  */
 using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.IO;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;

namespace Jalnora.Security.API
{
	[XmlRoot(ElementName = "SecurityPolicy.Language")]
	[XmlType(TypeName = "SecurityPolicy.Language", Namespace = "jalnora.security")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSecurityPolicy_Language : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Static, so one table is shared by every instance and thread. It is created on the first
		/// JsonMap call.
		/// </summary>
		static Hashtable mapper;
		/// <summary>
		/// Looks the key up in the shared table, creating the table if needed. A key that is not in
		/// the table gives null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Sets every string field to empty without going through the setters, so Modified stays 0.
		/// No context is attached, and initialize is not called.
		/// </summary>
		public SdtSecurityPolicy_Language()
		{
			/* Constructor for serialization */
			gxTv_SdtSecurityPolicy_Language_Secpollngid = "";
			gxTv_SdtSecurityPolicy_Language_Secpolnamelng = "";
			gxTv_SdtSecurityPolicy_Language_Secpoldsclng = "";
			gxTv_SdtSecurityPolicy_Language_Mode = "";
			gxTv_SdtSecurityPolicy_Language_Secpollngid_Z = "";
			gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z = "";
			gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z = "";

		}
		/// <summary>
		/// Keeps the context that readxml later uses for error text, records the calling assembly,
		/// and then empties the fields through initialize.
		/// </summary>
		public SdtSecurityPolicy_Language(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}
		#region Metadata

		/// <summary>
		/// Builds a fresh metadata object on each call. The PK and FKList values are JSON arrays
		/// kept as strings.
		/// </summary>
		public override PrireNor GetMetadata()
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Language");
			metadata.Set("BT", "SecurityPolicyLng");
			metadata.Set("PK", "[ \"SecPolLngId\" ]");
			// One foreign key made of two columns, RepId and SecPolId. Its FKMap is an empty
			// array.
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"SecPolId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}
		#endregion

		#region Serialize

		/// <summary>
		/// With includeState false, the overrides hide Mode, Modified, Initialized and the _Z and
		/// _N properties from the serializer, so only the id, name and description are written. The
		/// name parameter is not used here.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outStr;
			XmlSerializer ser;
			if (!includeState)
			{
				XmlAttributeOverrides xattributes = new XmlAttributeOverrides();
				XmlAttributes xIgnore = new XmlAttributes();
				xIgnore.XmlIgnore = true;
				xattributes.Add(GetType(), "gxTpr_Mode", xIgnore);
				xattributes.Add(GetType(), "gxTpr_Modified", xIgnore);
				xattributes.Add(GetType(), "gxTpr_Initialized", xIgnore);
				xattributes.Add(GetType(), "gxTpr_Secpollngid_Z", xIgnore);
				xattributes.Add(GetType(), "gxTpr_Secpolnamelng_Z", xIgnore);
				xattributes.Add(GetType(), "gxTpr_Secpoldsclng_Z", xIgnore);
				xattributes.Add(GetType(), "gxTpr_Secpoldsclng_N", xIgnore);
				ser = new XmlSerializer(GetType(), xattributes, new Type[] { }, null, sNameSpace);
			}
			else
			{
				ser = new XmlSerializer(GetType(), sNameSpace);
			}
			// The document is serialized into a memory buffer, which is then rewound and read back
			// as text.
			var stringWriter = new System.IO.MemoryStream();
			var writer = XmlWriter.Create(stringWriter, new XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
			var ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			ser.Serialize(writer, this, ns);
			stringWriter.Seek(0, SeekOrigin.Begin);
			var sreader = new StreamReader(stringWriter);
			outStr = sreader.ReadToEnd();
			stringWriter.Close();
			return outStr;
		}
		#endregion
		#region Deserialize


		/// <summary>
		/// Whitespace-only or empty input returns early and leaves the object as it was. A null
		/// string would throw at Trim.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtSecurityPolicy_Language sObj;
			// Deserializes into a separate instance with the fixed namespace, whatever the name
			// argument says. Its values are then copied into this object.
			XmlSerializer ser = new XmlSerializer(GetType(), "jalnora.security");
			StringReader sr = new StringReader(s);
			sObj = ((SdtSecurityPolicy_Language)(ser.Deserialize(sr)));
			sr.Close();
			// The values are copied through the public setters, so the order of the lines below
			// matters for the Modified flag.
			SdtSecurityPolicy_Language obj = this;
			obj.gxTpr_Secpollngid = sObj.gxTpr_Secpollngid;
			obj.gxTpr_Secpolnamelng = sObj.gxTpr_Secpolnamelng;
			obj.gxTpr_Secpoldsclng = sObj.gxTpr_Secpoldsclng;
			obj.gxTpr_Mode = sObj.gxTpr_Mode;
			// Modified is copied from the XML here. The Initialized, _Z and _N setters that follow
			// each set it to 1 again, so the object ends with Modified set to 1.
			obj.gxTpr_Modified = sObj.gxTpr_Modified;
			obj.gxTpr_Initialized = sObj.gxTpr_Initialized;
			obj.gxTpr_Secpollngid_Z = sObj.gxTpr_Secpollngid_Z;
			obj.gxTpr_Secpolnamelng_Z = sObj.gxTpr_Secpolnamelng_Z;
			obj.gxTpr_Secpoldsclng_Z = sObj.gxTpr_Secpoldsclng_Z;
			obj.gxTpr_Secpoldsclng_N = sObj.gxTpr_Secpoldsclng_N;
			return;
		}
		#endregion

		/// <summary>
		/// Returns 1 when the element was read, or a negative value when a child element went
		/// unrecognised. Reads stop when GXSoapError stops being positive.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// When IsSimple is not 0, the element is not walked and 1 is returned with no field
			// changed.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Keeps reading until the reader is back at the end tag of the element it started
				// on. It also stops if a read returns a value of 0 or less.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					readOk = 0;
					// The tests run one after another within a single pass, so after one element
					// is consumed the next test can match the element that follows. One pass can
					// therefore read several fields in document order.
					if (StringUtil.StrCmp2(oReader.LocalName, "SecPolLngId"))
					{
						gxTv_SdtSecurityPolicy_Language_Secpollngid = oReader.Value;
						// readOk depends on the result of the previous read, checked before this
						// element's own Read call.
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "SecPolNameLng"))
					{
						gxTv_SdtSecurityPolicy_Language_Secpolnamelng = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "SecPolDscLng"))
					{
						gxTv_SdtSecurityPolicy_Language_Secpoldsclng = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Mode"))
					{
						gxTv_SdtSecurityPolicy_Language_Mode = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Modified"))
					{
						// Numeric text is parsed with "." as the decimal separator and cast to
						// short. For example, "1" gives 1.
						gxTv_SdtSecurityPolicy_Language_Modified = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Initialized"))
					{
						gxTv_SdtSecurityPolicy_Language_Initialized = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "SecPolLngId_Z"))
					{
						gxTv_SdtSecurityPolicy_Language_Secpollngid_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "SecPolNameLng_Z"))
					{
						gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "SecPolDscLng_Z"))
					{
						gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "SecPolDscLng_N"))
					{
						gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes, not fields. The count becomes the error position below.
					nOutParmCount = (short)(nOutParmCount + 1);
					// No test matched in this pass. The tag name and the raw XML are appended to
					// the context's SOAP error message, and the loop ends.
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// An unknown element in the third pass, for example, makes the method
						// return -3.
						GXSoapError = (short)(nOutParmCount * -1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// With sIncludeState false, only the three data elements are written, matching the ToXml
		/// overrides.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank or all-space name falls back to the element name set in XmlRoot.
			if (StringUtil.StrCmp(StringUtil.RTrim(sName), "") == 0)
			{
				sName = "SecurityPolicy.Language";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute on the root. The marker is stripped, so "[*:nosend]jalnora.security" (27
			// characters) becomes the 17-character "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			oWriter.WriteElement("SecPolLngId", StringUtil.RTrim(gxTv_SdtSecurityPolicy_Language_Secpollngid));
			// After each child element, an xmlns attribute is added only when the effective
			// namespace differs from "jalnora.security". The stripped marker case therefore adds
			// none.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("SecPolNameLng", StringUtil.RTrim(gxTv_SdtSecurityPolicy_Language_Secpolnamelng));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("SecPolDscLng", StringUtil.RTrim(gxTv_SdtSecurityPolicy_Language_Secpoldsclng));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// State elements are written in a fixed order: Mode, Modified, Initialized, then the
			// _Z copies and the _N flag.
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim(gxTv_SdtSecurityPolicy_Language_Mode));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// Str formats the number to a width of 4 with no decimals, and Trim strips the
				// padding, so a value of 1 is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtSecurityPolicy_Language_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtSecurityPolicy_Language_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("SecPolLngId_Z", StringUtil.RTrim(gxTv_SdtSecurityPolicy_Language_Secpollngid_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("SecPolNameLng_Z", StringUtil.RTrim(gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				oWriter.WriteElement("SecPolDscLng_Z", StringUtil.RTrim(gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
				// The _N flag is formatted to a width of 1. A value outside 0 to 9 would not fit
				// that width.
				oWriter.WriteElement("SecPolDscLng_N", StringUtil.Trim(StringUtil.Str((decimal)(gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N), 1, 0)));
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				{
					oWriter.WriteAttribute("xmlns", "jalnora.security");
				}
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Without an argument, the state fields are included.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Adds the three data fields, then the state fields only when includeState is true. The
		/// property names match the XML element names.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("SecPolLngId", gxTv_SdtSecurityPolicy_Language_Secpollngid, false);

			AddObjectProperty("SecPolNameLng", gxTv_SdtSecurityPolicy_Language_Secpolnamelng, false);

			AddObjectProperty("SecPolDscLng", gxTv_SdtSecurityPolicy_Language_Secpoldsclng, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtSecurityPolicy_Language_Mode, false);

				AddObjectProperty("Modified", gxTv_SdtSecurityPolicy_Language_Modified, false);

				AddObjectProperty("Initialized", gxTv_SdtSecurityPolicy_Language_Initialized, false);

				AddObjectProperty("SecPolLngId_Z", gxTv_SdtSecurityPolicy_Language_Secpollngid_Z, false);

				AddObjectProperty("SecPolNameLng_Z", gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z, false);

				AddObjectProperty("SecPolDscLng_Z", gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z, false);

				AddObjectProperty("SecPolDscLng_N", gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N, false);
			}
			return;
		}
		#region Properties

		/// <summary>
		/// The setters of all the data properties, and of the Initialized, _Z and _N properties,
		/// set Modified to 1. Only the Mode and Modified setters leave it unchanged.
		/// </summary>
		[SoapElement(ElementName = "SecPolLngId")]
		[XmlElement(ElementName = "SecPolLngId")]
		public string gxTpr_Secpollngid
		{
			get
			{
				return gxTv_SdtSecurityPolicy_Language_Secpollngid;
			}
			set
			{
				gxTv_SdtSecurityPolicy_Language_Secpollngid = value;
				gxTv_SdtSecurityPolicy_Language_Modified = 1;
			}
		}




		[SoapElement(ElementName = "SecPolNameLng")]
		[XmlElement(ElementName = "SecPolNameLng")]
		public string gxTpr_Secpolnamelng
		{
			get
			{
				return gxTv_SdtSecurityPolicy_Language_Secpolnamelng;
			}
			set
			{
				gxTv_SdtSecurityPolicy_Language_Secpolnamelng = value;
				gxTv_SdtSecurityPolicy_Language_Modified = 1;
			}
		}




		[SoapElement(ElementName = "SecPolDscLng")]
		[XmlElement(ElementName = "SecPolDscLng")]
		public string gxTpr_Secpoldsclng
		{
			get
			{
				return gxTv_SdtSecurityPolicy_Language_Secpoldsclng;
			}
			set
			{
				// Assigning a description clears the null flag first, so an assigned empty string
				// counts as a value, not as null.
				gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N = 0;
				gxTv_SdtSecurityPolicy_Language_Secpoldsclng = value;
				gxTv_SdtSecurityPolicy_Language_Modified = 1;
			}
		}
		/// <summary>
		/// Marks the description as null and empties it without touching Modified, unlike the
		/// setter.
		/// </summary>
		public void gxTv_SdtSecurityPolicy_Language_Secpoldsclng_SetNull()
		{
			gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N = 1;
			gxTv_SdtSecurityPolicy_Language_Secpoldsclng = "";
			return;
		}
		public bool gxTv_SdtSecurityPolicy_Language_Secpoldsclng_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Changing Mode does not mark the object as modified.
		/// </summary>
		[SoapElement(ElementName = "Mode")]
		[XmlElement(ElementName = "Mode")]
		public string gxTpr_Mode
		{
			get
			{
				return gxTv_SdtSecurityPolicy_Language_Mode;
			}
			set
			{
				gxTv_SdtSecurityPolicy_Language_Mode = value;
			}
		}
		public void gxTv_SdtSecurityPolicy_Language_Mode_SetNull()
		{
			gxTv_SdtSecurityPolicy_Language_Mode = "";
			return;
		}
		public bool gxTv_SdtSecurityPolicy_Language_Mode_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Set directly, with no side effects. FromXml and readxml restore it this way.
		/// </summary>
		[SoapElement(ElementName = "Modified")]
		[XmlElement(ElementName = "Modified")]
		public short gxTpr_Modified
		{
			get
			{
				return gxTv_SdtSecurityPolicy_Language_Modified;
			}
			set
			{
				gxTv_SdtSecurityPolicy_Language_Modified = value;
			}
		}
		public void gxTv_SdtSecurityPolicy_Language_Modified_SetNull()
		{
			gxTv_SdtSecurityPolicy_Language_Modified = 0;
			return;
		}
		public bool gxTv_SdtSecurityPolicy_Language_Modified_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "Initialized")]
		[XmlElement(ElementName = "Initialized")]
		public short gxTpr_Initialized
		{
			get
			{
				return gxTv_SdtSecurityPolicy_Language_Initialized;
			}
			set
			{
				gxTv_SdtSecurityPolicy_Language_Initialized = value;
				gxTv_SdtSecurityPolicy_Language_Modified = 1;
			}
		}
		public void gxTv_SdtSecurityPolicy_Language_Initialized_SetNull()
		{
			gxTv_SdtSecurityPolicy_Language_Initialized = 0;
			return;
		}
		public bool gxTv_SdtSecurityPolicy_Language_Initialized_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "SecPolLngId_Z")]
		[XmlElement(ElementName = "SecPolLngId_Z")]
		public string gxTpr_Secpollngid_Z
		{
			get
			{
				return gxTv_SdtSecurityPolicy_Language_Secpollngid_Z;
			}
			set
			{
				gxTv_SdtSecurityPolicy_Language_Secpollngid_Z = value;
				gxTv_SdtSecurityPolicy_Language_Modified = 1;
			}
		}
		public void gxTv_SdtSecurityPolicy_Language_Secpollngid_Z_SetNull()
		{
			gxTv_SdtSecurityPolicy_Language_Secpollngid_Z = "";
			return;
		}
		public bool gxTv_SdtSecurityPolicy_Language_Secpollngid_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "SecPolNameLng_Z")]
		[XmlElement(ElementName = "SecPolNameLng_Z")]
		public string gxTpr_Secpolnamelng_Z
		{
			get
			{
				return gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z;
			}
			set
			{
				gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z = value;
				gxTv_SdtSecurityPolicy_Language_Modified = 1;
			}
		}
		public void gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z_SetNull()
		{
			gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z = "";
			return;
		}
		public bool gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z_IsNull()
		{
			return false;
		}

		[SoapElement(ElementName = "SecPolDscLng_Z")]
		[XmlElement(ElementName = "SecPolDscLng_Z")]
		public string gxTpr_Secpoldsclng_Z
		{
			get
			{
				return gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z;
			}
			set
			{
				gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z = value;
				gxTv_SdtSecurityPolicy_Language_Modified = 1;
			}
		}
		public void gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z_SetNull()
		{
			gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z = "";
			return;
		}
		public bool gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// 1 means the description is null, as set by the SetNull method above, and 0 means it has
		/// a value.
		/// </summary>
		[SoapElement(ElementName = "SecPolDscLng_N")]
		[XmlElement(ElementName = "SecPolDscLng_N")]
		public short gxTpr_Secpoldsclng_N
		{
			get
			{
				return gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N;
			}
			set
			{
				gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N = value;
				gxTv_SdtSecurityPolicy_Language_Modified = 1;
			}
		}
		public void gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N_SetNull()
		{
			gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N = 0;
			return;
		}
		public bool gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N_IsNull()
		{
			return false;
		}
		#endregion
		/// <summary>
		/// Empties the strings and the tag name used by readxml. The short fields keep their
		/// default of 0, so Modified and Initialized start at 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSecurityPolicy_Language_Secpollngid = "";
			gxTv_SdtSecurityPolicy_Language_Secpolnamelng = "";
			gxTv_SdtSecurityPolicy_Language_Secpoldsclng = "";
			gxTv_SdtSecurityPolicy_Language_Mode = "";
			gxTv_SdtSecurityPolicy_Language_Secpollngid_Z = "";
			gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z = "";
			gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z = "";
			sTagName = "";
			return;
		}
		#region Declaration
		/// <summary>
		/// Set to 1 by most setters and never cleared here except by its own setter or SetNull.
		/// </summary>
		private short gxTv_SdtSecurityPolicy_Language_Modified;
		private short gxTv_SdtSecurityPolicy_Language_Initialized;
		private short gxTv_SdtSecurityPolicy_Language_Secpoldsclng_N;
		/// <summary>
		/// Working state for readxml. readOk marks whether the current pass matched an element, and
		/// nOutParmCount counts the passes.
		/// </summary>
		private short readOk;
		private short nOutParmCount;
		private string gxTv_SdtSecurityPolicy_Language_Secpollngid;
		private string gxTv_SdtSecurityPolicy_Language_Secpolnamelng;
		private string gxTv_SdtSecurityPolicy_Language_Secpoldsclng;
		private string gxTv_SdtSecurityPolicy_Language_Mode;
		private string gxTv_SdtSecurityPolicy_Language_Secpollngid_Z;
		private string gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z;
		private string gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z;
		/// <summary>
		/// Name of the element readxml started on, used both to detect its end tag and in error
		/// messages.
		/// </summary>
		private string sTagName;
		private Assembly constructorCallingAssembly;

		#endregion
	}
}
