/*
 * Holds the header of a dynamic form, made up of a GUID, a name and a version, and converts it to
 * and from XML and JSON. ToXml and FromXml go through XmlSerializer, with the namespace fixed to
 * GXflow when reading. readxml and writexml walk the GeneXus reader and writer one element at a
 * time. readxml keeps sTagName, readOk and nOutParmCount across its loop and writes failures into
 * the context, so the context constructor is the one to use for reading.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs
{
	[XmlRoot(ElementName="WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormHeader")]
	[XmlType(TypeName="WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormHeader" , Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader : GxUserType
	{
		/// <summary>
		/// Serializer constructor. Only Name is set to an empty string, Guid and Version keep their
		/// type defaults, and context stays unassigned.
		/// </summary>
		public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Name = "";
		}

		/// <summary>
		/// Stores the context that readxml uses for errors, then resets the fields through
		/// initialize.
		/// </summary>
		public SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		[SoapElement(ElementName="GUID")]
		[XmlElement(ElementName="GUID")]
		public Guid gxTpr_Guid
		{
			get { 
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Guid; 
			}
			set { 
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Guid = value;
			}
		}

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Name; 
			}
			set { 
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Name = value;
			}
		}

		[SoapElement(ElementName="Version")]
		[XmlElement(ElementName="Version")]
		public int gxTpr_Version
		{
			get { 
				return gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Version; 
			}
			set { 
				gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Version = value;
			}
		}

		/// <summary>
		/// Resets Name, Guid and sTagName; Version is left untouched.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Name = "";
			gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Guid = Guid.Empty;
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// Serializes into memory with the given namespace bound to the empty prefix and returns
		/// the text. With includeHeader false, the XML declaration is omitted.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String xml;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace );
			System.IO.MemoryStream memStream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(memStream, new System.Xml.XmlWriterSettings() {OmitXmlDeclaration = !includeHeader});
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			memStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(memStream);
			xml = streamReader.ReadToEnd();
			memStream.Close();
         return xml;
		}

		/// <summary>
		/// Empty or whitespace input is ignored. Otherwise a separately deserialized instance
		/// supplies GUID, Name and Version, and this object's context is kept.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0)
				return;
			SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader sdt;
			XmlSerializer deserializer = new XmlSerializer( this.GetType( ), "GXflow" ) ;
			System.IO.StringReader sr = new System.IO.StringReader( s ) ;

			sdt = (SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader) (deserializer.Deserialize( sr ));
			sr.Close();

			this.gxTpr_Guid = sdt.gxTpr_Guid;
			this.gxTpr_Name = sdt.gxTpr_Name;
			this.gxTpr_Version = sdt.gxTpr_Version;
		}

		/// <summary>
		/// Returns 1 on success. When a pass meets a child other than GUID, Name or Version, it
		/// returns minus the number of loop passes so far and adds the raw XML of that node to
		/// context.sSOAPErrMsg. The loop ends at a node named like the start element whose NodeType
		/// is not 1, or when a read returns 0 or less.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = (short)(oReader.Read());
				nOutParmCount = (short)(0);
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = (short)(0);
					if ( StringUtil.StrCmp(oReader.LocalName, "GUID") == 0 )
					{
						gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Guid = StringUtil.StrToGuid( oReader.Value);
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Name") == 0 )
					{
						gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Version") == 0 )
					{
						// The Version text is parsed with a period as the decimal separator before
						// the int cast.
						gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Version = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					// For example, an unrecognized child on the second pass yields -2.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError  ;
		}



		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// A blank sName becomes the type's XML name. A [*:nosend] prefix on the namespace
		/// suppresses the outer xmlns and is cut off before the remainder is compared with GXflow.
		/// For any namespace other than GXflow, an xmlns of GXflow follows each child.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "WFSDTIDynamicFormsProvider.DynamicForm.DynamicFormHeader";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Guid.ToString()));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Version goes through Str with width 6 and no decimals and is then trimmed, so 12 is
			// written as 12.
			oWriter.WriteElement("Version", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Version), 6, 0)));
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
		/// Adds the three values under their XML element names, in the same order.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GUID", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Guid, false);


			AddObjectProperty("Name", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Name, false);


			AddObjectProperty("Version", gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Version, false);
		}

		#endregion

		#region Declaration

		/// <summary>
		/// readOk flags whether the current readxml pass matched a known child.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts readxml passes so that a failure can be returned as minus the count.
		/// </summary>
		protected short nOutParmCount;
		protected int gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Version;
		protected string gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Name;
		/// <summary>
		/// Name of the element readxml started on, used as the loop's stop marker.
		/// </summary>
		protected String sTagName;
		protected System.Guid gxTv_SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormHeader_Guid ;
		#endregion
	}
}
