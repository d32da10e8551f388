/*
 * Holds the four text values of a button's confirmation prompt (OK and Cancel captions, message
 * and title) and converts them to and from XML and JSON, with a REST wrapper for data-contract
 * use. XML is handled in two ways: ToXml and FromXml use XmlSerializer driven by the property
 * attributes, while readxml and writexml walk the elements by hand through GeneXus reader and
 * writer objects. ToJSON builds JSON output through AddObjectProperty, and JsonMap looks names up
 * in a static map shared by all instances. The REST wrapper at the end forwards to an instance of
 * the main class and trims strings on the way out.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Programs;
namespace GXflow.Programs
{
   	[XmlType(TypeName =  "gxuiButton.Confirmation" , Namespace = "GXflow" )]
	[XmlRoot ( ElementName =  "gxuiButton.Confirmation" )]
	[SerializableAttribute()]
	[XmlSerializerFormat]
   	public class SdtgxuiButton_Confirmation : GxUserType
   	{
   
   		/// <summary>
   		/// Shared by every instance and created on first use by getMapper.
   		/// </summary>
   		private static Hashtable mapper;
		/// <summary>
		/// Parameterless constructor used by XmlSerializer and by the wrapper's checkSdt; unlike
		/// the context constructor, it assigns neither context nor sTagName.
		/// </summary>
		public SdtgxuiButton_Confirmation( )
		{
			/* Constructor for complex type <gxuiButton.Confirmation> */
			gxTv_SdtgxuiButton_Confirmation_Okbuttontext = "";
			gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext = "";
			gxTv_SdtgxuiButton_Confirmation_Message = "";
			gxTv_SdtgxuiButton_Confirmation_Title = "";
			 
		}

		/// <summary>
		/// Stores the context, which readxml later uses for error text, then resets all fields
		/// through initialize.
		/// </summary>
		public SdtgxuiButton_Confirmation( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable getMapper( )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return mapper; 
		}

		public override string JsonMap(string value)
		{
			// A Hashtable returns null for a missing key, so any name without an entry maps to
			// null.
			return (string) getMapper()[value];
		}
		#endregion

		#region Xml

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			// The namespace passed in becomes the default namespace of the serialized elements.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.StreamReader streamReader = null;
			XmlWriterSettings settings = new XmlWriterSettings();
			// The XML declaration is written only when includeHeader is true.
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Maps the empty prefix to the namespace so that elements are written without a
			// prefix.
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			// Writing leaves the stream positioned at its end, so it must be rewound or ReadToEnd
			// would return an empty string.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			streamReader = new System.IO.StreamReader(stream);
			sXml = streamReader.ReadToEnd();
			stream.Close();
			return sXml;
		}

		public override void FromXml(string s, string name)
		{
			// Empty or all-whitespace input leaves the current values untouched.
			if (s.Trim().Length == 0)
			{
				return;
			}
			SdtgxuiButton_Confirmation obj;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader reader;
			reader = new System.IO.StringReader(s);
			// Deserializes into a separate instance, then copies its four values into this one, so
			// this object keeps its own context.
			obj = (SdtgxuiButton_Confirmation)(serializer.Deserialize(reader));
			reader.Close();
			SdtgxuiButton_Confirmation sdt = this;
			sdt.gxTpr_Okbuttontext = obj.gxTpr_Okbuttontext;
			sdt.gxTpr_Cancelbuttontext = obj.gxTpr_Cancelbuttontext;
			sdt.gxTpr_Message = obj.gxTpr_Message;
			sdt.gxTpr_Title = obj.gxTpr_Title;
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short nRet = 1;
			// The opening element's name marks where the loop below must stop.
			sTagName = oReader.Name;
			// For a simple element nothing is read, and 1 is returned.
			if(oReader.IsSimple == 0)
			{
				nRet = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader reaches the closing tag with the saved name, or until a
				// read or match fails and nRet drops to zero or below.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (nRet > 0))
				{
					readOk = 0;
					// These four checks are separate ifs, not else-ifs: after one value is taken
					// and the reader advances, the next check sees the new node, so several known
					// children can be consumed in a single pass.
					if (StringUtil.StrCmp2(oReader.LocalName, "OKButtonText"))
					{
						gxTv_SdtgxuiButton_Confirmation_Okbuttontext = oReader.Value;
						if (nRet > 0)
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "CancelButtonText"))
					{
						gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext = oReader.Value;
						if (nRet > 0)
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Message"))
					{
						gxTv_SdtgxuiButton_Confirmation_Message = oReader.Value;
						if (nRet > 0)
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Title"))
					{
						gxTv_SdtgxuiButton_Confirmation_Title = oReader.Value;
						if (nRet > 0)
						{
							readOk = 1;
						}
						nRet = oReader.Read();
					}
					// Counts loop passes, not children, because one pass may consume more than one
					// element.
					nOutParmCount = (short)(nOutParmCount + 1);
					// No known name matched in this pass, so the raw XML is appended to the
					// context's SOAP error text and nRet becomes the negative pass count, which
					// ends the loop; for example, an unknown element met on the third pass returns
					// -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						nRet = (short)(nOutParmCount*-1);
					}
				}
			}
			return nRet ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name falls back to the type's own element name.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "gxuiButton.Confirmation";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker [*:nosend] means no xmlns is
			// written here, and the marker is stripped; for example, [*:nosend]GXflow (16
			// characters) keeps its rightmost 6 characters, GXflow.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("OKButtonText", StringUtil.RTrim( gxTv_SdtgxuiButton_Confirmation_Okbuttontext));
			// Each child gets its own xmlns of GXflow only when the effective namespace differs; a
			// blank namespace is not defaulted in this method, so it leads to that attribute on
			// every child.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("CancelButtonText", StringUtil.RTrim( gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Message", StringUtil.RTrim( gxTv_SdtgxuiButton_Confirmation_Message));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Title", StringUtil.RTrim( gxTv_SdtgxuiButton_Confirmation_Title));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		#endregion

		#region Json
		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			// Strings are added as stored, without the RTrim that writexml and the REST wrapper
			// apply.
			AddObjectProperty("OKButtonText", gxTv_SdtgxuiButton_Confirmation_Okbuttontext, false);

			AddObjectProperty("CancelButtonText", gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext, false);

			AddObjectProperty("Message", gxTv_SdtgxuiButton_Confirmation_Message, false);

			AddObjectProperty("Title", gxTv_SdtgxuiButton_Confirmation_Title, false);
		   return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// These properties read and write the fields directly with no trimming; XmlSerializer uses
		/// their XmlElement names in ToXml and FromXml.
		/// </summary>
		[ SoapElement( ElementName = "OKButtonText" )]
		[XmlElement( ElementName = "OKButtonText"   )]
		public string gxTpr_Okbuttontext
		{
			get { 
				return gxTv_SdtgxuiButton_Confirmation_Okbuttontext; 
			}
			set { 
				gxTv_SdtgxuiButton_Confirmation_Okbuttontext = value;
			}
		}

		[ SoapElement( ElementName = "CancelButtonText" )]
		[XmlElement( ElementName = "CancelButtonText"   )]
		public string gxTpr_Cancelbuttontext
		{
			get { 
				return gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext; 
			}
			set { 
				gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext = value;
			}
		}

		[ SoapElement( ElementName = "Message" )]
		[XmlElement( ElementName = "Message"   )]
		public string gxTpr_Message
		{
			get { 
				return gxTv_SdtgxuiButton_Confirmation_Message; 
			}
			set { 
				gxTv_SdtgxuiButton_Confirmation_Message = value;
			}
		}

		[ SoapElement( ElementName = "Title" )]
		[XmlElement( ElementName = "Title"   )]
		public string gxTpr_Title
		{
			get { 
				return gxTv_SdtgxuiButton_Confirmation_Title; 
			}
			set { 
				gxTv_SdtgxuiButton_Confirmation_Title = value;
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets every value to empty text, including sTagName, which readxml overwrites on each
		/// call.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtgxuiButton_Confirmation_Okbuttontext = "";
			gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext = "";
			gxTv_SdtgxuiButton_Confirmation_Message = "";
			gxTv_SdtgxuiButton_Confirmation_Title = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Scratch state of readxml: each call resets nOutParmCount, and readOk is reset at the
		/// start of every loop pass.
		/// </summary>
		protected short nOutParmCount ;
		protected short readOk ;
		protected string gxTv_SdtgxuiButton_Confirmation_Okbuttontext;
		protected string gxTv_SdtgxuiButton_Confirmation_Cancelbuttontext;
		protected string gxTv_SdtgxuiButton_Confirmation_Message;
		protected string gxTv_SdtgxuiButton_Confirmation_Title;
		protected string sTagName;
		#endregion
   	}
	/// <summary>
	/// Data-contract wrapper named gxuiButton.Confirmation in the GXflow namespace; string getters
	/// apply RTrim, and setters pass values through unchanged.
	/// </summary>
	[DataContractAttribute(Name = "gxuiButton.Confirmation", Namespace = "GXflow")]
	public class SdtgxuiButton_Confirmation_RESTInterface : GxGenericCollectionItem<SdtgxuiButton_Confirmation>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiButton_Confirmation_RESTInterface( ) : base()
		{	
		}

		public SdtgxuiButton_Confirmation_RESTInterface( SdtgxuiButton_Confirmation psdt ) : base(psdt)
		{	
		}

		[DataMemberAttribute(Name = "OKButtonText", Order = 0)]
		public  string gxTpr_Okbuttontext
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Okbuttontext); 
			}
			set { 
				sdt.gxTpr_Okbuttontext = value;
			}
		}

		[DataMemberAttribute(Name = "CancelButtonText", Order = 1)]
		public  string gxTpr_Cancelbuttontext
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cancelbuttontext); 
			}
			set { 
				sdt.gxTpr_Cancelbuttontext = value;
			}
		}

		[DataMemberAttribute(Name = "Message", Order = 2)]
		public  string gxTpr_Message
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Message); 
			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}

		[DataMemberAttribute(Name = "Title", Order = 3)]
		public  string gxTpr_Title
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Title); 
			}
			set { 
				sdt.gxTpr_Title = value;
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt; the cast assumes it holds a confirmation object.
		/// </summary>
		public SdtgxuiButton_Confirmation sdt
		{
			get { 
				return (SdtgxuiButton_Confirmation)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this creates the inner object
		/// before any setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiButton_Confirmation() ;
			}
		}
	}
}
