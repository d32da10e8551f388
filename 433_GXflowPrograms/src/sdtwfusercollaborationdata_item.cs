/*
 * Holds one collaboration entry made of four strings: id, name, state and stateId. It can be
 * converted through XmlSerializer, the GeneXus XML reader and writer, JSON, or the REST wrapper
 * defined after it. Both constructors set all four fields to empty strings, so none starts out
 * null. readxml fills fields by matching child element names, writexml always emits all four
 * elements in a fixed order, and the REST wrapper trims trailing blanks on output.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Xml;
namespace GXflow.Programs
{
	[XmlRootAttribute(ElementName="WFUserCollaborationData.Item")]
	[XmlType(TypeName="WFUserCollaborationData.Item" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFUserCollaborationData_Item : GxUserType
	{
		/// <summary>
		/// The serializer constructor clears the fields but does not set context or sTagName.
		/// readxml needs context to report errors, so objects that will read XML should come from
		/// the context constructor.
		/// </summary>
		public SdtWFUserCollaborationData_Item( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFUserCollaborationData_Item_Id = "";
			gxTv_SdtWFUserCollaborationData_Item_Name = "";
			gxTv_SdtWFUserCollaborationData_Item_State = "";
			gxTv_SdtWFUserCollaborationData_Item_Stateid = "";
		}

		public SdtWFUserCollaborationData_Item( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The map starts empty and nothing here fills it, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// The object is serialized with sNameSpace as the unprefixed default namespace. The stream
		/// is rewound before reading because writing leaves its position at the end.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);

			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream,new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			/* Add the namespace with an empty prefix (xmlns=""). */
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			serializer.Serialize(xmlWriter, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			String result = sr.ReadToEnd();

			stream.Close();

			return result;
		}

		
		public override void FromXml(string s, string name)
		{
			// Empty or whitespace input changes nothing. Otherwise all four fields are overwritten
			// with the deserialized values, including empty ones.
			if (s.Trim().Length == 0)
				return;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");

			System.IO.StringReader reader = new System.IO.StringReader(s);
			SdtWFUserCollaborationData_Item aux = (SdtWFUserCollaborationData_Item)serializer.Deserialize(reader);
			reader.Close();
			SdtWFUserCollaborationData_Item tmp = this;
			tmp.gxTpr_Id = aux.gxTpr_Id;
			tmp.gxTpr_Name = aux.gxTpr_Name;
			tmp.gxTpr_State = aux.gxTpr_State;
			tmp.gxTpr_Stateid = aux.gxTpr_Stateid;
		}
		#endregion

		
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop stops at the end tag matching the element name captured before the
				// first Read, or on the first failed read.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// One pass can consume several known elements in a row. Each matching branch
					// reads ahead, and the later ifs test the new node, so id followed by name is
					// handled in a single pass.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "id") )
					{
						// The node value is stored exactly as read; trimming happens only on
						// output.
						gxTv_SdtWFUserCollaborationData_Item_Id = oReader.Value;
						if ( ( GXSoapError > 0 ) )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "name") )
					{
						gxTv_SdtWFUserCollaborationData_Item_Name = oReader.Value;
						if ( ( GXSoapError > 0 ) )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "state") )
					{
						gxTv_SdtWFUserCollaborationData_Item_State = oReader.Value;
						if ( ( GXSoapError > 0 ) )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "stateId") )
					{
						gxTv_SdtWFUserCollaborationData_Item_Stateid = oReader.Value;
						if ( ( GXSoapError > 0 ) )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// If no branch matched, the message includes the raw XML of the unknown node,
					// and the negative pass count ends the loop and is returned.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + "" + StringUtil.NewLine( );
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		protected short readOk;
		protected short nOutParmCount;

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			// Unlike the container, this method does not replace an empty namespace with GXflow.
			// That value is written as xmlns, and the comparisons below then add GXflow to each
			// child.
			if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFUserCollaborationData.Item";
			}
			oWriter.WriteStartElement(sName);
			// The "[*:nosend]" marker, which the container passes when it is already in GXflow,
			// stops a repeated xmlns. The marker's 10 characters are then cut off so the later
			// comparisons see the bare namespace.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Every field is written, even when empty, with trailing blanks removed.
			oWriter.WriteElement("id", StringUtil.RTrim( gxTv_SdtWFUserCollaborationData_Item_Id));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFUserCollaborationData_Item_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("state", StringUtil.RTrim( gxTv_SdtWFUserCollaborationData_Item_State));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("stateId", StringUtil.RTrim( gxTv_SdtWFUserCollaborationData_Item_Stateid));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// JSON carries all four values untrimmed and always includes them, since none can
			// start as null.
			AddObjectProperty("id", gxTv_SdtWFUserCollaborationData_Item_Id, false);


			AddObjectProperty("name", gxTv_SdtWFUserCollaborationData_Item_Name, false);


			AddObjectProperty("state", gxTv_SdtWFUserCollaborationData_Item_State, false);


			AddObjectProperty("stateId", gxTv_SdtWFUserCollaborationData_Item_Stateid, false);
			return;
		}

		[SoapElement(ElementName="id")]
		[XmlElement(ElementName="id")]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtWFUserCollaborationData_Item_Id;
			}
			set { 
				gxTv_SdtWFUserCollaborationData_Item_Id = value;
			}
		}

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtWFUserCollaborationData_Item_Name;
			}
			set { 
				gxTv_SdtWFUserCollaborationData_Item_Name = value;
			}
		}

		[SoapElement(ElementName="state")]
		[XmlElement(ElementName="state")]
		public string gxTpr_State
		{
			get { 
				return gxTv_SdtWFUserCollaborationData_Item_State;
			}
			set { 
				gxTv_SdtWFUserCollaborationData_Item_State = value;
			}
		}

		[SoapElement(ElementName="stateId")]
		[XmlElement(ElementName="stateId")]
		public string gxTpr_Stateid
		{
			get { 
				return gxTv_SdtWFUserCollaborationData_Item_Stateid;
			}
			set { 
				gxTv_SdtWFUserCollaborationData_Item_Stateid = value;
			}
		}


		protected String gxTv_SdtWFUserCollaborationData_Item_Id;
		protected String gxTv_SdtWFUserCollaborationData_Item_Name;
		protected String gxTv_SdtWFUserCollaborationData_Item_State;
		protected String gxTv_SdtWFUserCollaborationData_Item_Stateid;


		protected String sTagName;

		/// <summary>
		/// This resets all four fields and the tag name. It is called only by the context
		/// constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFUserCollaborationData_Item_Id = "";
			gxTv_SdtWFUserCollaborationData_Item_Name = "";
			gxTv_SdtWFUserCollaborationData_Item_State = "";
			gxTv_SdtWFUserCollaborationData_Item_Stateid = "";
			sTagName = "";
			return  ;
		}

		
	}
	#region Rest interface
	/// <summary>
	/// This wrapper maps the four fields to data-contract members in order 0 to 3 and works only
	/// through sdt.
	/// </summary>
	[DataContract(Name=@"WFUserCollaborationData.Item", Namespace="GXflow")]
	public class SdtWFUserCollaborationData_Item_RESTInterface : GxGenericCollectionItem<SdtWFUserCollaborationData_Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFUserCollaborationData_Item_RESTInterface( ) : base()
		{	
		}

		public SdtWFUserCollaborationData_Item_RESTInterface( SdtWFUserCollaborationData_Item psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name=@"id", Order=0)]
		public  string gxTpr_Id 
		{
			get { 
					// Output strips trailing blanks, and input stores the text unchanged.
					return StringUtil.RTrim( sdt.gxTpr_Id);
				}
			set { 
					sdt.gxTpr_Id = value;
				}
		}

		[DataMember(Name=@"name", Order=1)]
		public  string gxTpr_Name 
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Name);
				}
			set { 
					sdt.gxTpr_Name = value;
				}
		}

		[DataMember(Name=@"state", Order=2)]
		public  string gxTpr_State 
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_State);
				}
			set { 
					sdt.gxTpr_State = value;
				}
		}

		[DataMember(Name=@"stateId", Order=3)]
		public  string gxTpr_Stateid 
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Stateid);
				}
			set { 
					sdt.gxTpr_Stateid = value;
				}
		}


		#endregion
		public SdtWFUserCollaborationData_Item sdt
		{
			get { 
				return (SdtWFUserCollaborationData_Item)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The item is created before members are set because data-contract deserialization runs no
		/// constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFUserCollaborationData_Item() ;
			}
		}
	}
	#endregion
}
