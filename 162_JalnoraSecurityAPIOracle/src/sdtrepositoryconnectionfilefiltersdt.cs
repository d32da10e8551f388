/*
 * Carries two string values, GUID and Name, and converts them to and from XML and JSON, with a
 * data-contract wrapper for REST use. ToXml and FromXml go through XmlSerializer and the
 * XmlElement attributes on the gxTpr_ properties. readxml and writexml walk the element by hand,
 * and readxml reports failures through the context's sSOAPErrMsg and a negative return. The
 * wrapper passes each member through to the wrapped instance and ensures one exists during
 * deserialization.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Collections;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Mime;
using System.Runtime.Serialization;
using GeneXus.Procedure;
using GeneXus.Reorg;
namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="RepositoryConnectionFileFilterSDT")]
	[XmlType(TypeName="RepositoryConnectionFileFilterSDT" , Namespace="jalnora.security" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtRepositoryConnectionFileFilterSDT : GxUserType
	{
		/// <summary>
		/// Shared across instances and filled on first use. getMap returns an empty table, so
		/// JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		public SdtRepositoryConnectionFileFilterSDT()
		{
			/* Constructor for serialization */
			gxTv_SdtRepositoryConnectionFileFilterSDT_Guid = "";
			gxTv_SdtRepositoryConnectionFileFilterSDT_Name = "";
		}

		public SdtRepositoryConnectionFileFilterSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable getMap()
		{
			Hashtable map = new Hashtable();
			return map;
		}

		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = getMap();
			}
			return (String)mapper[value];
		}
		#endregion Json
		#region Xml
		/// <summary>
		/// The namespace is bound to the empty prefix so no generated prefix appears. The stream
		/// must be rewound before it is read back.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream mem = new MemoryStream();
			XmlWriter xsw = XmlWriter.Create(mem, new XmlWriterSettings
			{
				OmitXmlDeclaration = !includeHeader
			});
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			xmlSerializer.Serialize(xsw, this, ns);
			mem.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(mem);
			sXml = sr.ReadToEnd();
			mem.Close();
			return sXml;
		}

		/// <summary>
		/// Blank input returns early. Values are copied from a separately deserialized instance,
		/// since XmlSerializer cannot fill this object in place.
		/// </summary>
		public override void FromXml(String s, String name)
		{
			if (s.Trim().Length==0)
			   return;
			XmlSerializer xmlSerializer;
			xmlSerializer= new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader sr = new StringReader(s);
			SdtRepositoryConnectionFileFilterSDT deserialized =((SdtRepositoryConnectionFileFilterSDT)(xmlSerializer.Deserialize(sr)));
			sr.Close();
			this.gxTpr_Guid = deserialized.gxTpr_Guid;
			this.gxTpr_Name = deserialized.gxTpr_Name;
		}

		/// <summary>
		/// A simple element returns 1 without reading children. Otherwise children are read until
		/// the matching closing node or a non-positive Read result.
		/// </summary>
		public override short readxml(GXXMLReader oReader, String sName)
		{
			short errorOrWarning = (short)(1);
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				errorOrWarning = oReader.Read();
				nOutParmCount = (short)(0);
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( errorOrWarning > 0 ) )
				{
					readOk=(short)(0);
					// GUID and Name are tested in the same pass, so adjacent GUID and Name
					// elements are consumed in one iteration.
					if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
					{
						gxTv_SdtRepositoryConnectionFileFilterSDT_Guid = oReader.Value;
						if ( errorOrWarning > 0 )
						{
							readOk=(short)(1);
						}
						errorOrWarning = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtRepositoryConnectionFileFilterSDT_Name = oReader.Value;
						if ( errorOrWarning > 0 )
						{
							readOk=(short)(1);
						}
						errorOrWarning = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// An unrecognised child appends to sSOAPErrMsg and makes the return value
					// negative, which also stops the loop. For example, GUID and Name read in pass
					// 1 and an unknown element in pass 2 return -2.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( )  ;
						errorOrWarning = (short)(nOutParmCount * -1);
					}
				}
			}
			return errorOrWarning ;
		}

		public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace ,
											bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "RepositoryConnectionFileFilterSDT";
			}
			// Unlike the Filter type, a blank namespace defaults to "jalnora.security", so no
			// empty xmlns is written.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character "[*:nosend]" marker writes no xmlns on
			// the wrapper and is compared without the marker afterwards.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtRepositoryConnectionFileFilterSDT_Guid));
			// With the default namespace, no per-child xmlns is written. With any other namespace,
			// such as "other", the wrapper carries "other" and an xmlns of "jalnora.security"
			// follows each child.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtRepositoryConnectionFileFilterSDT_Name));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		#endregion Xml
		#region Json
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds the raw field values, whereas writexml RTrims them.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GUID", gxTv_SdtRepositoryConnectionFileFilterSDT_Guid, false);

			AddObjectProperty("Name", gxTv_SdtRepositoryConnectionFileFilterSDT_Name, false);
		}
		#endregion Json

		#region Properties
		[ SoapElement( ElementName = "GUID" )]
		[XmlElement( ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtRepositoryConnectionFileFilterSDT_Guid ;
			}
			set {
				gxTv_SdtRepositoryConnectionFileFilterSDT_Guid = value;
			}
		}

		[ SoapElement( ElementName = "Name" )]
		[XmlElement( ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtRepositoryConnectionFileFilterSDT_Name ;
			}
			set {
				gxTv_SdtRepositoryConnectionFileFilterSDT_Name = value;
			}
		}

		#endregion Properties

		/// <summary>
		/// Called from the context constructor. It empties both values and the tag name captured by
		/// readxml.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRepositoryConnectionFileFilterSDT_Guid = "";
			gxTv_SdtRepositoryConnectionFileFilterSDT_Name = "";
			sTagName = "";
			return  ;
		}

		#region Declaration
		protected short readOk;
		protected short nOutParmCount;
		protected String gxTv_SdtRepositoryConnectionFileFilterSDT_Guid;
		protected String gxTv_SdtRepositoryConnectionFileFilterSDT_Name;
		protected String sTagName;
		#endregion Declaration
	}

			/// <summary>
			/// Data-contract view of SdtRepositoryConnectionFileFilterSDT, with GUID at order 0 and
			/// Name at order 1.
			/// </summary>
			[DataContract(Name = @"RepositoryConnectionFileFilterSDT", Namespace = "jalnora.security")]
			public class SdtRepositoryConnectionFileFilterSDT_RESTInterface : GxGenericCollectionItem<SdtRepositoryConnectionFileFilterSDT>, System.Web.SessionState.IRequiresSessionState
			{
				public SdtRepositoryConnectionFileFilterSDT_RESTInterface( ) : base()
				{
				}

				public SdtRepositoryConnectionFileFilterSDT_RESTInterface( SdtRepositoryConnectionFileFilterSDT psdt ) : base(psdt)
				{
				}

				[DataMemberAttribute( Name = "GUID" , Order = 0 )]
			   	public string gxTpr_Guid 
			   	{
					get { 
						// The RTrim applies only on read; the setters store values as given.
						return StringUtil.RTrim( sdt.gxTpr_Guid);

					}
					set { 
						 sdt.gxTpr_Guid = value;
					}
			   }

				[DataMemberAttribute( Name = "Name" , Order = 1 )]
			   	public string gxTpr_Name 
			   	{
					get { 
						return StringUtil.RTrim( sdt.gxTpr_Name);

					}
					set { 
						 sdt.gxTpr_Name = value;
					}
			   }

			public SdtRepositoryConnectionFileFilterSDT sdt
			{
				get { 
					return (SdtRepositoryConnectionFileFilterSDT)Sdt;
				}
				set { 
					Sdt = value;
				}
			}

			/// <summary>
			/// Creates the backing instance during data-contract deserialization, which bypasses
			/// constructors.
			/// </summary>
			[OnDeserializing]
			void checkSdt( StreamingContext ctx )
			{
				if ( sdt == null )
				{
					sdt = new SdtRepositoryConnectionFileFilterSDT() ;
				}
			}
		}
}
