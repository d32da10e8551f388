/*
 * Holds one pair of long values, OriginalValue and NewValue, and converts it to and from XML, JSON
 * and a DataContract REST form. SdtDP_IdMap_Map has two XML paths: XmlSerializer through ToXml and
 * FromXml, and the GeneXus reader and writer through readxml and writexml. ToJSON passes both
 * fields to the base type's property list. SdtDP_IdMap_Map_RESTInterface wraps one instance held
 * in the base Sdt property, shows each long as a string and parses strings back into longs on set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Utils;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="DP_IdMap.Map")]
	[XmlType(TypeName="DP_IdMap.Map" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDP_IdMap_Map : GxUserType
	{
		public SdtDP_IdMap_Map( )
		{
		  /* Constructor for serialization */
		}

		public SdtDP_IdMap_Map( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created empty on first use; nothing in this class adds
		/// entries, so JsonMap returns null for any name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string s;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
			System.IO.MemoryStream stream = memoryStream;
			System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, xmlWriterSettings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Binding the empty prefix to sNameSpace makes it the default namespace, so elements
			// are written without a prefix.
			ns.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
			s = streamReader.ReadToEnd();
			memoryStream.Close();
			return s;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input returns at once and leaves the current values
			// untouched.
			if (s.Trim().Length == 0)
				return;
			SdtDP_IdMap_Map sdt;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			sdt = (SdtDP_IdMap_Map)(serializer.Deserialize(reader));
			reader.Close();
			// Values are copied from the deserialized copy into this instance, so callers keep the
			// same object and its context.
			SdtDP_IdMap_Map obj = this;
			obj.gxTpr_Originalvalue = sdt.gxTpr_Originalvalue;
			obj.gxTpr_Newvalue = sdt.gxTpr_Newvalue;

		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short result = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				result = oReader.Read();
				nOutParmCount = 0;
				// Starting at the first child, the loop runs until it meets a node named like the
				// opening tag that is not of type 1, or until Read returns zero or less.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && result > 0)
				{
					readOk = 0;
					// The two checks can both match in one pass: once OriginalValue is consumed
					// the reader has advanced, so a NewValue that follows is read in the same
					// pass.
					if (StringUtil.StrCmp2(oReader.LocalName, "OriginalValue"))
					{
						// NumberUtil.Val parses with '.' as the decimal separator and the cast
						// drops any fraction, so a text of 12.9 gives 12.
						gxTv_SdtDP_IdMap_Map_Originalvalue = (long)(NumberUtil.Val(oReader.Value, "."));
						if (result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "NewValue"))
					{
						gxTv_SdtDP_IdMap_Map_Newvalue = (long)(NumberUtil.Val(oReader.Value, "."));
						if (result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched neither element appends the tag and raw XML to
					// context.sSOAPErrMsg and sets result to minus the pass count, for example -3
					// on the third pass, which ends the loop.
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						result = (short)(nOutParmCount * -1);
					}
				}
			}
			return result;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// Unlike the repository type, there is no fallback for an empty namespace. It is
			// compared as given, so an empty one adds the jalnora.security xmlns after each
			// element.
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "DP_IdMap.Map";
			}
			oWriter.WriteStartElement(sName);

			// A namespace starting with the 10-character marker [*:nosend] writes no root xmlns
			// and is stripped, so [*:nosend]other becomes other for the checks below.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			// Str with length 12 and 0 decimals formats the long as a whole number and Trim
			// removes the padding, so 42 is written as 42.
			oWriter.WriteElement("OriginalValue", StringUtil.Trim(StringUtil.Str( gxTv_SdtDP_IdMap_Map_Originalvalue, 12, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("NewValue", StringUtil.Trim(StringUtil.Str( gxTv_SdtDP_IdMap_Map_Newvalue, 12, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("OriginalValue", gxTv_SdtDP_IdMap_Map_Originalvalue, false);
			AddObjectProperty("NewValue", gxTv_SdtDP_IdMap_Map_Newvalue, false);
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="OriginalValue")]
		[SoapElement(ElementName="OriginalValue")]
		public long gxTpr_Originalvalue
		{
			get{
					return gxTv_SdtDP_IdMap_Map_Originalvalue;
			}

			set{
				gxTv_SdtDP_IdMap_Map_Originalvalue = value;
			}
		}

		[SoapElement(ElementName="NewValue")]
		[XmlElement(ElementName="NewValue")]
		public long gxTpr_Newvalue
		{
			get{
					return gxTv_SdtDP_IdMap_Map_Newvalue;
			}

			set{
				gxTv_SdtDP_IdMap_Map_Newvalue = value;
			}
		}

		#endregion

		#region Initialization

		public void initialize()
		{
			sTagName = "";
		}

		#endregion

		#region Declaration

		protected long gxTv_SdtDP_IdMap_Map_Originalvalue;
		protected long gxTv_SdtDP_IdMap_Map_Newvalue;
		protected string sTagName;
		protected short readOk;
		protected short nOutParmCount;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// DataContract view of one map pair, in which every read and write goes straight through to
	/// the instance returned by sdt.
	/// </summary>
	[DataContract(Name=@"DP_IdMap.Map", Namespace="jalnora.security")]
	public class SdtDP_IdMap_Map_RESTInterface : GxGenericCollectionItem<SdtDP_IdMap_Map>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_IdMap_Map_RESTInterface() : base()
		{
		}

		public SdtDP_IdMap_Map_RESTInterface(SdtDP_IdMap_Map psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="OriginalValue", Order=0)]
		public String gxTpr_Originalvalue
		{
			get { 
					// Str pads to 12 characters and LTrim strips the leading spaces, so 7 is
					// returned as 7; the setter parses with '.' as the decimal separator and
					// truncates to long.
					return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Originalvalue, 12, 0));
			}

			set { 
					sdt.gxTpr_Originalvalue = (long)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember(Name="NewValue", Order=1)]
		public String gxTpr_Newvalue
		{
			get { 
					return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Newvalue, 12, 0));
			}

			set { 
					sdt.gxTpr_Newvalue = (long)(NumberUtil.Val(value, "."));
			}
		}

		#endregion

		public SdtDP_IdMap_Map sdt
		{
			get { 
				return (SdtDP_IdMap_Map)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// instance before any property setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtDP_IdMap_Map() ;
			}
		}
	}
	#endregion
}
