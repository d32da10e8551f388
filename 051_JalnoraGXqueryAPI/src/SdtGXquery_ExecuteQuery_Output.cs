/*
 * Holds a query execution's output: an optional collection of ErrorSDT items and an optional
 * SdtGXqueryExecuteQueryResult, both null until assigned, read or parsed. Three serialization
 * routes exist. ToXml and FromXml use .NET XmlSerializer, driven by the attributes on the public
 * properties. readxml and writexml use the GeneXus reader and writer, matching child elements by
 * name. ToJSON adds only the members that are non-null. Property getters create empty members on
 * demand, so reading a property makes its IsNull check return false. The nested REST class wraps
 * an instance for data-contract serialization.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.GXquery.API
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="GXquery_ExecuteQuery_Output")]
	[XmlType(TypeName="GXquery_ExecuteQuery_Output" , Namespace="Knowledgebase" )]
	[XmlInclude(typeof(SdtErrorSDT))][XmlInclude(typeof(SdtGXqueryExecuteQueryResult))]
	[Serializable]
	public class SdtGXquery_ExecuteQuery_Output : GxUserType
	{
		/// <summary>
		/// Static and shared by all instances; JsonMap only creates it and nothing here adds
		/// entries, so its lookups return null.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Set per pass of the readxml loop; stays 0 when the current node matched neither known
		/// child element.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts readxml loop passes; its negation becomes the error code on an unrecognized node.
		/// </summary>
		protected short nOutParmCount;
		protected string sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;
		[ObjectCollection(ItemType=typeof( SdtErrorSDT ))]
		protected IGxCollection gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors = null;
		protected SdtGXqueryExecuteQueryResult gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult = null;

		public SdtGXquery_ExecuteQuery_Output( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}
		public SdtGXquery_ExecuteQuery_Output(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null) {
				mapper = new Hashtable ();
			}
			return (string)mapper [value]; ;
		}

		/// <summary>
		/// Serializes the whole object into a memory stream, then rewinds and reads it back as a
		/// string. The namespace is registered with an empty prefix, so it becomes the default
		/// namespace. includeHeader false drops the XML declaration; includeState and name are
		/// ignored.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			Stream stream = new System.IO.MemoryStream();
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });

			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add("", sNameSpace);

			ser.Serialize(writer, this, ns);

			// Serialize leaves the position at the end, so the stream is rewound before reading.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sReader = new System.IO.StreamReader(stream);
			String xml = sReader.ReadToEnd();
			stream.Close();

			return xml;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves the object unchanged.
			if (s.Trim().Length == 0) return;
			SdtGXquery_ExecuteQuery_Output obj;
			// The namespace is fixed to Knowledgebase whatever name is passed.
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "Knowledgebase");
			System.IO.StringReader sReader = new System.IO.StringReader(s);
			obj = (SdtGXquery_ExecuteQuery_Output)ser.Deserialize(sReader);
			sReader.Close();
			
			// Only the two members are copied from the temporary object, so this instance keeps
			// its own context.
			this.gxTpr_Gxqueryerrors = obj.gxTpr_Gxqueryerrors;
			this.gxTpr_Gxqueryexecutequeryresult = obj.gxTpr_Gxqueryexecutequeryresult;
		}

		/// <summary>
		/// Walks the children of the current element and returns a positive value on success.
		/// Example: if the first child is neither known element, nOutParmCount becomes 1 and readOk
		/// stays 0. GXSoapError then becomes -1, which ends the loop, and an error line is appended
		/// to context.sSOAPErrMsg.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			// Remembers the enclosing tag so the loop can stop at its end element.
			sTagName = oReader.Name;
			// An element with no children skips the loop and returns 1.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Keeps going until the reader reaches the outer tag's end element or an error
				// occurs. A start element (NodeType 1) with the same name does not stop it.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || (oReader.NodeType == 1)) && ( GXSoapError > 0 ))
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryErrors") )
					{
						// Parsing an empty GXqueryErrors element still leaves a non-null, empty
						// collection.
						if ( gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors == null )
						{
							gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors= new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
						}
						if (oReader.IsSimple == 0)
						{
							GXSoapError = gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors.readxmlcollection(oReader, "GXqueryErrors", "Error"); ;
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// This is not an else branch. The Read after the errors block may land on the
					// result element, so both can be handled in one pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "GXqueryExecuteQueryResult") )
					{
						if ( gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult == null )
						{
							gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult = new SdtGXqueryExecuteQueryResult(context);
						}
						// Attributes alone are enough to parse, even on an element that has no
						// children.
						if (oReader.IsSimple == 0 || oReader.AttributeCount>0)
						{
							GXSoapError = gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult.readxml(oReader, "GXqueryExecuteQueryResult");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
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
		/// <summary>
		/// Writes the element, falling back to default names when blank, and then each non-null
		/// child. A namespace starting with the 10-character marker "[*:nosend]" means no xmlns
		/// attribute is written.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			String sNameSpace1;
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GXquery_ExecuteQuery_Output";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// Example: for "[*:nosend]Knowledgebase", no xmlns is written and sNameSpace becomes
			// "Knowledgebase" for the comparisons below.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			}
			if (gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors != null)
			{
				// A child in the same namespace as its parent gets the marker so it does not
				// redeclare xmlns; otherwise it declares Knowledgebase.
				if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
				{
					sNameSpace1 = "[*:nosend]" + "Knowledgebase";
				}
				else
				{
					sNameSpace1 = "Knowledgebase";
				}
				gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors.writexmlcollection(oWriter, "GXqueryErrors", sNameSpace1, "Error", sNameSpace1);
			}
			if (gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "Knowledgebase") == 0)
				{
					sNameSpace1 = "[*:nosend]" + "Knowledgebase";
				}
				else
				{
					sNameSpace1 = "Knowledgebase";
				}
				gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult.writexml(oWriter, "GXqueryExecuteQueryResult", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is ignored. Null members are left out of the JSON entirely rather than
		/// written as null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors != null)
			{
				AddObjectProperty("GXqueryErrors", gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors, false);
			}
			if (gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult != null)
			{
				AddObjectProperty("GXqueryExecuteQueryResult", gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult, false);
			}
		}
		/// <summary>
		/// The view XmlSerializer uses for errors. Items are read as Error or, through the
		/// compatibility subclass, as ErrorSDT.
		/// </summary>
		[SoapElement(ElementName="GXqueryErrors" )]
		[XmlArray(ElementName="GXqueryErrors"  )]
		[XmlArrayItem(Type=typeof( SdtErrorSDT ), ElementName= "Error" , Namespace="Knowledgebase"  , IsNullable=false)]
		[XmlArrayItem(Type=typeof( gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors_SdtErrorSDT_80compatibility ), ElementName= "ErrorSDT"  , Namespace="Knowledgebase"  , IsNullable=false)]
		public   GxObjectCollection gxTpr_Gxqueryerrors_GxObjectCollection
		{
			get {
				 if ( gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors == null )
				 {
					 gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors= new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				 }
				 return (GxObjectCollection)gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors;
			}
			set {
				if ( gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors == null )
				{
					gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors= new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors = value;
			}
		}

		/// <summary>
		/// Hidden from XML serializers, so errors are serialized only through the
		/// GxObjectCollection property.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection  gxTpr_Gxqueryerrors
		{
			get {
				// Reading always yields a collection, which makes the IsNull check false from then
				// on.
				if ( gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors == null )
				{
					gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors = new GxObjectCollection(context, "ErrorSDT", "Knowledgebase", "SdtErrorSDT", "Jalnora.GXquery.API");
				}
				return gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors;
			}
			set {
				gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors = value;
			}
		}

		/// <summary>
		/// After this, writexml and ToJSON skip the errors, because both test for null.
		/// </summary>
		public void gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors_SetNull()
		{
			gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors = null;
		}

		public bool gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors_IsNull()
		{
			if (gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors == null)
			{
				return true;
			}
			return false;
		}
		[SoapElement(ElementName="GXqueryExecuteQueryResult" )]
		[XmlElement(ElementName="GXqueryExecuteQueryResult"   )]
		public SdtGXqueryExecuteQueryResult gxTpr_Gxqueryexecutequeryresult
		{
			get {
				// Same on-demand creation as the errors, which makes the matching IsNull check
				// false after any read.
				if ( gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult == null )
				{
					gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult = new SdtGXqueryExecuteQueryResult(context);
				}
				return gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult;
			}
			set {
				gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult = value;
			}
		}

		public void gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult_SetNull()
		{
			gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult = null;
		}

		public bool gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult_IsNull()
		{
			if (gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryexecutequeryresult == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Called from both constructors; resets only the tag name used by readxml.
		/// </summary>
		public void initialize()
		{
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Lets XmlSerializer map items named ErrorSDT onto SdtErrorSDT; adds no members.
		/// </summary>
		public class gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors_SdtErrorSDT_80compatibility : SdtErrorSDT
		{
			public gxTv_SdtGXquery_ExecuteQuery_Output_Gxqueryerrors_SdtErrorSDT_80compatibility()
			{
			}
		}
	}
	/// <summary>
	/// REST counterpart of the output, using the same wrapping pattern as the input REST class.
	/// </summary>
	[DataContract(Name=@"GXquery_ExecuteQuery_Output", Namespace="Knowledgebase")]
	public class SdtGXquery_ExecuteQuery_Output_RESTInterface : GxGenericCollectionItem<Jalnora.GXquery.API.SdtGXquery_ExecuteQuery_Output>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_ExecuteQuery_Output_RESTInterface() : base()
		{	
		}
		public SdtGXquery_ExecuteQuery_Output_RESTInterface( Jalnora.GXquery.API.SdtGXquery_ExecuteQuery_Output psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name=@"GXqueryErrors" , Order=0 )] 
		public GxGenericCollection<Jalnora.GXquery.API.SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
		{
			get { 
				// Goes through the inner getter, so reading this creates an empty errors
				// collection if none existed.
				return new GxGenericCollection<Jalnora.GXquery.API.SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors);
			}
			set { 
				// Loads items into the inner collection, which the getter creates if it is null.
				value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
			}
		}

		[DataMember(Name=@"GXqueryExecuteQueryResult" , Order=1 )] 
		public Jalnora.GXquery.API.SdtGXqueryExecuteQueryResult_RESTInterface gxTpr_Gxqueryexecutequeryresult
		{
			get { 
				return new Jalnora.GXquery.API.SdtGXqueryExecuteQueryResult_RESTInterface(sdt.gxTpr_Gxqueryexecutequeryresult);
			}
			set { 
				 sdt.gxTpr_Gxqueryexecutequeryresult = value.sdt;;
			}
		}


		#endregion


		#region Plain structure
		public Jalnora.GXquery.API.SdtGXquery_ExecuteQuery_Output sdt
		{
			get { 
				return (Jalnora.GXquery.API.SdtGXquery_ExecuteQuery_Output)Sdt;
			}
			set { 
				Sdt = (GxUserType)value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Runs before members are deserialized, so the property setters always have an inner
			// instance to write to.
			if ( sdt == null )
			{
				sdt = new Jalnora.GXquery.API.SdtGXquery_ExecuteQuery_Output() ;
			}
		}
		#endregion
	}
}
