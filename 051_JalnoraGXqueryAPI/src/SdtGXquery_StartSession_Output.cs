/*
 * Maps the result of starting a query session, made of an error list, a session token string and a
 * nested context object, to and from XML and JSON. SdtGXquery_StartSession_Output keeps these
 * values in fields. The framework paths (ToXml/FromXml) and the hand-written paths
 * (readxml/writexml) read and write the same fields, and the error list and context are created
 * lazily when first touched. A nested subclass of SdtErrorSDT lets XmlSerializer accept error
 * items under a second element name. SdtGXquery_StartSession_Output_RESTInterface forwards each
 * member to the wrapped instance, wrapping the nested values for REST data contracts.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus;
using GeneXus.Data.NTier;
using System.Reflection;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.GXquery.API{
	[XmlRoot(ElementName="GXquery_StartSession_Output")]
	[XmlType(TypeName =  "GXquery_StartSession_Output" , Namespace = "Knowledgebase" )]
	[Serializable]
	[XmlInclude(typeof(SdtErrorSDT))]
	[XmlInclude(typeof(SdtContextSDT))]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtGXquery_StartSession_Output : GxUserType
	{
		/// <summary>
		/// Shared across instances and never filled here, so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		protected short readOk;
		protected short nOutParmCount;
		/// <summary>
		/// initialize sets this to an empty string, and the SetNull method only resets it to empty,
		/// so it starts out non-null.
		/// </summary>
		protected string gxTv_SdtGXquery_StartSession_Output_Gxquerysessiontoken;
		protected string sTagName;

		public SdtGXquery_StartSession_Output( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquery_StartSession_Output(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}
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
			string outputString = "";
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings wSettings = new XmlWriterSettings();
			wSettings.OmitXmlDeclaration = (!includeHeader);
			XmlWriter writer = XmlWriter.Create(stream, wSettings);
			XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
			xmlSerializerNamespaces.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this, xmlSerializerNamespaces);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader Reader = new StreamReader(stream);
			outputString = Reader.ReadToEnd();
			stream.Close();
			return outputString;
		}

		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
			   return;
			SdtGXquery_StartSession_Output updatedCopy;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "Knowledgebase");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			updatedCopy = (SdtGXquery_StartSession_Output)deserializer.Deserialize(reader);
			reader.Close();
			SdtGXquery_StartSession_Output obj = (SdtGXquery_StartSession_Output)(this);
			// All three values are copied from the freshly deserialized copy. Because those
			// getters create missing objects, the error list and context end up non-null even if
			// the XML left them out.
			obj.gxTpr_Gxqueryerrors = updatedCopy.gxTpr_Gxqueryerrors;
			obj.gxTpr_Gxquerysessiontoken = updatedCopy.gxTpr_Gxquerysessiontoken;
			obj.gxTpr_Gxquerycontext = updatedCopy.gxTpr_Gxquerycontext;
		}

		/// <summary>
		/// Returns a positive code on success or the negated child count after the first
		/// unrecognised child. A simple start element is left unread and returns 1.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop keeps going while the reader is inside the element, meaning it is not
				// on a matching-name node of a type other than 1, and while no step has failed.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The three checks below are not exclusive. Each known element advances the
					// reader, so one pass can consume several consecutive known children, for
					// example GXqueryErrors followed by GXquerySessionToken. nOutParmCount then
					// grows by only one.
					if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryErrors") )
					{
						if (gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors == null)
						{
							gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
						}
						// An empty GXqueryErrors element leaves the newly created empty list, and
						// items are read under the element name "Error".
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "GXquerySessionToken"))
					{
						// The token is taken from the current node's value with no trimming.
						// Trailing spaces are dropped only when it is written out.
						gxTv_SdtGXquery_StartSession_Output_Gxquerysessiontoken = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryContext") )
					{
						if (gxTv_SdtGXquery_StartSession_Output_Gxquerycontext == null)
						{
							gxTv_SdtGXquery_StartSession_Output_Gxquerycontext = new SdtContextSDT(context);
						}
						if ( (oReader.IsSimple == 0) || (oReader.AttributeCount>0) )
						{
							GXSoapError = gxTv_SdtGXquery_StartSession_Output_Gxquerycontext.readxml(oReader, "GXqueryContext");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// If none of the three names matched in this pass, readOk stays 0. The error
					// text is appended and the negative count ends the loop, so a single unknown
					// child makes the whole read fail.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes the children in a fixed order: the error list and context only when non-null, and
		/// the token always, even when empty.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string ns;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GXquery_StartSession_Output";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// A "[*:nosend]" prefix means the parent has already declared the namespace. The
			// prefix is stripped so the child comparisons below see the bare name.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			// Passing the marker when already in Knowledgebase stops the collection and its items
			// from declaring the namespace again.
			if (gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
				{
					ns = "[*:nosend]Knowledgebase";
				}
				else
				{
					ns = "Knowledgebase";
				}
				gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", ns, "Error", ns);
			}
			oWriter.WriteElement("GXquerySessionToken", StringUtil.RTrim(gxTv_SdtGXquery_StartSession_Output_Gxquerysessiontoken));
			// This attribute lands on the token element just written, so the token carries its own
			// namespace when the enclosing element uses a different one.
			if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0)
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			if (gxTv_SdtGXquery_StartSession_Output_Gxquerycontext != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
				{
					ns = "[*:nosend]Knowledgebase";
				}
				else
				{
					ns = "Knowledgebase";
				}
				gxTv_SdtGXquery_StartSession_Output_Gxquerycontext.writexml(oWriter, "GXqueryContext", ns);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Null error lists and contexts are left out of the JSON, while the token is always
		/// emitted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors != null)
			{
				AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors, false);
			}
			AddObjectProperty("GXquerySessionToken", gxTv_SdtGXquery_StartSession_Output_Gxquerysessiontoken, false);
			if (gxTv_SdtGXquery_StartSession_Output_Gxquerycontext != null)
			{
				AddObjectProperty("GXqueryContext", gxTv_SdtGXquery_StartSession_Output_Gxquerycontext, false);
			}
		}
		/// <summary>
		/// This is the member XmlSerializer uses. Items are read and written as "Error", and
		/// "ErrorSDT" elements are also accepted through the compatibility subclass. The getter
		/// creates the list when missing.
		/// </summary>
		[SoapElement(ElementName="GXqueryErrors")]
		[XmlArray(ElementName="GXqueryErrors"), XmlArrayItem(IsNullable=false, Type= typeof( SdtErrorSDT ), ElementName="Error", Namespace="Knowledgebase"),XmlArrayItem(IsNullable=false, Type= typeof( gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors_SdtErrorSDT_80compatibility ), ElementName="ErrorSDT", Namespace="Knowledgebase")]
		public GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
		{
			 get{
				  if (gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors == null)
				  {
					  gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				  }
				  return (GxObjectCollection)gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors;
			}
			set{
				  if (gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors == null)
				  {
					  gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				  }
				  gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Gxqueryerrors
		{
			get {
				if (gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors == null)
				{
					gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				return gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors;
			}
			set {
				gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors = value;
			}
		}

		public void gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors_SetNull()
		{
			gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors = null;
		}

		public bool gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors_IsNull()
		{
			if (gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors == null)
			{
				return true;
			}
			return false;
		}
			/// <summary>
			/// XmlSerializer needs a distinct type for each XmlArrayItem, so this empty subclass
			/// gives the second element name its own type.
			/// </summary>
			public class gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors_SdtErrorSDT_80compatibility: SdtErrorSDT
			{
				public gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors_SdtErrorSDT_80compatibility( ) : base()
				{
				}
			}
		[SoapElement(ElementName="GXquerySessionToken")]
		[XmlElement(ElementName="GXquerySessionToken")]
		public string gxTpr_Gxquerysessiontoken
		{
			get {
				return gxTv_SdtGXquery_StartSession_Output_Gxquerysessiontoken;
			}
			set {
				gxTv_SdtGXquery_StartSession_Output_Gxquerysessiontoken = value;
			}
		}

		/// <summary>
		/// Resets to an empty string rather than null, so the token always serializes.
		/// </summary>
		public void gxTv_SdtGXquery_StartSession_Output_Gxquerysessiontoken_SetNull()
		{
			gxTv_SdtGXquery_StartSession_Output_Gxquerysessiontoken = "";
		}

		/// <summary>
		/// Always false, because the token is treated as a plain string that is never null.
		/// </summary>
		public bool gxTv_SdtGXquery_StartSession_Output_Gxquerysessiontoken_IsNull()
		{
			return false;
		}
		[SoapElement(ElementName="GXqueryContext")]
		[XmlElement(ElementName="GXqueryContext")]
		public SdtContextSDT gxTpr_Gxquerycontext
		{
			get {
				if (gxTv_SdtGXquery_StartSession_Output_Gxquerycontext == null)
				{
					gxTv_SdtGXquery_StartSession_Output_Gxquerycontext = new SdtContextSDT(context);
				}
				return gxTv_SdtGXquery_StartSession_Output_Gxquerycontext;
			}
			set {
				gxTv_SdtGXquery_StartSession_Output_Gxquerycontext = value;
			}
		}

		public void gxTv_SdtGXquery_StartSession_Output_Gxquerycontext_SetNull()
		{
			gxTv_SdtGXquery_StartSession_Output_Gxquerycontext = null;
		}

		public bool gxTv_SdtGXquery_StartSession_Output_Gxquerycontext_IsNull()
		{
			if (gxTv_SdtGXquery_StartSession_Output_Gxquerycontext == null)
			{
				return true;
			}
			return false;
		}

		public void initialize()
		{
			gxTv_SdtGXquery_StartSession_Output_Gxquerysessiontoken = "";
			sTagName = "";
		}

		/// <summary>
		/// The attribute names SdtErrorSDT as the item type of this untyped collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		protected IGxCollection gxTv_SdtGXquery_StartSession_Output_Gxqueryerrors=null ;
		protected SdtContextSDT gxTv_SdtGXquery_StartSession_Output_Gxquerycontext=null ;

		protected Assembly constructorCallingAssembly;
	}
	/// <summary>
	/// A REST data contract whose members are emitted in the order errors, token, context, and each
	/// read goes through the wrapped instance.
	/// </summary>
	[DataContract(Name=@"GXquery_StartSession_Output", Namespace="Knowledgebase")]
	public class SdtGXquery_StartSession_Output_RESTInterface : GxGenericCollectionItem<SdtGXquery_StartSession_Output>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_StartSession_Output_RESTInterface() : base()
		{	
		}

		public SdtGXquery_StartSession_Output_RESTInterface(SdtGXquery_StartSession_Output psdt) : base(psdt)
		{	
		}

		#region Rest Properties

		[DataMember(Name="GXqueryErrors", Order=0)]
		public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
		{
			get {
				// A new REST collection is built from the wrapped list on every read, creating
				// that list if missing.
				return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors) ;
			}
			set {
				 // Incoming items are loaded into the wrapped instance's own list rather than
				 // replacing it.
				 value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
			}
		}


		[DataMember(Name="GXquerySessionToken", Order=1)]
		public string gxTpr_Gxquerysessiontoken
		{
			get {
				// Trailing spaces are removed on output only. The setter stores the value as
				// given.
				return StringUtil.RTrim( sdt.gxTpr_Gxquerysessiontoken);
			}
			set {
				sdt.gxTpr_Gxquerysessiontoken = value;
			}
		}


		[DataMember(Name="GXqueryContext", Order=2)]
		public SdtContextSDT_RESTInterface gxTpr_Gxquerycontext
		{
			get {
				return new SdtContextSDT_RESTInterface(sdt.gxTpr_Gxquerycontext) ;
			}
			set {
				sdt.gxTpr_Gxquerycontext = value.sdt;
			}
		}




		#endregion

		public SdtGXquery_StartSession_Output sdt
		{
			get { 
				return (SdtGXquery_StartSession_Output)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped instance exists before the data-contract serializer, which skips
		/// constructors, calls the member setters.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquery_StartSession_Output() ;
			}
		}
	}
}
