/*
 * Holds one workflow application-data item (process instance and definition ids, name, type,
 * length, value, dimension, constant flag and constant value) and moves it between memory, XML and
 * JSON. There are two XML paths. ToXml and FromXml use the framework XmlSerializer, driven by the
 * attributes on the class and its properties. readxml and writexml walk the GeneXus reader and
 * writer one element at a time. FromXml and readxml both fill the backing fields that the
 * properties expose, so an object filled by either can then be written by writexml or ToJSON.
 * readxml reports failures by appending to the context's SOAP error message, so it depends on the
 * context this object holds.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using System.ServiceModel;
using System.IO;
namespace GXflow.Programs
{
	/// <summary>
	/// The root and type names and the GXflow namespace set the element name that ToXml writes and
	/// FromXml expects, so changing them changes the wire format.
	/// </summary>
	[XmlRoot(ElementName="WFSDTAppData.WFSDTAppDataItem")]
	[XmlType(TypeName="WFSDTAppData.WFSDTAppDataItem" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFSDTAppData_WFSDTAppDataItem : GxUserType
	{
		/// <summary>
		/// Static, so every instance shares it; getMapper creates it on first use.
		/// </summary>
		private static Hashtable mapper;


		/// <summary>
		/// XmlSerializer needs this public parameterless constructor. It sets the strings to empty
		/// so they never start null, leaves the numeric fields at zero and assigns no context.
		/// </summary>
		public SdtWFSDTAppData_WFSDTAppDataItem()
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Name = "";
			gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Type = "";
			gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Value = "";
			gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Constantvalue = "";

		}

		/// <summary>
		/// initialize empties the four strings and the scratch tag name used by readxml.
		/// </summary>
		public SdtWFSDTAppData_WFSDTAppDataItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable getMapper()
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return mapper;
		}

		/// <summary>
		/// The Hashtable indexer returns null for a key with no entry, so a name that is not mapped
		/// yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			return (string) getMapper()[value];
		}

		#endregion Json

		#region Properties

		[SoapElement(ElementName="ProcessInstanceId")]
		[XmlElement(ElementName="ProcessInstanceId")]
		public long gxTpr_Processinstanceid
		{
			get { 
				return gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processinstanceid; 
			}
			set { 
				gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processinstanceid = value;
			}
		}

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Name; 
			}
			set { 
				gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Name = value;
			}
		}

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Type; 
			}
			set { 
				gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Type = value;
			}
		}

		[SoapElement(ElementName="Length")]
		[XmlElement(ElementName="Length")]
		public short gxTpr_Length
		{
			get { 
				return gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Length; 
			}
			set { 
				gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Length = value;
			}
		}


		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get { 
				return gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Value; 
			}
			set { 
				gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Value = value;
			}
		}

		[SoapElement(ElementName="Dimension")]
		[XmlElement(ElementName="Dimension")]
		public short gxTpr_Dimension
		{
			get { 
				return gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Dimension; 
			}
			set { 
				gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Dimension = value;
			}
		}

		[SoapElement(ElementName="IsConstant")]
		[XmlElement(ElementName="IsConstant")]
		public short gxTpr_Isconstant
		{
			get { 
				return gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Isconstant; 
			}
			set { 
				gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Isconstant = value;
			}
		}

		[SoapElement(ElementName="ConstantValue")]
		[XmlElement(ElementName="ConstantValue")]
		public string gxTpr_Constantvalue
		{
			get { 
				return gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Constantvalue; 
			}
			set { 
				gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Constantvalue = value;
			}
		}

		[SoapElement(ElementName="ProcessDefinitionId")]
		[XmlElement(ElementName="ProcessDefinitionId")]
		public int gxTpr_Processdefinitionid
		{
			get { 
				return gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processdefinitionid; 
			}
			set { 
				gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processdefinitionid = value;
			}
		}


		#endregion Properties

		#region Serialization

		public override String ToXml(bool includeHeader, bool includeState, String name, String sNameSpace)
		{
			string outString;
			// The namespace passed in becomes the default namespace, and mapping the empty prefix
			// to it below keeps the elements unprefixed.
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			// When includeHeader is false, the XML declaration is left out.
			settings.OmitXmlDeclaration = !(includeHeader);
			XmlWriter writer = XmlWriter.Create(stream, settings); 
			var ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);

			ser.Serialize(writer, this, ns);

			// Rewinds the stream so the reader returns the document from its start.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			outString = sr.ReadToEnd();
			stream.Close();

			return outString;
		}

		public override void FromXml(string s, String name)
		{
			// Blank or whitespace-only input leaves the current values untouched.
			if (s.Trim().Length == 0)
				return ;
			// Deserializes against the GXflow namespace whatever name is passed.
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow" );
			StringReader stream = new StringReader( s);
			object p = ser.Deserialize(stream);
			// Deserializing creates a separate object. Its values are copied one by one into this
			// instance, so existing references to this object, and its context, stay in use.
			SdtWFSDTAppData_WFSDTAppDataItem g = (SdtWFSDTAppData_WFSDTAppDataItem) (p);
			SdtWFSDTAppData_WFSDTAppDataItem obj = this;
			obj.gxTpr_Processinstanceid = g.gxTpr_Processinstanceid;
			obj.gxTpr_Name = g.gxTpr_Name;
			obj.gxTpr_Type = g.gxTpr_Type;
			obj.gxTpr_Length = g.gxTpr_Length;
			obj.gxTpr_Value = g.gxTpr_Value;
			obj.gxTpr_Dimension = g.gxTpr_Dimension;
			obj.gxTpr_Isconstant = g.gxTpr_Isconstant;
			obj.gxTpr_Constantvalue = g.gxTpr_Constantvalue;
			obj.gxTpr_Processdefinitionid = g.gxTpr_Processdefinitionid;
			stream.Close();
		}
		#endregion Serialization



		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Starts at 1, so an element with no children returns success without further reads.
			short GXSoapError = 1;
			// The opening tag's name sets where the loop stops: it runs until the reader reaches a
			// node with this name that is not a start element, that is, the closing tag, or until
			// a read returns a non-positive status.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// Each pass tests every known element in turn. The tests are independent, so
					// after one match advances the reader, a later test in the same pass can match
					// the next sibling. readOk is set only while the last read status is positive.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "ProcessInstanceId") )
					{
						// Numeric elements are parsed with "." as the decimal separator and then
						// cast to the field's type.
						gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processinstanceid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
					{
						gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Type = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Length") )
					{
						gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Length = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Value") )
					{
						gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Value = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Dimension") )
					{
						gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Dimension = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "IsConstant") )
					{
						gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Isconstant = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ConstantValue") )
					{
						gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Constantvalue = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ProcessDefinitionId") )
					{
						gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processdefinitionid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes; a pass in which no known element matched is treated as a read
					// error.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// The negative pass number ends the loop and tells the caller where
						// reading failed. For example, an unknown element met on the third pass
						// returns -3.
						GXSoapError = (short)((nOutParmCount * -1));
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
			// A blank name falls back to the type's XML name.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTAppData.WFSDTAppDataItem";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that begins with the 10-character marker "[*:nosend]" writes no xmlns on
			// the outer element. The marker is removed and the rest is used in the checks below.
			// For example, "[*:nosend]GXflow" becomes "GXflow", so no xmlns attribute is written
			// anywhere.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Numbers are formatted with no decimals at a fixed width and then trimmed of padding:
			// 10 here, 3 for Length, 1 for Dimension and IsConstant, and 6 for
			// ProcessDefinitionId.
			oWriter.WriteElement("ProcessInstanceId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processinstanceid), 10, 0)));
			// When the effective namespace is not GXflow, an xmlns="GXflow" attribute is written
			// after each child element.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Strings are trimmed on the right only, so leading spaces are kept.
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Type));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Length", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Length), 3, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Value));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Dimension", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Dimension), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("IsConstant", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Isconstant), 1, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("ConstantValue", StringUtil.RTrim( gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Constantvalue));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("ProcessDefinitionId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processdefinitionid), 6, 0)));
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
		/// <summary>
		/// Adds each field under the same name it has in XML; includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ProcessInstanceId", gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processinstanceid, false);

			AddObjectProperty("Name", gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Name, false);

			AddObjectProperty("Type", gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Type, false);

			AddObjectProperty("Length", gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Length, false);

			AddObjectProperty("Value", gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Value, false);


			AddObjectProperty("Dimension", gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Dimension, false);

			AddObjectProperty("IsConstant", gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Isconstant, false);

			AddObjectProperty("ConstantValue", gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Constantvalue, false);

			AddObjectProperty("ProcessDefinitionId", gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processdefinitionid, false);
		}



		#region Instance Variables

		protected short gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Length ;
		protected short gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Dimension ;
		protected short gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Isconstant ;
		/// <summary>
		/// readOk, nOutParmCount and sTagName are working state for readxml. readOk is reset on
		/// each pass, while the count and the tag name are set again on each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processdefinitionid ;
		protected long gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Processinstanceid ;
		protected string gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Name ;
		protected string gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Type ;
		protected string gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Constantvalue ;
		protected string sTagName;
		protected string gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Value ;
		#endregion Instance Variables

		/// <summary>
		/// Resets only the strings; the numeric fields keep their current values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Name = "";
			gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Type = "";
			gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Value = "";
			gxTv_SdtWFSDTAppData_WFSDTAppDataItem_Constantvalue = "";
			sTagName = "";
			return  ;
		}
	}

}
