/*
 * Holds one form description (a GUID, a name, two integers, a prefix, a help URL, a flag and a
 * collection of ElementoFormulario items) and converts it to and from XML and JSON. There are two
 * XML paths. ToXml and FromXml hand the object to the .NET XmlSerializer, which is driven by the
 * attributes on the gxTpr_ properties. readxml and writexml instead walk a GeneXus reader or
 * writer one element at a time and report read errors through context.sSOAPErrMsg. The Elementos
 * collection is created on demand by its getters and by readxml, while SetNull and IsNull let
 * callers tell an absent collection from an empty one.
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
	[XmlRoot(ElementName="DynFormDFForm")]
	[XmlType(TypeName="DynFormDFForm", Namespace="DynForm" )]
	[XmlInclude( typeof(SdtDynFormDFForm_ElementoFormulario))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDynFormDFForm : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer: context stays unset and initialize is not called, so the flag
		/// keeps the bool default false rather than the true set by initialize.
		/// </summary>
		public SdtDynFormDFForm(  )
		{
			/* Constructor for serialization */
			gxTv_SdtDynFormDFForm_Dfformname = "";

			gxTv_SdtDynFormDFForm_Dfformprefix = "";

			gxTv_SdtDynFormDFForm_Dfformhelpurl = "";

		}

		/// <summary>
		/// context must be assigned before initialize, because later lazy collection creation
		/// passes this context on.
		/// </summary>
		public SdtDynFormDFForm(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and never filled here, so JsonMap returns null for every key
		/// because a Hashtable yields null for a missing key.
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
		/// Serializes this object with sNameSpace as the default namespace, mapped to the empty
		/// prefix so elements carry no prefix; includeHeader only toggles the XML declaration, and
		/// includeState and name are not used.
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
		/// Input that is empty or only whitespace returns at once and leaves every field unchanged;
		/// otherwise the text is deserialized into a temporary instance and its values are copied
		/// across.
		/// </summary>
		public override void FromXml(string s, string name )
		{
			if ( s.Trim().Length == 0 )
				return ;

			SdtDynFormDFForm o ;
			System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "DynForm");
			StringReader stringReader = new StringReader(s);
			o = (SdtDynFormDFForm)( xmlSerializer.Deserialize(stringReader));
			stringReader.Close() ;

			// The temporary was built by the parameterless constructor, so a field missing from
			// the XML copies that constructor's default; for example, a missing DFFormRunDLT
			// yields false.
			this.gxTpr_Dfformguid = (System.Guid)(o.gxTpr_Dfformguid);
			this.gxTpr_Dfformname = (string)(o.gxTpr_Dfformname);
			this.gxTpr_Dfformpmtwth = (int)(o.gxTpr_Dfformpmtwth);
			this.gxTpr_Dfformpmthgh = (int)(o.gxTpr_Dfformpmthgh);
			this.gxTpr_Dfformprefix = (string)(o.gxTpr_Dfformprefix);
			this.gxTpr_Dfformhelpurl = (string)(o.gxTpr_Dfformhelpurl);
			this.gxTpr_Dfformrundlt = (bool)(o.gxTpr_Dfformrundlt);
			// Reading o.gxTpr_Elementos creates an empty collection when the XML had none, so
			// Elementos is never null after a successful FromXml.
			this.gxTpr_Elementos = (IGxCollection)(o.gxTpr_Elementos);
		}

		/// <summary>
		/// Returns a positive value on success, or minus the number of loop passes when a child is
		/// not recognised. Each matched branch advances the reader, so one pass can consume several
		/// consecutive fields if they appear in the order tested here. For example, an unknown tag
		/// met on the third pass returns -3 and stops the loop.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short sSize1;
			sSize1 = 1;
			sTagName = oReader.Name;
			// An empty element such as <DynFormDFForm/> skips the loop and returns 1, keeping the
			// current field values.
			if ( oReader.IsSimple == 0 )
			{
				sSize1 = oReader.Read();
				nOutParmCount = 0;
				// The loop continues until it reaches a node named sTagName whose NodeType is not
				// 1, or until the reader returns zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( sSize1 > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormGUID") )
					{
						gxTv_SdtDynFormDFForm_Dfformguid = StringUtil.StrToGuid( oReader.Value);
						if ( sSize1 > 0 )
						{
							readOk = 1;
						}
						sSize1 = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormName") )
					{
						gxTv_SdtDynFormDFForm_Dfformname = oReader.Value;
						if ( sSize1 > 0 )
						{
							readOk = 1;
						}
						sSize1 = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormPmtWth") )
					{
						// The text is parsed with "." as the decimal separator, then the int cast
						// drops any fraction, so "12.7" becomes 12.
						gxTv_SdtDynFormDFForm_Dfformpmtwth = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( sSize1 > 0 )
						{
							readOk = 1;
						}
						sSize1 = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormPmtHgh") )
					{
						gxTv_SdtDynFormDFForm_Dfformpmthgh = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( sSize1 > 0 )
						{
							readOk = 1;
						}
						sSize1 = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormPrefix") )
					{
						gxTv_SdtDynFormDFForm_Dfformprefix = oReader.Value;
						if ( sSize1 > 0 )
						{
							readOk = 1;
						}
						sSize1 = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormHelpURL") )
					{
						gxTv_SdtDynFormDFForm_Dfformhelpurl = oReader.Value;
						if ( sSize1 > 0 )
						{
							readOk = 1;
						}
						sSize1 = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DFFormRunDLT") )
					{
						// Only the exact text "true" or "1" gives true; any other value, such as
						// "0" or "yes", gives false.
						gxTv_SdtDynFormDFForm_Dfformrundlt = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
						if ( sSize1 > 0 )
						{
							readOk = 1;
						}
						sSize1 = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Elementos") )
					{
						// The collection is created before its items are read, so items are added
						// to a live object; readxmlcollection's result then replaces sSize1.
						if ( gxTv_SdtDynFormDFForm_Elementos == null )
						{
							gxTv_SdtDynFormDFForm_Elementos = new GxObjectCollection(context, "DynFormDFForm.ElementoFormulario", "DynForm", "SdtDynFormDFForm_ElementoFormulario", "GXflow.Programs");
						}
						// For an empty <Elementos/> no items are read, but the pass still counts
						// as successful because sSize1 is still positive.
						if ( oReader.IsSimple == 0 )
						{
							sSize1 = (short)(gxTv_SdtDynFormDFForm_Elementos.readxmlcollection(oReader, "Elementos", "ElementoFormulario"));
						}
						if ( sSize1 > 0 )
						{
							readOk = 1;
						}
						sSize1 = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// No branch matched this node, so the tag name and the raw XML are appended to
					// the shared error message, and the negative count ends the loop.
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
		/// A blank name or namespace falls back to the type's own. A namespace starting with the
		/// 10-character marker "[*:nosend]" suppresses the xmlns attribute on the start tag, and
		/// the marker is then stripped, so "[*:nosend]DynForm" becomes "DynForm". Each child gets
		/// xmlns="DynForm" only when that effective namespace differs. sIncludeState is not used.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sElemName;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DynFormDFForm";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "DynForm";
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
			oWriter.WriteElement("DFFormGUID", StringUtil.RTrim( gxTv_SdtDynFormDFForm_Dfformguid.ToString()));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}

			oWriter.WriteElement("DFFormName", StringUtil.RTrim( gxTv_SdtDynFormDFForm_Dfformname));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}

			// The int is formatted with length 6 and no decimals, then trimmed, so 250 is written
			// as "250".
			oWriter.WriteElement("DFFormPmtWth", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFForm_Dfformpmtwth), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}

			oWriter.WriteElement("DFFormPmtHgh", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormDFForm_Dfformpmthgh), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}

			oWriter.WriteElement("DFFormPrefix", StringUtil.RTrim( gxTv_SdtDynFormDFForm_Dfformprefix));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}

			oWriter.WriteElement("DFFormHelpURL", StringUtil.RTrim( gxTv_SdtDynFormDFForm_Dfformhelpurl));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}

			oWriter.WriteElement("DFFormRunDLT", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormDFForm_Dfformrundlt)));
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}

			// A null collection is left out entirely, while an empty one is still written. When
			// the form is already in DynForm, items receive the nosend marker so that they do not
			// repeat the xmlns attribute.
			if ( gxTv_SdtDynFormDFForm_Elementos != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
				{
					sElemName = "[*:nosend]DynForm";
				}
				else
				{
					sElemName = "DynForm";
				}
				gxTv_SdtDynFormDFForm_Elementos.writexmlcollection(oWriter, "Elementos", sElemName, "ElementoFormulario", sElemName);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// includeState is ignored. All seven scalar fields are always added, but Elementos is
		/// added only when it is not null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DFFormGUID", gxTv_SdtDynFormDFForm_Dfformguid, false);
			AddObjectProperty("DFFormName", gxTv_SdtDynFormDFForm_Dfformname, false);
			AddObjectProperty("DFFormPmtWth", gxTv_SdtDynFormDFForm_Dfformpmtwth, false);
			AddObjectProperty("DFFormPmtHgh", gxTv_SdtDynFormDFForm_Dfformpmthgh, false);
			AddObjectProperty("DFFormPrefix", gxTv_SdtDynFormDFForm_Dfformprefix, false);
			AddObjectProperty("DFFormHelpURL", gxTv_SdtDynFormDFForm_Dfformhelpurl, false);
			AddObjectProperty("DFFormRunDLT", gxTv_SdtDynFormDFForm_Dfformrundlt, false);
			if ( gxTv_SdtDynFormDFForm_Elementos != null )
			{
				AddObjectProperty("Elementos", gxTv_SdtDynFormDFForm_Elementos, false);
			}
		}

		[SoapElement(ElementName="DFFormGUID" )]
		[XmlElement(ElementName="DFFormGUID"   )]
		public System.Guid gxTpr_Dfformguid
		{
			get { 
				return gxTv_SdtDynFormDFForm_Dfformguid ;
			}
			set { 
				gxTv_SdtDynFormDFForm_Dfformguid = value;
			}
		}

		[SoapElement(ElementName="DFFormName" )]
		[XmlElement(ElementName="DFFormName"   )]
		public string gxTpr_Dfformname
		{
			get { 
				return gxTv_SdtDynFormDFForm_Dfformname ;
			}
			set { 
				gxTv_SdtDynFormDFForm_Dfformname = value;
			}
		}

		[SoapElement(ElementName="DFFormPmtWth" )]
		[XmlElement(ElementName="DFFormPmtWth"   )]
		public int gxTpr_Dfformpmtwth
		{
			get { 
				return gxTv_SdtDynFormDFForm_Dfformpmtwth ;
			}
			set { 
				gxTv_SdtDynFormDFForm_Dfformpmtwth = value;
			}
		}

		[SoapElement(ElementName="DFFormPmtHgh" )]
		[XmlElement(ElementName="DFFormPmtHgh"   )]
		public int gxTpr_Dfformpmthgh
		{
			get { 
				return gxTv_SdtDynFormDFForm_Dfformpmthgh ;
			}
			set { 
				gxTv_SdtDynFormDFForm_Dfformpmthgh = value;
			}
		}

		[SoapElement(ElementName="DFFormPrefix" )]
		[XmlElement(ElementName="DFFormPrefix"   )]
		public string gxTpr_Dfformprefix
		{
			get { 
				return gxTv_SdtDynFormDFForm_Dfformprefix ;
			}
			set { 
				gxTv_SdtDynFormDFForm_Dfformprefix = value;
			}
		}

		[SoapElement(ElementName="DFFormHelpURL" )]
		[XmlElement(ElementName="DFFormHelpURL"   )]
		public string gxTpr_Dfformhelpurl
		{
			get { 
				return gxTv_SdtDynFormDFForm_Dfformhelpurl ;
			}
			set { 
				gxTv_SdtDynFormDFForm_Dfformhelpurl = value;
			}
		}

		[SoapElement(ElementName="DFFormRunDLT" )]
		[XmlElement(ElementName="DFFormRunDLT"   )]
		public bool gxTpr_Dfformrundlt
		{
			get { 
				return gxTv_SdtDynFormDFForm_Dfformrundlt ;
			}
			set { 
				gxTv_SdtDynFormDFForm_Dfformrundlt = value;
			}
		}
		/// <summary>
		/// This property is seen only by XmlSerializer. The two item attributes let both
		/// "ElementoFormulario" and "DynFormDFForm.ElementoFormulario" elements be read into the
		/// collection. The setter first creates a collection when the field is null, but then
		/// overwrites the field with value, so the outcome is the same as a plain assignment.
		/// </summary>
		[SoapElement(ElementName="Elementos" )]
		[XmlArray(ElementName="Elementos"  )]
		[XmlArrayItemAttribute(Type= typeof( SdtDynFormDFForm_ElementoFormulario ), ElementName="ElementoFormulario"  , IsNullable=false)]
		[XmlArrayItemAttribute(Type= typeof( SdtDynFormDFForm.gxTv_SdtDynFormDFForm_Elementos_SdtDynFormDFForm_ElementoFormulario_80compatibility ), ElementName="DynFormDFForm.ElementoFormulario"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Elementos_GxObjectCollection
		{
			get {
				if ( gxTv_SdtDynFormDFForm_Elementos == null )
				{
					gxTv_SdtDynFormDFForm_Elementos = new GxObjectCollection(context, "DynFormDFForm.ElementoFormulario", "DynForm", "SdtDynFormDFForm_ElementoFormulario", "GXflow.Programs");
				}
				return (GxObjectCollection)(gxTv_SdtDynFormDFForm_Elementos) ;
			}
			set {
				if ( gxTv_SdtDynFormDFForm_Elementos == null )
				{
					gxTv_SdtDynFormDFForm_Elementos = new GxObjectCollection(context, "DynFormDFForm.ElementoFormulario", "DynForm", "SdtDynFormDFForm_ElementoFormulario", "GXflow.Programs");
				}
				gxTv_SdtDynFormDFForm_Elementos = value;
			}
		}

		/// <summary>
		/// This property is hidden from the serializers and intended for program code. The getter
		/// never returns null because it creates an empty collection on demand, while the setter
		/// accepts null.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Elementos
		{
			get {
				if ( gxTv_SdtDynFormDFForm_Elementos == null )
				{
					gxTv_SdtDynFormDFForm_Elementos = new GxObjectCollection(context, "DynFormDFForm.ElementoFormulario", "DynForm", "SdtDynFormDFForm_ElementoFormulario", "GXflow.Programs");
				}
				return gxTv_SdtDynFormDFForm_Elementos ;
			}
			set {
				gxTv_SdtDynFormDFForm_Elementos = value;
			}
		}

		/// <summary>
		/// After this call, writexml and ToJSON omit Elementos until a getter recreates an empty
		/// collection.
		/// </summary>
		public void gxTv_SdtDynFormDFForm_Elementos_SetNull()
		{
			gxTv_SdtDynFormDFForm_Elementos = null;
		}

		public bool gxTv_SdtDynFormDFForm_Elementos_IsNull()
		{
			if ( gxTv_SdtDynFormDFForm_Elementos == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Adds nothing to its base class; it exists only as the type for the alternate item
		/// element name declared on gxTv_SdtDynFormDFForm_Elementos_GxObjectCollection.
		/// </summary>
		public class gxTv_SdtDynFormDFForm_Elementos_SdtDynFormDFForm_ElementoFormulario_80compatibility : SdtDynFormDFForm_ElementoFormulario
		{
			public gxTv_SdtDynFormDFForm_Elementos_SdtDynFormDFForm_ElementoFormulario_80compatibility()  : base()
			{
			}
		}
		#region Initialization

		/// <summary>
		/// The two integer fields are not set here and keep 0; the flag defaults to true and the
		/// GUID to Guid.Empty.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDynFormDFForm_Dfformname = "";
			gxTv_SdtDynFormDFForm_Dfformprefix = "";
			gxTv_SdtDynFormDFForm_Dfformhelpurl = "";
			gxTv_SdtDynFormDFForm_Dfformguid = System.Guid.Empty;
			gxTv_SdtDynFormDFForm_Dfformrundlt = true;
			sTagName = "";
		}

		#endregion
		#region Declaration
		/// <summary>
		/// readOk, nOutParmCount and sTagName are per-instance working state used only while
		/// readxml runs.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtDynFormDFForm_Dfformpmtwth;
		protected int gxTv_SdtDynFormDFForm_Dfformpmthgh;
		protected string gxTv_SdtDynFormDFForm_Dfformname;
		protected string sTagName;
		protected bool gxTv_SdtDynFormDFForm_Dfformrundlt;
		protected string gxTv_SdtDynFormDFForm_Dfformprefix;
		protected string gxTv_SdtDynFormDFForm_Dfformhelpurl;
		protected System.Guid gxTv_SdtDynFormDFForm_Dfformguid;
 		/// <summary>
 		/// Stays null until a getter, readxml or a setter assigns it; writexml and ToJSON rely on
 		/// that null to omit the collection.
 		/// </summary>
 		[ObjectCollection(ItemType=typeof( SdtDynFormDFForm_ElementoFormulario ))]
		protected IGxCollection gxTv_SdtDynFormDFForm_Elementos=null ;

		#endregion
	}
	#region Rest interface
	#endregion
}
