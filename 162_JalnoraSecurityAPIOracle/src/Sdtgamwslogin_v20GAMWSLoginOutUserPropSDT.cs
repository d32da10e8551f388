/*
 * Defines two serializable data records in the "GAM" XML namespace: one holding an Id and a Value,
 * and one that adds an IsMultiValue flag and an optional collection of multi-value items. Each
 * record converts itself in three ways. ToXml and FromXml go through .NET XmlSerializer, which is
 * driven by the Xml attributes on the gxTpr_ properties. readxml and writexml walk elements one by
 * one with the GeneXus reader and writer. ToJSON publishes the same fields as object properties.
 * readxml keeps its tag name, iteration count and match flag in instance fields, so an instance
 * should parse only one stream at a time.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Mime;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.XML;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	/// <summary>
	/// A simple record with two string fields, Id and Value, whose XML elements are all qualified
	/// with the "GAM" namespace.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="GAMWSLoginOutUserPropSDT")]
	[XmlType(TypeName="GAMWSLoginOutUserPropSDT" , Namespace="GAM" )]
	[Serializable]
	public class Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor; this one leaves context unset,
		/// so readxml, which writes errors to context, should run on an instance built with the
		/// context constructor.
		/// </summary>
		public Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Id = "";

			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Value = "";

		}

		/// <summary>
		/// initialize resets both fields to empty strings, so a fresh record serializes as empty
		/// elements rather than missing ones.
		/// </summary>
		public Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Lazily creates the shared table on first use; a key with no entry comes back as null
		/// because the Hashtable indexer returns null for absent keys.
		/// </summary>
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
			String xml = "";
			// The caller's namespace becomes the default namespace; the "GAM" namespace fixed on
			// each property element still applies to the children.
			System.Xml.Serialization.XmlSerializer oSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);

			System.IO.MemoryStream mStream = new System.IO.MemoryStream();
			XmlWriter oWriter = XmlWriter.Create(mStream, new XmlWriterSettings
			{
				OmitXmlDeclaration = !includeHeader
			});
			// Mapping the empty prefix to sNameSpace makes the serializer declare it as a plain
			// xmlns instead of inventing a prefix.
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			oSerializer.Serialize(oWriter, this,ns);

			// The stream is rewound before reading so the whole serialized text is returned, not
			// the empty tail after the write position.
			mStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sReader = new System.IO.StreamReader(mStream);
			xml = sReader.ReadToEnd();
			mStream.Close();
			return xml;
		}
		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input leaves the current values untouched.
			if (s.Trim().Length == 0) return;
			System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GAM");

			System.IO.StringReader reader = new System.IO.StringReader(s);

			// Deserializes into a separate instance and copies its properties across, because
			// XmlSerializer cannot fill an existing object.
			Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT cfgCMT = (Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT)deserializer.Deserialize(reader);
			reader.Close();
			this.gxTpr_Id = cfgCMT.gxTpr_Id;
			this.gxTpr_Value = cfgCMT.gxTpr_Value;
		}

		#endregion

		/// <summary>
		/// Returns 1 when the element is simple (IsSimple not 0) without reading further; otherwise
		/// it returns the last reader code, or a negative count if a child was not recognized.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
											 string sName )
		{
			short GX_ErrCode = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GX_ErrCode = oReader.Read();
				nOutParmCount = 0;
				// The loop stops at the closing tag of the element it started on, when node type 1
				// no longer holds, or as soon as GX_ErrCode drops to zero or below.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && (GX_ErrCode > 0) )
				{
					// readOk stays 0 unless one of the field branches below matches the current
					// node in this iteration.
					readOk = 0;
					// A child matches only by local name, a node type other than 2, and the exact
					// namespace "GAM"; an Id in any other namespace is reported as unreadable.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Id = oReader.Value;
						// The flag is set from the code of the previous Read, before advancing;
						// the code of the Read that follows is checked on the next loop test.
						if ( GX_ErrCode > 0 )
						{
							readOk = 1;
						}
						GX_ErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Value") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Value = oReader.Value;
						if ( GX_ErrCode > 0 )
						{
							readOk = 1;
						}
						GX_ErrCode = oReader.Read();
					}
					// The two ifs run one after the other, so Id followed directly by Value is
					// consumed in a single iteration, and the counter counts iterations rather
					// than fields.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						// Negating the iteration count ends the loop and tells the caller where
						// parsing failed; for example, an unknown node met in the third iteration
						// returns -3.
						GX_ErrCode = (short)(nOutParmCount * -1);
					}
				}
			}
			return GX_ErrCode ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// sIncludeState does not change the output here; both overloads write the same elements.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// Blank names fall back to the record's own element name and the "GAM" namespace.
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "GAMWSLoginOutUserPropSDT";
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with "[*:nosend]" means the parent has already declared it,
			// so no xmlns attribute is written and the 10-character marker is stripped; for
			// example "[*:nosend]GAM" becomes "GAM".
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Values are right-trimmed before writing, so trailing spaces are not kept in the XML.
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Id));
			// When the outer element is in a namespace other than "GAM", an xmlns="GAM" attribute
			// is written right after each child so that the child stays in "GAM".
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Value));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Delegates with includeState true; the flag is not used when the properties are added.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Id, false);
			AddObjectProperty("Value", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Value, false);
			return;
		}
		/// <summary>
		/// These properties are the surface XmlSerializer sees; the element name and the "GAM"
		/// namespace must match what readxml and writexml use, or the two paths disagree.
		/// </summary>
		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id", Namespace="GAM")]
		public string gxTpr_Id
		{
			get {
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Id; 
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Id = value;
			}
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value", Namespace="GAM")]
		public string gxTpr_Value
		{
			get {
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Value; 
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Value = value;
			}
		}

		/// <summary>
		/// Does not touch context or the parse counters; readxml resets nOutParmCount itself at the
		/// start of each parse.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Id = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Value = "";
			sTagName = "";
			return  ;
		}

		#region Declaration
		/// <summary>
		/// Scratch state for readxml: the match flag of the current iteration, the iteration count,
		/// and the opening tag name that ends the loop.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Id;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_Value;
		protected string sTagName;

		#endregion
	}
	/// <summary>
	/// The second record adds IsMultiValue and a MultiValues collection of multi-value items;
	/// XmlInclude lets XmlSerializer handle that item type.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="GAMWSLoginOutUserAttSDT")]
	[XmlType(TypeName="GAMWSLoginOutUserAttSDT" , Namespace="GAM" )]
	[XmlInclude(typeof(Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT))]
	[Serializable]
	public class Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT : GxUserType
	{
		public Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Id = "";

			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Value = "";

		}

		public Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT(IGxContext context)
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

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String xml = "";
			System.Xml.Serialization.XmlSerializer oSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);

			System.IO.MemoryStream mStream = new System.IO.MemoryStream();
			XmlWriter oWriter = XmlWriter.Create(mStream, new XmlWriterSettings
			{
				OmitXmlDeclaration = !includeHeader
			});
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			oSerializer.Serialize(oWriter, this,ns);

			mStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sReader = new System.IO.StreamReader(mStream);
			xml = sReader.ReadToEnd();
			mStream.Close();
			return xml;
		}
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GAM");

			System.IO.StringReader reader = new System.IO.StringReader(s);

			Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT cfgCMT = (Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT)deserializer.Deserialize(reader);
			reader.Close();
			this.gxTpr_Id = cfgCMT.gxTpr_Id;
			// All four properties are copied, so MultiValues is replaced by the deserialized
			// collection instead of being merged into it.
			this.gxTpr_Ismultivalue = cfgCMT.gxTpr_Ismultivalue;
			this.gxTpr_Value = cfgCMT.gxTpr_Value;
			this.gxTpr_Multivalues = cfgCMT.gxTpr_Multivalues;
		}

		#endregion

		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
											 string sName )
		{
			short GX_ErrCode = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GX_ErrCode = oReader.Read();
				nOutParmCount = 0;
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && (GX_ErrCode > 0) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Id = oReader.Value;
						if ( GX_ErrCode > 0 )
						{
							readOk = 1;
						}
						GX_ErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "IsMultiValue") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						// Only "true" or "1" give true; any other text, including "True" if StrCmp
						// is case-sensitive, gives false.
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Ismultivalue = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0) ? true : false);
						if ( GX_ErrCode > 0 )
						{
							readOk = 1;
						}
						GX_ErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Value") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Value = oReader.Value;
						if ( GX_ErrCode > 0 )
						{
							readOk = 1;
						}
						GX_ErrCode = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "MultiValues") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						// The collection is created only when a MultiValues element actually
						// arrives, so its absence leaves the field null.
						if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues == null )
						{
							gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues = new GxObjectCollection( context, "GAMWSLoginOutUserAttMVSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT", "Jalnora.Security.API.Oracle");
						}
						// A simple (empty) MultiValues element leaves the collection empty, and
						// the code of the previous Read decides readOk.
						if ( oReader.IsSimple == 0 )
						{
							GX_ErrCode = gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues.readxmlcollection(oReader, "MultiValues", "GAMWSLoginOutUserAttMVSDT");
						}
						if ( GX_ErrCode > 0 )
						{
							readOk = 1;
						}
						// Advances past the MultiValues element after the collection reader has
						// finished with it.
						GX_ErrCode = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GX_ErrCode = (short)(nOutParmCount * -1);
					}
				}
			}
			return GX_ErrCode ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sNameSpace1;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "GAMWSLoginOutUserAttSDT";
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
			{
				sNameSpace = "GAM";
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
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Id));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			// The boolean is converted with BoolToStr; readxml accepts that form back only if it
			// is "true" or "1".
			oWriter.WriteElement("IsMultiValue", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Ismultivalue)));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Value));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			// A null collection writes no MultiValues element at all, while an empty collection
			// goes to writexmlcollection.
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues != null )
			{
				// If this element is already in "GAM", the marker tells the collection not to
				// repeat the xmlns; otherwise it declares "GAM" itself.
				if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
				{
					sNameSpace1 = "[*:nosend]"+"GAM";
				}
				else
				{
					sNameSpace1 = "GAM";
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues.writexmlcollection(oWriter, "MultiValues", sNameSpace1, "GAMWSLoginOutUserAttMVSDT", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Id, false);
			AddObjectProperty("IsMultiValue", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Ismultivalue, false);
			AddObjectProperty("Value", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Value, false);
			// MultiValues is omitted from JSON while the field is null, matching writexml.
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues != null)
			{
				AddObjectProperty("MultiValues", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues, false);
			}
			return;
		}
		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id", Namespace="GAM")]
		public string gxTpr_Id
		{
			get {
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Id; 
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Id = value;
			}
		}

		[SoapElement(ElementName="IsMultiValue")]
		[XmlElement(ElementName="IsMultiValue", Namespace="GAM")]
		public bool gxTpr_Ismultivalue
		{
			get {
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Ismultivalue; 
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Ismultivalue = value;
			}
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value", Namespace="GAM")]
		public string gxTpr_Value
		{
			get {
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Value; 
			}
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Value = value;
			}
		}

		/// <summary>
		/// XmlSerializer reads and writes MultiValues through this property, each item named
		/// GAMWSLoginOutUserAttMVSDT in "GAM", while gxTpr_Multivalues below is hidden from it.
		/// </summary>
		[SoapElement(ElementName="MultiValues")]
		[XmlArray(ElementName="MultiValues", Namespace="GAM")]
		[XmlArrayItemAttribute(Type = typeof(Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT),ElementName= "GAMWSLoginOutUserAttMVSDT", Namespace="GAM", IsNullable= false)]
		public GxObjectCollection gxTpr_Multivalues_GxObjectCollection
		{
			get {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues = new GxObjectCollection( context, "GAMWSLoginOutUserAttMVSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT", "Jalnora.Security.API.Oracle");
				}
				// The cast assumes the stored collection is a GxObjectCollection; a different
				// IGxCollection assigned through gxTpr_Multivalues would make this getter throw
				// InvalidCastException.
				return (GxObjectCollection) gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues ;
			}
			set {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues = new GxObjectCollection( context, "GAMWSLoginOutUserAttMVSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues =  value;
			}
		}
		/// <summary>
		/// Reading this property creates an empty collection when none exists, so
		/// MultiValues_IsNull returns false after any get and writexml then emits an empty
		/// MultiValues element.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Multivalues
		{
			get {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues = new GxObjectCollection( context, "GAMWSLoginOutUserAttMVSDT", "GAM", "Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT", "Jalnora.Security.API.Oracle");
				}
				return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues ;
			}
			// Assigning null here restores the state in which MultiValues is left out of XML and
			// JSON output.
			set {
				gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues = value;
			}
		}
		/// <summary>
		/// Resets to the state in which MultiValues is left out of XML and JSON output.
		/// </summary>
		public void gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues_SetNull()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues = null;
			return  ;
		}

		public bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues_IsNull()
		{
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues==null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Sets only the two strings; IsMultiValue keeps the default false of a new object and
		/// MultiValues stays null.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Id = "";
			gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Value = "";
			sTagName = "";
			return  ;
		}

		#region Declaration
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Id;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Value;
		protected string sTagName;
		protected bool gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Ismultivalue ;
		/// <summary>
		/// The ObjectCollection attribute records the item type of the collection; it starts null
		/// so that no MultiValues element is sent unless it is read or accessed.
		/// </summary>
		[ObjectCollection(ItemType=typeof( Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT ))]
		protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues=null ;

		#endregion

		/// <summary>
		/// An empty subclass of the item type, declared under a name that joins the collection
		/// field with the item type; it adds no members.
		/// </summary>
		public class gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_Multivalues_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_80compatibility : Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT
		{}

	}
}
