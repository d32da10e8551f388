/*
 * Defines the input and output data types for an end-session query call, each with XML, JSON and
 * DataContract (REST) forms. Each REST interface class wraps an underlying data object kept by its
 * GxGenericCollectionItem base and forwards property reads and writes to it. The output type holds
 * one collection of error items, which its getters create on demand and which readxml/writexml and
 * ToJSON read and write. A separate collection type records inserts and deletes as mode flags on
 * items instead of always removing them.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;

/// <summary>
/// SDT: GXquery_EndSession
/// </summary>
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// DataContract view of the input type; its only member is the query context, which is
	/// forwarded to the wrapped object.
	/// </summary>
	[DataContract(Name = @"GXquery_EndSession_Input", Namespace = "Knowledgebase")]
	public class SdtGXquery_EndSession_Input_RESTInterface : GxGenericCollectionItem<SdtGXquery_EndSession_Input>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_EndSession_Input_RESTInterface( ) : base()
		{	
		}

		public SdtGXquery_EndSession_Input_RESTInterface( SdtGXquery_EndSession_Input psdt ) : base(psdt)
		{	
		}

	#region Rest Properties
		[DataMember(Name="GXqueryContext", Order=0)]
		public  SdtContextSDT_RESTInterface gxTpr_Gxquerycontext
		{
			get { 
				// Builds a new wrapper around the current context value on every read.
				return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontext);

			}
			set { 
				// Stores the object wrapped by value, so value must not be null.
				sdt.gxTpr_Gxquerycontext = value.sdt;
			}
		
		}


		public SdtGXquery_EndSession_Input sdt
		{
			get { 
				return (SdtGXquery_EndSession_Input)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the DataContract serializer assigns members, so the property setters have an
		/// object to write into; without it, setting gxTpr_Gxquerycontext would dereference a null
		/// sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquery_EndSession_Input();
			}
		}
	#endregion
	}
	[XmlRoot(ElementName = "GXquery_EndSession_Output")]
	[XmlType(TypeName = "GXquery_EndSession_Output", Namespace = "Knowledgebase")]
	[Serializable]
	[XmlInclude(typeof( SdtErrorSDT ))]
	[XmlSerializerFormat]
	public class SdtGXquery_EndSession_Output : GxUserType
	{
		/// <summary>
		/// Created empty on the first JsonMap call; nothing in this class adds entries, so JsonMap
		/// returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		protected short readOk;
		/// <summary>
		/// Counts the child elements visited by readxml; its negated value becomes the error code.
		/// </summary>
		protected short nOutParmCount ;
		protected string sTagName;
		#pragma warning disable CS0414
		protected System.Reflection.Assembly constructorCallingAssembly;
		#pragma warning restore CS0414

		[ObjectCollection(ItemType = typeof( SdtErrorSDT ))]
		protected IGxCollection gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors=null ;
		public SdtGXquery_EndSession_Output( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquery_EndSession_Output(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		#region Json
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		#region Serialize

		/// <summary>
		/// Serializes with XmlSerializer, using sNameSpace as the default namespace; includeHeader
		/// false omits the XML declaration.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outString = "";
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			XmlWriter writer = XmlWriter.Create(memoryStream, new XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			memoryStream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(memoryStream);
			outString = streamReader.ReadToEnd();
			memoryStream.Close();
			return outString;
		}

		/// <summary>
		/// A blank or whitespace-only string leaves the object unchanged. Otherwise a fresh
		/// instance is deserialized in the Knowledgebase namespace and only its errors collection
		/// is copied over; that getter creates an empty collection, so the field is non-null
		/// afterwards.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtGXquery_EndSession_Output deserialized;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "Knowledgebase");
			StringReader streamReader = new StringReader(s);
			deserialized = (SdtGXquery_EndSession_Output)serializer.Deserialize(streamReader);
			streamReader.Close();
			SdtGXquery_EndSession_Output sdt;
			sdt = this;

			this.gxTpr_Gxqueryerrors = deserialized.gxTpr_Gxqueryerrors;


		}

		/// <summary>
		/// Returns a positive value on success; an empty (simple) element returns 1 without reading
		/// further. Any child other than GXqueryErrors appends an error to context.sSOAPErrMsg and
		/// returns the negated child count, so an unknown first child gives -1.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short GX_Found = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GX_Found = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader reaches the end tag whose name matches the start tag.
				while (
					( String.Compare(oReader.Name, sTagName) != 0 || oReader.NodeType == 1 ) && ( GX_Found > 0 ))
				{
					readOk = 0;
					if (StringUtil.StrCmp(oReader.LocalName, "GXqueryErrors") == 0)
					{
						if (gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors == null)
						{
							gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");

						}
						if (oReader.IsSimple == 0)
						{
							GX_Found = gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error");
						}
						if (GX_Found > 0)
						{
							readOk = 1;
						}
						// Moves past the collection's closing element before the next child is
						// checked.
						GX_Found = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						GX_Found = (short)(nOutParmCount * -1);
					}
					if (GX_Found <= 0)
					{
						break;
					}
				}
			}
			return GX_Found;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// The short form always includes state.
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sNameSpace1;

			// Blank names fall back to the type's own element name and namespace.
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "GXquery_EndSession_Output";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// The ten-character "[*:nosend]" prefix suppresses the xmlns attribute and is
			// stripped, so "[*:nosend]Knowledgebase" (23 chars) becomes the last 13 characters,
			// "Knowledgebase".
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}

			if (gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors != null)
			{
				// When the enclosing namespace is already Knowledgebase, the prefixed form is
				// passed so the collection does not repeat the xmlns declaration.
				if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
				{
					sNameSpace1 = "[*:nosend]Knowledgebase";
				}
				else
				{
					sNameSpace1 = "Knowledgebase";
				}

				gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", sNameSpace1, "Error", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		#endregion

		#region Json
		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// includeState is not consulted; a null collection adds no property.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors != null)
			{
				AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors, false);
			}
			return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="GXqueryErrors")]
		[XmlArray(ElementName="GXqueryErrors")]
		[XmlArrayItem(Type= typeof( SdtErrorSDT ), ElementName= "Error"  , Namespace = "Knowledgebase", IsNullable=false )]
		[XmlArrayItem(Type= typeof( gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors_SdtErrorSDT_80compatibility ), ElementName= "ErrorSDT"  , Namespace = "Knowledgebase", IsNullable=false )]
		public GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
		{
			// Exposed to XmlSerializer in place of the interface-typed property; reading it
			// creates the collection if absent.
			get {
				if (gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors == null)
				{
					gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				return (GxObjectCollection)gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors;
			}
			set {
				if (gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors == null)
				{
					gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors =  value;
			}
		}

		/// <summary>
		/// Hidden from XmlSerializer; reading it creates an empty collection, after which IsNull
		/// reports false.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Gxqueryerrors
		{
			get {
				if (gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors == null)
				{
					gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				return (IGxCollection)gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors;
			}
			set {
				gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors =  value;
			}
		}

		/// <summary>
		/// Restores the absent state, so the collection is left out of the XML and JSON output.
		/// </summary>
		public void gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors_SetNull()
		{
			gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors = null;
			return  ;
		}

		public bool gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors_IsNull()
		{
			if (gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors == null)
			{
				return true ;
			}
			return false ;
		}
		#endregion

		public void initialize( )
		{
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Lets XmlSerializer also accept items whose element name is ErrorSDT, alongside Error.
		/// </summary>
		public class gxTv_SdtGXquery_EndSession_Output_Gxqueryerrors_SdtErrorSDT_80compatibility:SdtErrorSDT
		{}
	}
	#region Rest interface
	/// <summary>
	/// DataContract view of the output type, exposing the errors as a collection of REST wrappers.
	/// </summary>
	[DataContract(Name = @"GXquery_EndSession_Output", Namespace = "Knowledgebase")]
	public class SdtGXquery_EndSession_Output_RESTInterface : GxGenericCollectionItem<SdtGXquery_EndSession_Output>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_EndSession_Output_RESTInterface( ) : base()
		{	
		}

		public SdtGXquery_EndSession_Output_RESTInterface( SdtGXquery_EndSession_Output psdt ) : base(psdt)
		{	
		}

	#region Rest Properties
		[DataMember(Name="GXqueryErrors", Order=0)]
		public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
		{
			get {
				// Reading goes through gxTpr_Gxqueryerrors, which creates the underlying
				// collection if it is missing.
				return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors) ;
			}
			set { 
				// Loads the incoming items into the existing underlying collection rather than
				// replacing it.
				value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
			}
		}


		public SdtGXquery_EndSession_Output sdt
		{
			get { 
				return (SdtGXquery_EndSession_Output)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped object exists before members are assigned during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquery_EndSession_Output() ;
			}
		}
	#endregion
	}
	#endregion

	/// <summary>
	/// Collection of IGxSilentTrnGridItem rows that marks each change in the row's mode so the
	/// change can be applied later.
	/// </summary>
	public class GxSilentTrnGridCollection : GxObjectCollection
	{
		public GxSilentTrnGridCollection( IGxContext context,
								   string containedName,
								   string containedXmlNamespace,
								   string containedType,
								   string containedTypeNamespace
								 ) : base(context, containedName, containedXmlNamespace, containedType, containedTypeNamespace)
		{ }
		public GxSilentTrnGridCollection(  ) : base()
		{ }
		override public int Add(Object o)
		{
			// Throws InvalidCastException if the object does not implement IGxSilentTrnGridItem.
			IGxSilentTrnGridItem item = (IGxSilentTrnGridItem)o;
			item.gxTpr_Modified = 1;
			item.gxTpr_Mode = "INS";
			return base.Add(item);
		}
		/// <summary>
		/// Rows added through Add (mode INS) are physically removed; any other row is kept and
		/// marked DLT, so Count does not drop for it.
		/// </summary>
		public override void RemoveAt(int idx)
		{
			IGxSilentTrnGridItem item = (IGxSilentTrnGridItem)this[idx];
			if ( StringUtil.StrCmp( item.gxTpr_Mode, "INS") == 0 )
			{
				base.RemoveAt(idx);
			}
			else
			{
				item.gxTpr_Mode = "DLT";
			}
		}
		public override void Clear()
		{
			// Walks from the last index down so that physical removals do not shift indexes still
			// to be visited. For rows [INS, existing, INS], index 2 is removed, index 1 is marked
			// DLT and index 0 is removed, leaving one DLT row.
			int idx=this.Count-1;
			while (idx >= 0)
			{
				this.RemoveAt(idx);
				idx-=1;
			}
		}
	}
}	
