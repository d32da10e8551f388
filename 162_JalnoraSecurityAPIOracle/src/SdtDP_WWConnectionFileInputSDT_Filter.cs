/*
 * Carries two string values, Repository and ConnectionName, and converts them to and from XML and
 * JSON; it also declares a data-contract wrapper for the parent input type. There are two XML
 * paths. ToXml and FromXml go through XmlSerializer, driven by the XmlElement attributes on the
 * gxTpr_ properties. readxml and writexml walk a reader or writer element by element, and readxml
 * reports problems by appending to the context's sSOAPErrMsg. The wrapper class exposes the
 * parent's members as ordered data members and creates a backing instance before a data-contract
 * deserializer fills it.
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
	[XmlRoot(ElementName="DP_WWConnectionFileInputSDT.Filter")]
	[XmlType(TypeName="DP_WWConnectionFileInputSDT.Filter" , Namespace="jalnora.security" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDP_WWConnectionFileInputSDT_Filter : GxUserType
	{
		/// <summary>
		/// Filled on the first JsonMap call and shared by all instances. getMap returns an empty
		/// table, so every JsonMap lookup yields null, because a Hashtable indexer returns null for
		/// a missing key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// FromXml creates instances through this constructor via XmlSerializer. It sets only the
		/// two value fields and leaves context and sTagName unassigned; the context constructor
		/// runs initialize instead.
		/// </summary>
		public SdtDP_WWConnectionFileInputSDT_Filter()
		{
			/* Constructor for serialization */
			gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Repository = "";
			gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Connectionname = "";
		}

		public SdtDP_WWConnectionFileInputSDT_Filter(IGxContext context)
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
		/// The given namespace is registered under the empty prefix, so the output uses a default
		/// xmlns rather than a generated prefix. The stream is rewound before reading because
		/// serializing leaves its position at the end, and includeHeader false drops the XML
		/// declaration.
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
		/// Whitespace-only input leaves the object unchanged. XmlSerializer always builds a new
		/// object, so the result is deserialized separately and its two values are copied onto this
		/// instance. The namespace is fixed to "jalnora.security" whatever name is passed.
		/// </summary>
		public override void FromXml(String s, String name)
		{
			if (s.Trim().Length==0)
			   return;
			XmlSerializer xmlSerializer;
			xmlSerializer= new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader sr = new StringReader(s);
			SdtDP_WWConnectionFileInputSDT_Filter deserialized =((SdtDP_WWConnectionFileInputSDT_Filter)(xmlSerializer.Deserialize(sr)));
			sr.Close();
			this.gxTpr_Repository = deserialized.gxTpr_Repository;
			this.gxTpr_Connectionname = deserialized.gxTpr_Connectionname;
		}

		/// <summary>
		/// Returns 1 for a simple element without reading children. Otherwise it returns the last
		/// Read result, or, on an unrecognised child, the negative count of passes made.
		/// </summary>
		public override short readxml(GXXMLReader oReader, String sName)
		{
			short errorOrWarning = (short)(1);
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				errorOrWarning = oReader.Read();
				nOutParmCount = (short)(0);
				// Loops until the reader is back on a node named like the opening tag whose node
				// type is not 1, or until Read returns zero or less.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( errorOrWarning > 0 ) )
				{
					readOk=(short)(0);
					// Both checks run in one pass, so Repository followed directly by
					// ConnectionName is consumed in a single iteration. The second check sees the
					// Read result left by the first.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Repository") )
					{
						gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Repository = oReader.Value;
						if ( errorOrWarning > 0 )
						{
							readOk=(short)(1);
						}
						errorOrWarning = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ConnectionName") )
					{
						gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Connectionname = oReader.Value;
						if ( errorOrWarning > 0 )
						{
							readOk=(short)(1);
						}
						errorOrWarning = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// A child matching neither name lands here, and the negative value also ends
					// the loop. For example, if both known elements are read in pass 1 and an
					// unknown one is met in pass 2, the method returns -2.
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
			// A blank element name falls back to the type's XML name.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DP_WWConnectionFileInputSDT.Filter";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character "[*:nosend]" marker suppresses the xmlns
			// attribute, and the marker is stripped so the later comparisons see the bare
			// namespace, e.g. "[*:nosend]jalnora.security" becomes "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Values pass through RTrim here, while ToJSON adds the raw field values.
			oWriter.WriteElement("Repository", StringUtil.RTrim( gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Repository));
			// Whenever the effective namespace is not "jalnora.security", an xmlns attribute
			// follows each child. No default is applied to a blank namespace, so "" writes an
			// empty xmlns on the wrapper and then "jalnora.security" after both children.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ConnectionName", StringUtil.RTrim( gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Connectionname));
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
		/// Adds the two values under the same names used as the XML elements.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Repository", gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Repository, false);

			AddObjectProperty("ConnectionName", gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Connectionname, false);
		}
		#endregion Json

		#region Properties
		[ SoapElement( ElementName = "Repository" )]
		[XmlElement( ElementName = "Repository"   )]
		public string gxTpr_Repository
		{
			get {
				return gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Repository ;
			}
			set {
				gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Repository = value;
			}
		}

		[ SoapElement( ElementName = "ConnectionName" )]
		[XmlElement( ElementName = "ConnectionName"   )]
		public string gxTpr_Connectionname
		{
			get {
				return gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Connectionname ;
			}
			set {
				gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Connectionname = value;
			}
		}

		#endregion Properties

		/// <summary>
		/// Resets every string field to empty. Only the context constructor calls this.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Repository = "";
			gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Connectionname = "";
			sTagName = "";
			return  ;
		}

		#region Declaration
		/// <summary>
		/// readOk and nOutParmCount are per-call working values for readxml, but they are kept as
		/// instance fields.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected String gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Repository;
		protected String gxTv_SdtDP_WWConnectionFileInputSDT_Filter_Connectionname;
		protected String sTagName;
		#endregion Declaration
	}

			/// <summary>
			/// Data-contract view of SdtDP_WWConnectionFileInputSDT: each member reads and writes
			/// straight through to the wrapped sdt, in the order given by Order.
			/// </summary>
			[DataContract(Name = @"DP_WWConnectionFileInputSDT", Namespace = "jalnora.security")]
			public class SdtDP_WWConnectionFileInputSDT_RESTInterface : GxGenericCollectionItem<SdtDP_WWConnectionFileInputSDT>, System.Web.SessionState.IRequiresSessionState
			{
				public SdtDP_WWConnectionFileInputSDT_RESTInterface( ) : base()
				{
				}

				public SdtDP_WWConnectionFileInputSDT_RESTInterface( SdtDP_WWConnectionFileInputSDT psdt ) : base(psdt)
				{
				}

				[DataMemberAttribute( Name = "Mode" , Order = 0)]
			   	public Nullable<short> gxTpr_Mode 
			   	{
					get { 
						return sdt.gxTpr_Mode;

					}
					set { 
						 // A null Mode is stored as 0 through GetValueOrDefault.
						 sdt.gxTpr_Mode = (short)value.GetValueOrDefault();
					}
			   }

				[DataMemberAttribute( Name = "AdminUserName" , Order = 1 )]
			   	public string gxTpr_Adminusername 
			   	{
					get { 
						return sdt.gxTpr_Adminusername;

					}
					set { 
						 sdt.gxTpr_Adminusername = value;
					}
			   }

				[DataMemberAttribute( Name = "AdminUserPass" , Order = 2 )]
			   	public string gxTpr_Adminuserpass 
			   	{
					get { 
						// Only the password is RTrimmed on the way out; AdminUserName is returned
						// as stored.
						return StringUtil.RTrim( sdt.gxTpr_Adminuserpass);

					}
					set { 
						 sdt.gxTpr_Adminuserpass = value;
					}
			   }

				[DataMemberAttribute( Name = "TargetDirectories" , Order = 3 )]
			   	public GxSimpleCollection gxTpr_Targetdirectories 
			   	{
					get { 
						// Reads through the _GxSimpleCollection accessor but writes through
						// gxTpr_Targetdirectories.
						return sdt.gxTpr_Targetdirectories_GxSimpleCollection;

					}
					set { 
						 sdt.gxTpr_Targetdirectories = value;
					}
			   }

				[DataMemberAttribute( Name = "Filters" , Order = 4 )]
			   	public GxGenericCollection<SdtDP_WWConnectionFileInputSDT_Filter_RESTInterface> gxTpr_Filters 
			   	{
					get { 
						// Builds a new wrapper collection around sdt.gxTpr_Filters on every get.
						return new GxGenericCollection<SdtDP_WWConnectionFileInputSDT_Filter_RESTInterface>(sdt.gxTpr_Filters);

					}
					set { 
						 // Hands the sdt's existing Filters collection to LoadCollection on the
						 // incoming value instead of assigning the property, so the sdt keeps its
						 // own collection instance.
						 value.LoadCollection(sdt.gxTpr_Filters);
					}
			   }

			public SdtDP_WWConnectionFileInputSDT sdt
			{
				get { 
					return (SdtDP_WWConnectionFileInputSDT)Sdt;
				}
				set { 
					Sdt = value;
				}
			}

			/// <summary>
			/// Data-contract deserialization skips constructors, so without this sdt would be null
			/// when the member setters run.
			/// </summary>
			[OnDeserializing]
			void checkSdt( StreamingContext ctx )
			{
				if ( sdt == null )
				{
					sdt = new SdtDP_WWConnectionFileInputSDT() ;
				}
			}
		}
}
