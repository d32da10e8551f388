/*
 * Holds one output format record (an id, a title, an output type, a default flag and a chart type)
 * and converts it to and from XML and JSON. ToXml and FromXml go through the .NET XmlSerializer,
 * which reads and writes the attributed gxTpr_ properties. readxml and writexml instead walk the
 * child elements by hand with the GeneXus reader and writer. Both constructors run initialize, so
 * every string field starts as an empty string instead of null.
 */
using System;
using System.Collections;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;

namespace Jalnora.GXquery.API
{
	[Serializable]
	[XmlType(TypeName = "OutputFormatSDT", Namespace = "Knowledgebase")]
	[System.ServiceModel.XmlSerializerFormat]
	[XmlRoot(ElementName = "OutputFormatSDT")]
	public class SdtOutputFormatSDT : GxUserType
	{
		/// <summary>
		/// Shared by all instances and created lazily by JsonMap; nothing in this class adds
		/// entries to it.
		/// </summary>
		private static Hashtable mapper;

		/// <summary>
		/// XmlSerializer builds objects through this parameterless constructor in FromXml. It does
		/// not assign context, which readxml uses to report a bad element.
		/// </summary>
		public SdtOutputFormatSDT()
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtOutputFormatSDT(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// A Hashtable indexer returns null for a missing key, so with an empty table every
			// lookup returns null.
			return (string)mapper[value];
		}

		/// <summary>
		/// Serializes the whole object into a memory stream. The namespace argument is registered
		/// with an empty prefix, so it becomes the default namespace. When includeHeader is false,
		/// the XML declaration is left out.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXmlString;

			XmlSerializer xmlSerializer = new XmlSerializer(GetType(), sNameSpace);
			var memoryStream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(memoryStream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });

			var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			xmlSerializer.Serialize(writer, this, ns);

			// Rewinds the stream so that ReadToEnd starts from the first byte written, not from
			// the end.
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);

			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			sXmlString = streamReader.ReadToEnd();
			memoryStream.Close();
			return sXmlString;
		}

		/// <summary>
		/// Whitespace-only input returns early and leaves every field unchanged. The namespace is
		/// fixed to Knowledgebase whatever name is passed.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
			{
				return;
			}
			SdtOutputFormatSDT obj;
			XmlSerializer xmlSerializer = new XmlSerializer(GetType(), @"Knowledgebase");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			obj = (SdtOutputFormatSDT)(xmlSerializer.Deserialize(reader));
			reader.Close();
			// Copies the parsed values onto this instance field by field, so callers keep the same
			// object and its context.
			SdtOutputFormatSDT sdt = this;
			sdt.gxTpr_Id = obj.gxTpr_Id;
			sdt.gxTpr_Title = obj.gxTpr_Title;
			sdt.gxTpr_Outputtype = obj.gxTpr_Outputtype;
			sdt.gxTpr_Isdefault = obj.gxTpr_Isdefault;
			sdt.gxTpr_Charttype = obj.gxTpr_Charttype;
		}

		/// <summary>
		/// Returns 1 without reading anything when the current element is simple. Otherwise it
		/// reads children until it reaches a node that has the opening tag's name and a node type
		/// other than 1.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short sStatus = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				sStatus = oReader.Read();
				nOutParmCount = 0;
				// A negative sStatus from an error or from the reader also ends the loop.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (sStatus > 0))
				{
					// The five checks below are separate ifs, not else-ifs. After one field is
					// read, the reader has already moved on, so the next check sees the following
					// element in the same pass. In-order input can therefore be consumed in a
					// single pass.
					readOk = 0;
					if (StringUtil.StrCmp2(oReader.LocalName, @"Id"))
					{
						gxTv_SdtOutputFormatSDT_Id = oReader.Value;
						if (sStatus > 0)
						{
							readOk = 1;
						}
						sStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, @"Title"))
					{
						gxTv_SdtOutputFormatSDT_Title = oReader.Value;
						if (sStatus > 0)
						{
							readOk = 1;
						}
						sStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, @"OutputType"))
					{
						gxTv_SdtOutputFormatSDT_Outputtype = oReader.Value;
						if (sStatus > 0)
						{
							readOk = 1;
						}
						sStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, @"IsDefault"))
					{
						SdtOutputFormatSDT sdt = this;
						// Only the values "true" and "1" give true; any other text gives false.
						sdt.gxTv_SdtOutputFormatSDT_Isdefault = Convert.ToBoolean((StringUtil.StrCmp(oReader.Value, "true") == 0 || StringUtil.StrCmp(oReader.Value, "1") == 0) ? 1 : 0);
						if (sStatus > 0)
						{
							readOk = 1;
						}
						sStatus = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, @"ChartType"))
					{
						gxTv_SdtOutputFormatSDT_Charttype = oReader.Value;
						if (sStatus > 0)
						{
							readOk = 1;
						}
						sStatus = oReader.Read();
					}
					// An unmatched element leaves readOk at 0. The code then appends an error
					// message and sets the status to minus the pass count, for example -3 on the
					// third pass, which stops the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						context.sSOAPErrMsg += @"Error reading " + sTagName + StringUtil.NewLine() + "";
						sStatus = (short)(nOutParmCount * -1);
					}
				}
			}
			return sStatus;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// Passes includeState as true.
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A name or namespace that is blank after right-trimming falls back to OutputFormatSDT
			// and Knowledgebase.
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = @"OutputFormatSDT";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
			{
				sNameSpace = @"Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that begins with the 10-character marker "[*:nosend]" has the marker
			// removed and gets no xmlns attribute. For example, "[*:nosend]Other" becomes "Other"
			// with no attribute written.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") == 0)
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			else
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			// Values are right-trimmed before writing. After each child, an xmlns attribute set to
			// Knowledgebase is written only when the namespace in use is something else.
			oWriter.WriteElement(@"Id", StringUtil.RTrim(gxTv_SdtOutputFormatSDT_Id));
			if (StringUtil.StrCmp(sNameSpace, @"Knowledgebase") == 0)
			{
			}
			else
			{
				oWriter.WriteAttribute("xmlns", @"Knowledgebase");
			}
			oWriter.WriteElement(@"Title", StringUtil.RTrim(gxTv_SdtOutputFormatSDT_Title));
			if (StringUtil.StrCmp(sNameSpace, @"Knowledgebase") == 0)
			{
			}
			else
			{
				oWriter.WriteAttribute("xmlns", @"Knowledgebase");
			}
			oWriter.WriteElement(@"OutputType", StringUtil.RTrim(gxTv_SdtOutputFormatSDT_Outputtype));
			if (StringUtil.StrCmp(sNameSpace, @"Knowledgebase") == 0)
			{
			}
			else
			{
				oWriter.WriteAttribute("xmlns", @"Knowledgebase");
			}
			// The boolean is written as text through BoolToStr.
			oWriter.WriteElement(@"IsDefault", StringUtil.RTrim(StringUtil.BoolToStr(gxTv_SdtOutputFormatSDT_Isdefault)));
			if (StringUtil.StrCmp(sNameSpace, @"Knowledgebase") == 0)
			{
			}
			else
			{
				oWriter.WriteAttribute("xmlns", @"Knowledgebase");
			}
			oWriter.WriteElement(@"ChartType", StringUtil.RTrim(gxTv_SdtOutputFormatSDT_Charttype));
			if (StringUtil.StrCmp(sNameSpace, @"Knowledgebase") == 0)
			{
			}
			else
			{
				oWriter.WriteAttribute("xmlns", @"Knowledgebase");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true);
		}

		/// <summary>
		/// Adds the five fields as JSON properties in a fixed order, with no trimming.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtOutputFormatSDT_Id, false);

			AddObjectProperty("Title", gxTv_SdtOutputFormatSDT_Title, false);

			AddObjectProperty("OutputType", gxTv_SdtOutputFormatSDT_Outputtype, false);

			AddObjectProperty("IsDefault", gxTv_SdtOutputFormatSDT_Isdefault, false);

			AddObjectProperty("ChartType", gxTv_SdtOutputFormatSDT_Charttype, false);
		}

		/// <summary>
		/// Gets or sets the value of property SdtOutputFormatSDT.Id
		/// </summary>
		[SoapElement(ElementName = "Id")]
		[XmlElement(ElementName = "Id")]
		public string gxTpr_Id
		{
			get
			{
				return gxTv_SdtOutputFormatSDT_Id;
			}

			set
			{
				gxTv_SdtOutputFormatSDT_Id = value;
			}
		}

		public void gxTv_SdtOutputFormatSDT_Id_SetNull()
		{
			gxTv_SdtOutputFormatSDT_Id = "";
		}

		/// <summary>
		/// Always returns false, so a field emptied by SetNull is not reported as null.
		/// </summary>
		public bool gxTv_SdtOutputFormatSDT_Id_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Gets or sets the value of property SdtOutputFormatSDT.Title
		/// </summary>
		[SoapElement(ElementName = "Title")]
		[XmlElement(ElementName = "Title")]
		public string gxTpr_Title
		{
			get
			{
				return gxTv_SdtOutputFormatSDT_Title;
			}

			set
			{
				gxTv_SdtOutputFormatSDT_Title = value;
			}
		}

		public void gxTv_SdtOutputFormatSDT_Title_SetNull()
		{
			gxTv_SdtOutputFormatSDT_Title = "";
		}

		public bool gxTv_SdtOutputFormatSDT_Title_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Gets or sets the value of property SdtOutputFormatSDT.OutputType
		/// </summary>
		[SoapElement(ElementName = "OutputType")]
		[XmlElement(ElementName = "OutputType")]
		public string gxTpr_Outputtype
		{
			get
			{
				return gxTv_SdtOutputFormatSDT_Outputtype;
			}

			set
			{
				gxTv_SdtOutputFormatSDT_Outputtype = value;
			}
		}

		public void gxTv_SdtOutputFormatSDT_Outputtype_SetNull()
		{
			gxTv_SdtOutputFormatSDT_Outputtype = "";
		}

		public bool gxTv_SdtOutputFormatSDT_Outputtype_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Gets or sets the value of property SdtOutputFormatSDT.IsDefault
		/// </summary>
		[SoapElement(ElementName = "IsDefault")]
		[XmlElement(ElementName = "IsDefault")]
		public bool gxTpr_Isdefault
		{
			get
			{
				return gxTv_SdtOutputFormatSDT_Isdefault;
			}

			set
			{
				gxTv_SdtOutputFormatSDT_Isdefault = value;
			}
		}

		public void gxTv_SdtOutputFormatSDT_Isdefault_SetNull()
		{
			gxTv_SdtOutputFormatSDT_Isdefault = false;
		}

		public bool gxTv_SdtOutputFormatSDT_Isdefault_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Gets or sets the value of property SdtOutputFormatSDT.ChartType
		/// </summary>
		[SoapElement(ElementName = "ChartType")]
		[XmlElement(ElementName = "ChartType")]
		public string gxTpr_Charttype
		{
			get
			{
				return gxTv_SdtOutputFormatSDT_Charttype;
			}

			set
			{
				gxTv_SdtOutputFormatSDT_Charttype = value;
			}
		}

		public void gxTv_SdtOutputFormatSDT_Charttype_SetNull()
		{
			gxTv_SdtOutputFormatSDT_Charttype = "";
		}

		public bool gxTv_SdtOutputFormatSDT_Charttype_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Isdefault is not touched here and keeps the bool default of false; readOk and
		/// nOutParmCount keep 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtOutputFormatSDT_Id = "";
			gxTv_SdtOutputFormatSDT_Title = "";
			gxTv_SdtOutputFormatSDT_Outputtype = "";
			gxTv_SdtOutputFormatSDT_Charttype = "";
			sTagName = "";
			return;
		}

		/// <summary>
		/// Set to 1 in readxml when the current pass matched a known element.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Number of loop passes in readxml, used to build the negative error status.
		/// </summary>
		protected short nOutParmCount;
		protected string gxTv_SdtOutputFormatSDT_Id;
		protected string gxTv_SdtOutputFormatSDT_Title;
		protected string gxTv_SdtOutputFormatSDT_Outputtype;
		protected string gxTv_SdtOutputFormatSDT_Charttype;
		/// <summary>
		/// Name of the element that readxml started on; the loop stops when that name comes back.
		/// </summary>
		protected string sTagName;
		protected bool gxTv_SdtOutputFormatSDT_Isdefault;
		protected System.Reflection.Assembly constructorCallingAssembly;
	}
}
