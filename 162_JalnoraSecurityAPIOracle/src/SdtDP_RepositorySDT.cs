/*
 * Carries a repository's Id, Name, Description and Version as strings and converts them to and
 * from XML, JSON and a DataContract REST form. SdtDP_RepositorySDT has two XML paths:
 * XmlSerializer through ToXml and FromXml, and the GeneXus reader and writer through readxml and
 * writexml. ToJSON passes the four fields to the base type's property list.
 * SdtDP_RepositorySDT_RESTInterface wraps one instance held in the base Sdt property and forwards
 * each property to it, trimming trailing spaces on most reads.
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
	/// <summary>
	/// Repository description with four string fields, all kept as strings. The serializable types
	/// use the jalnora.security namespace for XML and the DataContract.
	/// </summary>
	[XmlRoot(ElementName="DP_RepositorySDT")]
	[XmlType(TypeName="DP_RepositorySDT" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDP_RepositorySDT : GxUserType
	{
		/// <summary>
		/// Both constructors set all four fields to empty strings, so they start empty whichever
		/// constructor is used.
		/// </summary>
		public SdtDP_RepositorySDT( )
		{
		  /* Constructor for serialization */
			gxTv_SdtDP_RepositorySDT_Id = "";

			gxTv_SdtDP_RepositorySDT_Name = "";

			gxTv_SdtDP_RepositorySDT_Description = "";

			gxTv_SdtDP_RepositorySDT_Version = "";

		}

		public SdtDP_RepositorySDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Created empty on first use and never filled in this class, so JsonMap returns null for
		/// every name.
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
			// When includeHeader is false the XML declaration is omitted, so the text starts
			// directly at the root element.
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, xmlWriterSettings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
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
			// Blank input returns without change; otherwise a separate instance is deserialized
			// and all four fields are copied into this one, keeping the object and its context.
			if (s.Trim().Length == 0)
				return;
			SdtDP_RepositorySDT sdt;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			sdt = (SdtDP_RepositorySDT)(serializer.Deserialize(reader));
			reader.Close();
			SdtDP_RepositorySDT obj = this;
			obj.gxTpr_Id = sdt.gxTpr_Id;
			obj.gxTpr_Name = sdt.gxTpr_Name;
			obj.gxTpr_Description = sdt.gxTpr_Description;
			obj.gxTpr_Version = sdt.gxTpr_Version;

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
					// The four checks run in order within one pass, so when the children come as
					// Id, Name, Description, Version they can all be consumed in a single pass,
					// each Read advancing to the next.
					if (StringUtil.StrCmp2(oReader.LocalName, "Id"))
					{
						// Values are stored exactly as read, without trimming.
						gxTv_SdtDP_RepositorySDT_Id = oReader.Value;
						if (result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Name"))
					{
						gxTv_SdtDP_RepositorySDT_Name = oReader.Value;
						if (result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Description"))
					{
						gxTv_SdtDP_RepositorySDT_Description = oReader.Value;
						if (result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Version"))
					{
						gxTv_SdtDP_RepositorySDT_Version = oReader.Value;
						if (result > 0)
						{
							readOk = 1;
						}
						result = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// If no check matched in this pass, the tag and raw XML go to
					// context.sSOAPErrMsg and result becomes minus the pass count, for example -2
					// on the second pass, which stops the loop.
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
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "DP_RepositorySDT";
			}
			// An empty or all-space namespace falls back to jalnora.security, so by default no
			// child element gets its own xmlns attribute.
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);

			// The 10-character prefix [*:nosend] writes no root xmlns and is removed, so
			// [*:nosend]jalnora.security becomes jalnora.security and neither the root nor the
			// children get an xmlns attribute.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			// Trailing spaces are removed from each value as it is written, while ToJSON below
			// adds the fields untrimmed.
			oWriter.WriteElement("Id", StringUtil.RTrim(gxTv_SdtDP_RepositorySDT_Id));
			// Each child is followed by an xmlns of jalnora.security only when the working
			// namespace differs from it.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("Name", StringUtil.RTrim(gxTv_SdtDP_RepositorySDT_Name));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("Description", StringUtil.RTrim(gxTv_SdtDP_RepositorySDT_Description));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			oWriter.WriteElement("Version", StringUtil.RTrim(gxTv_SdtDP_RepositorySDT_Version));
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
			AddObjectProperty("Id", gxTv_SdtDP_RepositorySDT_Id, false);
			AddObjectProperty("Name", gxTv_SdtDP_RepositorySDT_Name, false);
			AddObjectProperty("Description", gxTv_SdtDP_RepositorySDT_Description, false);
			AddObjectProperty("Version", gxTv_SdtDP_RepositorySDT_Version, false);
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get{
					return gxTv_SdtDP_RepositorySDT_Id;
			}

			set{
				gxTv_SdtDP_RepositorySDT_Id = value;
			}
		}

		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get{
					return gxTv_SdtDP_RepositorySDT_Name;
			}

			set{
				gxTv_SdtDP_RepositorySDT_Name = value;
			}
		}

		[SoapElement(ElementName="Description")]
		[XmlElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get{
					return gxTv_SdtDP_RepositorySDT_Description;
			}

			set{
				gxTv_SdtDP_RepositorySDT_Description = value;
			}
		}

		[XmlElement(ElementName="Version")]
		[SoapElement(ElementName="Version")]
		public string gxTpr_Version
		{
			get{
					return gxTv_SdtDP_RepositorySDT_Version;
			}

			set{
				gxTv_SdtDP_RepositorySDT_Version = value;
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets all four fields to empty strings and clears the tag name that readxml uses to
		/// find the closing tag.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDP_RepositorySDT_Id = "";
			gxTv_SdtDP_RepositorySDT_Name = "";
			gxTv_SdtDP_RepositorySDT_Description = "";
			gxTv_SdtDP_RepositorySDT_Version = "";
			sTagName = "";
		}

		#endregion

		#region Declaration

		protected string gxTv_SdtDP_RepositorySDT_Id;
		protected string gxTv_SdtDP_RepositorySDT_Description;
		protected string gxTv_SdtDP_RepositorySDT_Version;
		protected string sTagName;
		protected string gxTv_SdtDP_RepositorySDT_Name;
		protected short readOk;
		protected short nOutParmCount;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Reads and writes go straight through to the wrapped instance. Id, Description and Version
	/// are returned with trailing spaces removed, Name is returned as stored, and setters store
	/// values unchanged.
	/// </summary>
	[DataContract(Name=@"DP_RepositorySDT", Namespace="jalnora.security")]
	public class SdtDP_RepositorySDT_RESTInterface : GxGenericCollectionItem<SdtDP_RepositorySDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDP_RepositorySDT_RESTInterface() : base()
		{
		}

		public SdtDP_RepositorySDT_RESTInterface(SdtDP_RepositorySDT psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Id", Order=0)]
		public String gxTpr_Id
		{
			get { 
					return StringUtil.RTrim(sdt.gxTpr_Id);
			}

			set { 
					sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="Name", Order=1)]
		public String gxTpr_Name
		{
			get { 
					return sdt.gxTpr_Name;
			}

			set { 
					sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Description", Order=2)]
		public String gxTpr_Description
		{
			get { 
					return StringUtil.RTrim(sdt.gxTpr_Description);
			}

			set { 
					sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="Version", Order=3)]
		public String gxTpr_Version
		{
			get { 
					return StringUtil.RTrim(sdt.gxTpr_Version);
			}

			set { 
					sdt.gxTpr_Version = value;
			}
		}

		#endregion

		public SdtDP_RepositorySDT sdt
		{
			get { 
				return (SdtDP_RepositorySDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// DataContract deserialization does not call constructors, so the wrapped instance is
		/// created here before the setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtDP_RepositorySDT() ;
			}
		}
	}
	#endregion
}
