/*
 * Holds a key/value pair of strings that can be moved to and from XML, SOAP and JSON, plus a data
 * contract wrapper for REST. ToXml and FromXml go through the .NET XmlSerializer and the property
 * attributes. readxml and writexml walk the document by hand through the GeneXus reader and
 * writer, and readxml records read failures in the context's SOAP error message.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
	[XmlRoot(ElementName="WFSDTHashItem")]
	[XmlType(TypeName="WFSDTHashItem" , Namespace="GXflow" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtWFSDTHashItem : GxUserType
	{
		/// <summary>
		/// Used by serializers: sets both values to empty strings but leaves the context unassigned
		/// and does not call initialize.
		/// </summary>
		public SdtWFSDTHashItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTHashItem_Key = "";
			gxTv_SdtWFSDTHashItem_Value = "";

		}

		public SdtWFSDTHashItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created on the first JsonMap call. This class adds no
		/// entries, so JsonMap returns null for every name.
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

		/// <summary>
		/// Serializes the whole object into memory and reads it back as text; the given namespace
		/// becomes the default one with no prefix, and includeState and name are not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outStr;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = (!includeHeader);
			XmlWriter writer = XmlWriter.Create(ms, settings);
			XmlSerializerNamespaces ns= new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty,sNameSpace);
			ser.Serialize(writer, this,ns);

			ms.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(ms);
			outStr = sr.ReadToEnd();
			ms.Close();

			return outStr;
		}


		/// <summary>
		/// Blank or whitespace input leaves the object unchanged. Otherwise a fresh instance is
		/// parsed in the GXflow namespace, and only its Key and Value are copied here.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if(s.Trim().Length == 0) return;
			SdtWFSDTHashItem deserialized;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			deserialized = (SdtWFSDTHashItem)ser.Deserialize(sr);	
			sr.Close();
			this.gxTpr_Key = deserialized.gxTpr_Key;
			this.gxTpr_Value = deserialized.gxTpr_Value;
		}

		/// <summary>
		/// Returns a positive value on success and, on failure, minus the number of loop passes
		/// made so far. A simple node returns 1 without reading. If the first child is an unknown
		/// tag, readOk stays 0, the count becomes 1, and the method returns -1 after appending the
		/// raw XML to the error message.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short RETURN_VALUE = 1 ;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				RETURN_VALUE = oReader.Read();
				nOutParmCount = (short)(0);
				// Keeps reading until the reader sits on this item's own closing tag (same name
				// and not an element start, node type 1) or a read fails.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RETURN_VALUE > 0 ) )
				{
					readOk = (short)(0);
					if ( StringUtil.StrCmp2(oReader.LocalName, "Key") )
					{
						gxTv_SdtWFSDTHashItem_Key = oReader.Value;
						if ( RETURN_VALUE > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_VALUE = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Value") )
					{
						gxTv_SdtWFSDTHashItem_Value = oReader.Value;
						if ( RETURN_VALUE > 0 )
						{
							readOk = (short)(1);
						}
						RETURN_VALUE = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
						RETURN_VALUE = (short)(nOutParmCount*-1);
					}
				}
			}
			return RETURN_VALUE ;
		}



		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A missing name or namespace defaults to WFSDTHashItem or GXflow. A namespace starting
		/// with the ten-character marker [*:nosend] writes no xmlns on the item and is stripped. So
		/// a parent passing [*:nosend]GXflow yields no xmlns at all, while Other gives the item
		/// xmlns Other and an xmlns of GXflow right after each child.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTHashItem";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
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
			oWriter.WriteElement("Key", StringUtil.RTrim( gxTv_SdtWFSDTHashItem_Key));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtWFSDTHashItem_Value));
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
		/// Adds both values as stored, without trimming; includeState is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Key", gxTv_SdtWFSDTHashItem_Key, false);
			AddObjectProperty("Value", gxTv_SdtWFSDTHashItem_Value, false);
			return;
		}
		[SoapElement(ElementName="Key")]
		[XmlElement(ElementName="Key")]
		public string gxTpr_Key
		{
			get {
				return gxTv_SdtWFSDTHashItem_Key;
			}
			set {
				gxTv_SdtWFSDTHashItem_Key = value;
			}
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtWFSDTHashItem_Value;
			}
			set {
				gxTv_SdtWFSDTHashItem_Value = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtWFSDTHashItem_Key = "";
			gxTv_SdtWFSDTHashItem_Value = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Scratch state for readxml: readOk marks whether the current pass matched a child,
		/// nOutParmCount counts passes for the negative error code, and sTagName keeps the item's
		/// own tag to detect its end.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFSDTHashItem_Key;
		protected string gxTv_SdtWFSDTHashItem_Value;
		protected string sTagName;
	}

	#region REST Interface

	[DataContract(Name="WFSDTHashItem" , Namespace="GXflow")]
	public class SdtWFSDTHashItem_RESTInterface : GxGenericCollectionItem<SdtWFSDTHashItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTHashItem_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTHashItem_RESTInterface( SdtWFSDTHashItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="Key" , Order=0 )]
		public  string gxTpr_Key
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Key);

			}
			set { 
				sdt.gxTpr_Key = value;
			}
		}

		[DataMember( Name="Value" , Order=1 )]
		public  string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value);

			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}

		#endregion

		public SdtWFSDTHashItem sdt
		{
			get { 
				return (SdtWFSDTHashItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped item before member setters run, since constructors are skipped
		/// during data contract deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTHashItem() ;
			}
		}
	}
	#endregion
}
