/*
 * Holds one row of a dynamic form element instance: a collection of
 * SdtDynFormElementFormInstance_Row_Cell items under Columns, plus a sub-element row number. It
 * follows the same serialization scheme as its parent type: XmlSerializer-based ToXml and FromXml,
 * name-driven readxml and writexml over the GeneXus reader and writer, and ToJSON. The Columns
 * collection is created lazily with an empty namespace name, unlike the parent's Rows. A null
 * field means Columns is left out of writexml and ToJSON.
 */
#pragma warning disable 162 

using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.IO;
using GeneXus.XML;
using System.Xml;
using GxClasses.Web;
namespace GXflow.Programs {
	[XmlRoot(ElementName="DynFormElementFormInstance.Row")]
	[XmlType(TypeName="DynFormElementFormInstance.Row", Namespace="GXflow" )]
	[Serializable]
	[XmlInclude(typeof(SdtDynFormElementFormInstance_Row_Cell))]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDynFormElementFormInstance_Row : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer. Unlike the context constructor, it leaves context and sTagName
		/// unset.
		/// </summary>
		public SdtDynFormElementFormInstance_Row( )
		{
			/* Constructor for serialization */
		}

		public SdtDynFormElementFormInstance_Row(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Separate from the parent type's mapper and never filled here, so JsonMap returns null
		/// for every key.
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
			XmlSerializer ser ;
			MemoryStream stream  ;
			XmlWriter writer;
			XmlSerializerNamespaces ns ;
			string sXml;
			StreamReader streamReader;
			ser = new XmlSerializer(this.GetType(), sNameSpace);
			stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings() { OmitXmlDeclaration = !includeHeader };
			writer = System.Xml.XmlWriter.Create(stream,settings) ;
			ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			streamReader = new StreamReader(stream);
			sXml = streamReader.ReadToEnd();
			stream.Close();		
			return sXml;
		}

		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )return ;
			XmlSerializer deser ;
			StringReader sr;
			SdtDynFormElementFormInstance_Row obj;
			deser  = new XmlSerializer(this.GetType(), "GXflow");
			sr = new StringReader(s);
			obj = (SdtDynFormElementFormInstance_Row)deser.Deserialize(sr) ;
			sr.Close() ;
			gxTpr_Columns = obj.gxTpr_Columns;

			gxTpr_Dynformsubelementrow = obj.gxTpr_Dynformsubelementrow ;
		}
		#endregion
		/// <summary>
		/// XmlSerializer view. Item elements named Cell or DynFormElementFormInstance.Row.Cell are
		/// accepted, the latter as the compatibility subclass, and the getter supplies an empty
		/// collection when none exists.
		/// </summary>
		[SoapElement(ElementName="Columns")]
		[XmlArray(ElementName="Columns")]
		[XmlArrayItem(Type=typeof( SdtDynFormElementFormInstance_Row_Cell ), ElementName="Cell"  , IsNullable=false)]
		[XmlArrayItem(Type=typeof( gxTv_SdtDynFormElementFormInstance_Row_Columns_SdtDynFormElementFormInstance_Row_Cell_80compatibility ), ElementName="DynFormElementFormInstance.Row.Cell"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Columns_GxObjectCollection
		{
			get {
				if ( gxTv_SdtDynFormElementFormInstance_Row_Columns == null )
				{
					gxTv_SdtDynFormElementFormInstance_Row_Columns = new GxObjectCollection(context, "DynFormElementFormInstance.Row.Cell", "", "SdtDynFormElementFormInstance_Row_Cell", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtDynFormElementFormInstance_Row_Columns ;
			}
			set {
				if ( gxTv_SdtDynFormElementFormInstance_Row_Columns == null )
				{
					gxTv_SdtDynFormElementFormInstance_Row_Columns = new GxObjectCollection(context, "DynFormElementFormInstance.Row.Cell", "", "SdtDynFormElementFormInstance_Row_Cell", "GXflow.Programs");
				}
				gxTv_SdtDynFormElementFormInstance_Row_Columns = value;
			}
		}

		/// <summary>
		/// Hidden from the XML serializers. Reading it creates the collection on demand, while
		/// assigning null restores the state in which Columns is not written.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Columns
		{
			get {
				if ( gxTv_SdtDynFormElementFormInstance_Row_Columns == null )
				{
					gxTv_SdtDynFormElementFormInstance_Row_Columns = new GxObjectCollection(context, "DynFormElementFormInstance.Row.Cell", "", "SdtDynFormElementFormInstance_Row_Cell", "GXflow.Programs");
				}
				return gxTv_SdtDynFormElementFormInstance_Row_Columns;
			}
			set {
				gxTv_SdtDynFormElementFormInstance_Row_Columns = value;
			}
		}

		public void gxTv_SdtDynFormElementFormInstance_Row_Columns_SetNull()
		{
			gxTv_SdtDynFormElementFormInstance_Row_Columns = null;
		}

		/// <summary>
		/// Tests the field itself, since reading gxTpr_Columns would create an empty collection.
		/// </summary>
		public bool gxTv_SdtDynFormElementFormInstance_Row_Columns_IsNull()
		{
			if ( gxTv_SdtDynFormElementFormInstance_Row_Columns == null )
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="DynFormSubElementRow")]
		[XmlElement(ElementName="DynFormSubElementRow")]
		public int gxTpr_Dynformsubelementrow
		{
			get { 
				return gxTv_SdtDynFormElementFormInstance_Row_Dynformsubelementrow ;
			}
			set { 
				gxTv_SdtDynFormElementFormInstance_Row_Dynformsubelementrow = value;
			}
		}

		public void initialize( )
		{
			sTagName = "";

			return  ;
		}

		/// <summary>
		/// Empty subclass of the cell type that lets the alternative item element name map to its
		/// own type.
		/// </summary>
		public class gxTv_SdtDynFormElementFormInstance_Row_Columns_SdtDynFormElementFormInstance_Row_Cell_80compatibility : SdtDynFormElementFormInstance_Row_Cell
		{
			public gxTv_SdtDynFormElementFormInstance_Row_Columns_SdtDynFormElementFormInstance_Row_Cell_80compatibility()
			{
			}
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Same loop as the parent's readxml: it returns 1 for an element with no content, and
			// otherwise runs passes until it reaches the closing tag named sTagName or a read
			// fails.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// Columns is checked before DynFormSubElementRow, the order in which writexml
					// emits them, so both can be consumed in a single pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Columns") )
					{
						if ( gxTv_SdtDynFormElementFormInstance_Row_Columns == null )
						{
							gxTv_SdtDynFormElementFormInstance_Row_Columns = new GxObjectCollection(context, "DynFormElementFormInstance.Row.Cell", "", "SdtDynFormElementFormInstance_Row_Cell", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtDynFormElementFormInstance_Row_Columns.readxmlcollection(oReader, "Columns", "Cell");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DynFormSubElementRow") )
					{
						// Parsed with a period as the decimal separator and cast to int.
						gxTv_SdtDynFormElementFormInstance_Row_Dynformsubelementrow = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// An unmatched pass logs to context.sSOAPErrMsg and returns minus the pass
					// count, for example -2 on the second pass.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)((nOutParmCount*-1));
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// Only the name falls back to a default. An empty namespace is kept and written as an
			// empty xmlns attribute, and DynFormSubElementRow then carries xmlns GXflow.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DynFormElementFormInstance.Row";
			}
			oWriter.WriteStartElement(sName);
			// The [*:nosend] marker suppresses this element's xmlns and is removed before the
			// comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Columns only appears when the collection exists. Inside a GXflow parent it gets the
			// nosend marker, so the namespace is not repeated on Columns and each Cell.
			if ( gxTv_SdtDynFormElementFormInstance_Row_Columns != null )
			{
				string sNameSpace2;
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace2 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace2 = "GXflow";
				}
				gxTv_SdtDynFormElementFormInstance_Row_Columns.writexmlcollection(oWriter, "Columns", sNameSpace2, "Cell", sNameSpace2);
			}
			// Written with Str at 6 digits and no decimals, then trimmed.
			oWriter.WriteElement("DynFormSubElementRow", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementFormInstance_Row_Dynformsubelementrow), 6, 0)));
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
			if (gxTv_SdtDynFormElementFormInstance_Row_Columns != null)
			{
				AddObjectProperty("Columns", gxTv_SdtDynFormElementFormInstance_Row_Columns, false);
			}
			// DynFormSubElementRow is always added, even when it is zero.
			AddObjectProperty("DynFormSubElementRow", gxTv_SdtDynFormElementFormInstance_Row_Dynformsubelementrow, false);
		}


		#region Declaration	
		/// <summary>
		/// Scratch state for readxml: the current pass's match flag and the pass counter behind the
		/// negative error result.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtDynFormElementFormInstance_Row_Dynformsubelementrow;
		protected string sTagName;
		[ObjectCollection(ItemType=typeof( SdtDynFormElementFormInstance_Row_Cell ))]
		protected IGxCollection gxTv_SdtDynFormElementFormInstance_Row_Columns=null ;
		#endregion	
	}
}
