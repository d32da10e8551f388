/*
 * Represents one item of the form's Elementos collection: a nested SdtDynFormDFElem held in
 * Elemento, plus an ElementoInhType string. It follows the same XML and JSON paths as the form.
 * readxml and writexml delegate the nested element to SdtDynFormDFElem's own readxml and writexml,
 * passing the reader or writer along. Elemento is created on demand by its getter and by readxml,
 * and SetNull lets writexml and ToJSON omit it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.ServiceModel;
namespace GXflow.Programs
{
	[XmlRoot(ElementName="DynFormDFForm.ElementoFormulario")]
	[XmlType(TypeName="DynFormDFForm.ElementoFormulario", Namespace="DynForm" )]
	[XmlInclude( typeof(SdtDynFormDFElem))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDynFormDFForm_ElementoFormulario : GxUserType
	{
		/// <summary>
		/// The serializer constructor leaves context unset and Elemento null.
		/// </summary>
		public SdtDynFormDFForm_ElementoFormulario(  )
		{
			/* Constructor for serialization */
			gxTv_SdtDynFormDFForm_ElementoFormulario_Elementoinhtype = "";
		}

		public SdtDynFormDFForm_ElementoFormulario(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Never filled here, so JsonMap returns null for any key.
		/// </summary>
		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// ToXml mirrors the form's version: includeHeader controls the declaration, and
		/// includeState and name are unused.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace )
		{
			string sXMLOut;
			System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(memoryStream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			xmlSerializer.Serialize( writer, this, ns);
			memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(memoryStream);
			sXMLOut=streamReader.ReadToEnd();
			memoryStream.Close();
			return sXMLOut ;
		}

		/// <summary>
		/// Blank input leaves the item unchanged. Reading o.gxTpr_Elemento creates a fresh
		/// SdtDynFormDFElem when the XML had no Elemento, so this.Elemento is non-null after the
		/// copy.
		/// </summary>
		public override void FromXml(string s, string name )
		{
			if ( s.Trim().Length == 0 )
				return ;

			SdtDynFormDFForm_ElementoFormulario o ;
			System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "DynForm");
			StringReader stringReader = new StringReader(s);
			o = (SdtDynFormDFForm_ElementoFormulario)( xmlSerializer.Deserialize(stringReader));
			stringReader.Close() ;

			this.gxTpr_Elemento = (SdtDynFormDFElem)(o.gxTpr_Elemento);
			this.gxTpr_Elementoinhtype = (string)(o.gxTpr_Elementoinhtype);
		}

		/// <summary>
		/// Works like the form's readxml: the result is positive on success, or minus the pass
		/// count after an unrecognised child, which is also logged to context.sSOAPErrMsg.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short sSize1;
			sSize1 = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				sSize1 = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( sSize1 > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Elemento") )
					{
						// The nested element is created before reading so that its readxml can
						// fill it in place.
						if ( gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento == null )
						{
							gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento = new SdtDynFormDFElem(context);
						}
						// The nested read runs when the element has content or attributes, and its
						// return value becomes sSize1. A bare <Elemento/> keeps the default object
						// and still counts as read.
						if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ))
						{
							sSize1 = gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento.readxml(oReader, "Elemento");
						}
						if ( sSize1 > 0 )
						{
							readOk = 1;
						}
						sSize1 = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ElementoInhType") )
					{
						gxTv_SdtDynFormDFForm_ElementoFormulario_Elementoinhtype = oReader.Value;
						if ( sSize1 > 0 )
						{
							readOk = 1;
						}
						sSize1 = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						sSize1 = (short)(nOutParmCount*-1);
					}
				}
			}
			return sSize1 ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Unlike the form, a blank sNameSpace is not replaced by a default, so an empty xmlns is
		/// written and ElementoInhType then carries its own xmlns="DynForm". A "[*:nosend]" prefix
		/// suppresses the start tag's xmlns and is stripped before the children are written.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sElemName;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DynFormDFForm.ElementoFormulario";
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
			// A null Elemento is left out. When the namespace is already DynForm, the nested
			// element receives the nosend marker so it does not repeat the xmlns attribute.
			if ( gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
				{
					sElemName = "[*:nosend]DynForm";
				}
				else
				{
					sElemName = "DynForm";
				}
				gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento.writexml(oWriter, "Elemento", sElemName);
			}
			oWriter.WriteElement("ElementoInhType", StringUtil.RTrim( gxTv_SdtDynFormDFForm_ElementoFormulario_Elementoinhtype));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}

			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Elemento is added only when it is non-null; ElementoInhType is always added.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento != null )
			{
				AddObjectProperty("Elemento", gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento, false);
			}
			AddObjectProperty("ElementoInhType", gxTv_SdtDynFormDFForm_ElementoFormulario_Elementoinhtype, false);
		}

		/// <summary>
		/// The getter creates the nested element on demand, so it never returns null; the setter
		/// accepts null.
		/// </summary>
		[SoapElement(ElementName="Elemento" )]
		[XmlElement(ElementName="Elemento"   )]
		public SdtDynFormDFElem gxTpr_Elemento
		{
			get {
				if ( gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento == null )
				{
					gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento = new SdtDynFormDFElem(context);
				}
				return gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento ;
			}
			set {
				gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento = value;
			}
		}

		/// <summary>
		/// SetNull makes writexml and ToJSON skip Elemento until the getter recreates it.
		/// </summary>
		public void gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento_SetNull()
		{
			gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento = null;
		}

		public bool gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento_IsNull()
		{
			if ( gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento == null )
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="ElementoInhType" )]
		[XmlElement(ElementName="ElementoInhType"   )]
		public string gxTpr_Elementoinhtype
		{
			get { 
				return gxTv_SdtDynFormDFForm_ElementoFormulario_Elementoinhtype ;
			}
			set { 
				gxTv_SdtDynFormDFForm_ElementoFormulario_Elementoinhtype = value;
			}
		}

		#region Initialization

		public void initialize()
		{
			gxTv_SdtDynFormDFForm_ElementoFormulario_Elementoinhtype = "";
			sTagName = "";
		}

		#endregion
		#region Declaration
		protected short readOk;
		protected short nOutParmCount;
		/// <summary>
		/// Null until the getter, readxml or the setter assigns it.
		/// </summary>
		protected SdtDynFormDFElem gxTv_SdtDynFormDFForm_ElementoFormulario_Elemento=null ;
		protected string gxTv_SdtDynFormDFForm_ElementoFormulario_Elementoinhtype;
		protected string sTagName;

		#endregion
	}
	#region Rest interface
	#endregion
}
