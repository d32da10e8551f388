/*
 * Converts one Id/Value pair, an item of a user attribute's MultiValues list, to and from XML and
 * JSON. It uses the same three paths as its parent type: XmlSerializer-based ToXml and FromXml,
 * hand-written readxml and writexml over the GeneXus reader and writer, and ToJSON through
 * AddObjectProperty. All of them share the two protected string fields, and readxml keeps its
 * progress in readOk, nOutParmCount and sTagName.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.XML;
using GeneXus.Application;

namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="UserAttributeSDT.MultiValue")]
	[XmlType(TypeName = "UserAttributeSDT.MultiValue" , Namespace = "jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtUserAttributeSDT_MultiValue : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this form; it sets both strings to empty but leaves context
		/// unassigned.
		/// </summary>
		public SdtUserAttributeSDT_MultiValue( )
		{
			/* Constructor for serialization */
			gxTv_SdtUserAttributeSDT_MultiValue_Id = "";
			gxTv_SdtUserAttributeSDT_MultiValue_Value = "";
		}

		public SdtUserAttributeSDT_MultiValue(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The static table starts empty and is created on first use, so a name not added yields
		/// null.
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
		/// The XML declaration is written only when includeHeader is true, and sNameSpace is bound
		/// as the unprefixed default namespace.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLReturn = "";
			XmlSerializer sSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings oSettings = new XmlWriterSettings();
			oSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter oWriter = XmlWriter.Create(stream, oSettings);
			XmlSerializerNamespaces oNamespaces = new XmlSerializerNamespaces();
			oNamespaces.Add(string.Empty, sNameSpace);
			sSerializer.Serialize(oWriter, this, oNamespaces);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			sXMLReturn = streamReader.ReadToEnd();
			stream.Close();
			return sXMLReturn;
		}

		/// <summary>
		/// Whitespace-only input leaves the object unchanged; otherwise the parsed Id and Value
		/// overwrite the current ones.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtUserAttributeSDT_MultiValue sObj;
			XmlSerializer oSerialization = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader oStream = new System.IO.StringReader(s);
			sObj = (SdtUserAttributeSDT_MultiValue)(oSerialization.Deserialize(oStream));
			oStream.Close();
			SdtUserAttributeSDT_MultiValue oTmp = this;
			oTmp.gxTpr_Id = sObj.gxTpr_Id;
			oTmp.gxTpr_Value = sObj.gxTpr_Value;

		}

		/// <summary>
		/// An empty element returns 1 untouched. An unrecognised child appends to
		/// context.sSOAPErrMsg and returns minus the pass count, for example -1 when the first
		/// child is unknown.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop stops at the closing tag, a node with the start tag's name that is not
				// an element start (type 1), or on a nonpositive Read result.
				while ((String.Compare(oReader.Name, sTagName) != 0 || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					readOk = 0;
					if (StringUtil.StrCmp(oReader.LocalName, "Id") == 0 )
					{
						gxTv_SdtUserAttributeSDT_MultiValue_Id = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Because this check follows Id within the same pass, Id followed by Value is
					// consumed in one pass.
					if (StringUtil.StrCmp(oReader.LocalName, "Value") == 0 )
					{
						gxTv_SdtUserAttributeSDT_MultiValue_Value = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + GeneXus.Utils.StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// Unlike the parent, only the name gets a default here. A blank sNameSpace lacks the
			// prefix, so an empty xmlns is written, and because it differs from jalnora.security
			// each child then declares that namespace.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "UserAttributeSDT.MultiValue";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// After the 10-character prefix is dropped, the remainder is compared below; when
				// it equals jalnora.security, no child gets an xmlns of its own.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtUserAttributeSDT_MultiValue_Id));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtUserAttributeSDT_MultiValue_Value));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON( true) ;
		}

		/// <summary>
		/// Both properties are always emitted, empty strings included.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtUserAttributeSDT_MultiValue_Id, false);

			AddObjectProperty("Value", gxTv_SdtUserAttributeSDT_MultiValue_Value, false);
		}

		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtUserAttributeSDT_MultiValue_Id; 
			}
			set {
				gxTv_SdtUserAttributeSDT_MultiValue_Id = value;
			}
		}

		[XmlElement(ElementName="Value")]
		[SoapElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtUserAttributeSDT_MultiValue_Value; 
			}
			set {
				gxTv_SdtUserAttributeSDT_MultiValue_Value = value;
			}
		}

		/// <summary>
		/// Resets both strings and sTagName to empty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUserAttributeSDT_MultiValue_Id = "";
			gxTv_SdtUserAttributeSDT_MultiValue_Value = "";

			sTagName = "";
		}
		#region Rest Interface
		#endregion
		/// <summary>
		/// readOk, nOutParmCount and sTagName are working state that readxml overwrites on each
		/// call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtUserAttributeSDT_MultiValue_Id;
		protected string sTagName;
		protected string gxTv_SdtUserAttributeSDT_MultiValue_Value;
	}
}
