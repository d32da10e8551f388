/*
 * Defines two serializable data types: an outer result object holding a Status object, a
 * ConnectionFileXML string and a RepConnections collection, and the item type of that collection,
 * which holds Repository, RepositoryName and a Connections collection. Each type has two XML
 * paths. ToXml and FromXml go through System.Xml.Serialization, steered by the attributes on the
 * properties. readxml and writexml walk a GXXMLReader or GXXMLWriter by hand and recurse into
 * child objects and collections. Nested objects and collections are created lazily by their
 * property getters, and writexml and ToJSON emit them only when their backing field is non-null,
 * while read errors are collected in the context's sSOAPErrMsg.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Xml.Serialization;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Outer result type. Only the context-taking constructor assigns context, and the Status and
	/// collections that the getters build later receive that same context.
	/// </summary>
	[XmlRoot(ElementName="DP_WWConnectionFileOutputSDT")]
	[XmlType(TypeName="DP_WWConnectionFileOutputSDT" , Namespace="jalnora.security" )]
	[XmlInclude(typeof(SdtDP_WWConnectionFileOutputSDT_Status))]
	[XmlInclude(typeof(SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem))]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtDP_WWConnectionFileOutputSDT : GxUserType
	{
		/// <summary>
		/// Parameterless constructor, which XmlSerializer needs to build instances in FromXml; it
		/// does not assign context, and only ConnectionFileXML gets an empty string.
		/// </summary>
		public SdtDP_WWConnectionFileOutputSDT( )
		{
			/* Constructor */
			gxTv_SdtDP_WWConnectionFileOutputSDT_Connectionfilexml = (string)("");
		}

		public SdtDP_WWConnectionFileOutputSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances of this type and created on the first JsonMap call; a key with
		/// no stored entry yields null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Serializes through XmlSerializer with sNameSpace as the default namespace under the
		/// empty prefix, so elements carry no prefix. includeHeader only decides whether the XML
		/// declaration is written, and the stream is rewound before it is read back as text.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
         string sXml;
			XmlSerializer serializer = new XmlSerializer( this.GetType(), sNameSpace );

	 		System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

         System.Xml.XmlWriter xmlWriter;

         System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
         xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
         xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);

         System.Xml.Serialization.XmlSerializerNamespaces xmlNameSpaces = new System.Xml.Serialization.XmlSerializerNamespaces();
         xmlNameSpaces.Add("", sNameSpace);


         serializer.Serialize( xmlWriter, this, xmlNameSpaces );

		 
		 	memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
         sXml = streamReader.ReadToEnd();

         	memoryStream.Close();

			return sXml;
		}


		/// <summary>
		/// Empty or whitespace-only input leaves the object unchanged. Otherwise the XML is read
		/// into a fresh instance, and its three members are copied into this one. The default
		/// namespace is fixed here rather than taken from a parameter. Because the values are read
		/// through the getters, Status and RepConnections end up non-null even when the XML lacks
		/// them.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if( s.Trim().Length == 0 )  return;

			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "jalnora.security");

			System.IO.StringReader stringReader = new System.IO.StringReader(s);

			SdtDP_WWConnectionFileOutputSDT newSdt;

			newSdt = (SdtDP_WWConnectionFileOutputSDT)deserializer.Deserialize(stringReader);
			SdtDP_WWConnectionFileOutputSDT sdt = this;
			sdt.gxTpr_Status = newSdt.gxTpr_Status;
			sdt.gxTpr_Connectionfilexml = newSdt.gxTpr_Connectionfilexml;
			sdt.gxTpr_Repconnections = newSdt.gxTpr_Repconnections;
			stringReader.Close();
		}


		/// <summary>
		/// Reads child elements until it reaches a node named like the opening element whose
		/// NodeType is not 1. Each pass tries the three known names in order, so one pass can
		/// consume several known children in a row. A positive return means success, and a simple
		/// element returns 1 with nothing read. If a pass matches nothing, the tag and raw XML are
		/// appended to context.sSOAPErrMsg and the negated pass count is returned; for example, an
		/// unknown first child gives -1.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short dsIndex = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				dsIndex = (short)(oReader.Read());
				nOutParmCount = 0;
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (dsIndex > 0))
				{
					readOk = 0;
					if (StringUtil.StrCmp2( oReader.LocalName, "Status" ))
					{
						if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status == null )
						{
							gxTv_SdtDP_WWConnectionFileOutputSDT_Status = new SdtDP_WWConnectionFileOutputSDT_Status(context);
						}
						// Status is created even when the element is simple without attributes,
						// but its readxml is skipped then, so it stays empty.
						if ( (oReader.IsSimple == 1 && oReader.AttributeCount > 0) || (oReader.IsSimple == 0 ))
						{
							dsIndex = (short)(gxTv_SdtDP_WWConnectionFileOutputSDT_Status.readxml(oReader, "Status"));
						}
						if (dsIndex > 0)
						{
							readOk = 1;
						}
						dsIndex = (short)(oReader.Read());
					}
					if (StringUtil.StrCmp2( oReader.LocalName, "ConnectionFileXML" ))
					{
						// The value is taken before Read moves the reader to the next node.
						gxTv_SdtDP_WWConnectionFileOutputSDT_Connectionfilexml = oReader.Value;
						if (dsIndex > 0)
						{
							readOk = 1;
						}
						dsIndex = (short)(oReader.Read());
					}
					if (StringUtil.StrCmp2( oReader.LocalName, "RepConnections" ))
					{
						if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections == null )
						{
							// Same construction arguments as in the collection getters, so items
							// read here are of the item type.
							gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.RepConnectionsItem", "jalnora.security", "SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem", "Jalnora.Security.API.Oracle");
						}
						if ( oReader.IsSimple == 0 )
						{
							dsIndex = (short)(gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections.readxmlcollection(oReader, "RepConnections", "RepConnectionsItem"));
						}
						if (dsIndex > 0)
						{
							readOk = 1;
						}
						dsIndex = (short)(oReader.Read());
					}
					// Counts loop passes, not elements; it is used only for the negative error
					// code.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// A negative index also ends the while loop.
						dsIndex = (short)(nOutParmCount*-1);
					}
				}
			}
			return dsIndex ;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// ConnectionFileXML is always written and right-trimmed, so trailing spaces are lost.
		/// Status and RepConnections are written only when their fields are non-null, and merely
		/// reading their getters beforehand creates them, which makes them appear in the output.
		/// sIncludeState is not consulted.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DP_WWConnectionFileOutputSDT";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A "[*:nosend]" prefix means the parent already declared this namespace, so no xmlns
			// attribute is written. The prefix is stripped to get the real name:
			// "[*:nosend]jalnora.security" is 27 characters, and Right(27 - 10 = 17) gives
			// "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{ 
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status != null )
			{
				string sNameSpace1;
				// Children in the same namespace as this element get the nosend prefix so they do
				// not repeat the xmlns declaration. In any other case they declare
				// "jalnora.security" themselves.
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace1 = "[*:nosend]"+"jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtDP_WWConnectionFileOutputSDT_Status.writexml(oWriter, "Status", sNameSpace1);
			}
			oWriter.WriteElement("ConnectionFileXML", StringUtil.RTrim( gxTv_SdtDP_WWConnectionFileOutputSDT_Connectionfilexml));
			// This attribute goes on the element just written by WriteElement, putting
			// ConnectionFileXML into "jalnora.security" when the enclosing element uses another
			// namespace.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			if (gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections != null)
			{
				String sNameSpace1;
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace1 = "[*:nosend]"+"jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections.writexmlcollection(oWriter, "RepConnections", sNameSpace1, "RepConnectionsItem", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Unlike writexml, ConnectionFileXML is added untrimmed; a null Status or RepConnections
		/// is left out.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status != null )
			{
				AddObjectProperty("Status", gxTv_SdtDP_WWConnectionFileOutputSDT_Status, false);
			}
			AddObjectProperty("ConnectionFileXML", gxTv_SdtDP_WWConnectionFileOutputSDT_Connectionfilexml, false);

			if (gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections != null)
			{
				AddObjectProperty("RepConnections", gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections, false);
			}
		}

		/// <summary>
		/// The getter creates an empty Status bound to this object's context on first access, so it
		/// never returns null.
		/// </summary>
		[SoapElement(ElementName="Status")]
		[XmlElement(ElementName="Status")]
		public SdtDP_WWConnectionFileOutputSDT_Status gxTpr_Status
		{
			get { 
				if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status == null )
				{
					gxTv_SdtDP_WWConnectionFileOutputSDT_Status = new SdtDP_WWConnectionFileOutputSDT_Status(context);
				}
				return gxTv_SdtDP_WWConnectionFileOutputSDT_Status; 
			}
			set { 
				gxTv_SdtDP_WWConnectionFileOutputSDT_Status = value;
			}
		}

		/// <summary>
		/// Afterwards writexml and ToJSON omit Status until a getter recreates it empty.
		/// </summary>
		public void gxTv_SdtDP_WWConnectionFileOutputSDT_Status_SetNull()
		{
			gxTv_SdtDP_WWConnectionFileOutputSDT_Status = null;
			return  ;
		}

		public bool gxTv_SdtDP_WWConnectionFileOutputSDT_Status_IsNull()
		{
			if (gxTv_SdtDP_WWConnectionFileOutputSDT_Status == null)
			{
				return true ;
			}
			return false ;
		}

		[SoapElement(ElementName="ConnectionFileXML")]
		[XmlElement(ElementName="ConnectionFileXML")]
		public string gxTpr_Connectionfilexml
		{
			get { 
				return gxTv_SdtDP_WWConnectionFileOutputSDT_Connectionfilexml; 
			}
			set { 
				gxTv_SdtDP_WWConnectionFileOutputSDT_Connectionfilexml = value;
			}
		}

		/// <summary>
		/// XmlSerializer uses this property for RepConnections. Items may appear as
		/// RepConnectionsItem or under the dotted type name, and the latter maps to the nested
		/// subclass below. The getter casts, so it throws InvalidCastException if another
		/// IGxCollection implementation was assigned through gxTpr_Repconnections.
		/// </summary>
		[XmlArray(ElementName="RepConnections")]
		[XmlArrayItemAttribute(Type= typeof( SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem ), ElementName= "RepConnectionsItem"  , IsNullable=false)]
		[XmlArrayItemAttribute(Type= typeof( gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_80compatibility), ElementName= "DP_WWConnectionFileOutputSDT.RepConnectionsItem"  , IsNullable=false)]
		[SoapElement(ElementName="RepConnections" )]
		public GxObjectCollection gxTpr_Repconnections_GxObjectCollection
		{
			get { 
				if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections == null )
				{
					gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.RepConnectionsItem", "jalnora.security", "SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections; 
			}
			set { 
				if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections == null )
				{
					gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.RepConnectionsItem", "jalnora.security", "SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections =  value;
			}
		}

		/// <summary>
		/// Hidden from XmlSerializer; it is the code-facing view of the same field as the property
		/// above, with the same lazy creation.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Repconnections
		{
			get { 
				if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections == null )
				{
					gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.RepConnectionsItem", "jalnora.security", "SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections; 
			}
			set { 
				gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections =  value;
			}
		}

		/// <summary>
		/// After this, RepConnections is omitted by writexml and ToJSON until a getter builds a new
		/// empty collection.
		/// </summary>
		public void gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections_SetNull()
		{
			gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections = null;
			return  ;
		}

		public bool gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections_IsNull()
		{
			if (gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Resets only the string fields; Status and RepConnections keep whatever they hold.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDP_WWConnectionFileOutputSDT_Connectionfilexml = "";
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// Gives the alternate item element name its own type for XmlSerializer; it adds no members
		/// to the item type.
		/// </summary>
		public class gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_80compatibility : Jalnora.Security.API.SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem 
		{
			public gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_80compatibility( )  
			{
			}
		}

		/// <summary>
		/// Scratch state for readxml, kept on the instance and reset at the start of each read.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtDP_WWConnectionFileOutputSDT_Connectionfilexml;
		protected string sTagName;

		/// <summary>
		/// Stays null until a getter or readxml creates it; while null, writexml and ToJSON leave
		/// RepConnections out.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem ))]
		protected IGxCollection gxTv_SdtDP_WWConnectionFileOutputSDT_Repconnections=null ;
		protected SdtDP_WWConnectionFileOutputSDT_Status gxTv_SdtDP_WWConnectionFileOutputSDT_Status=null ;
	}

	/// <summary>
	/// One RepConnections entry, made of two strings and a Connections collection, serialized in
	/// the same ways as the outer type.
	/// </summary>
	[XmlRoot(ElementName="DP_WWConnectionFileOutputSDT.RepConnectionsItem")]
	[XmlType(TypeName="DP_WWConnectionFileOutputSDT.RepConnectionsItem" , Namespace="jalnora.security" )]
	[XmlInclude(typeof(SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection))]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem : GxUserType
	{
		/// <summary>
		/// As with the outer type, context is not assigned here; XmlSerializer builds items through
		/// this constructor.
		/// </summary>
		public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem( )
		{
			/* Constructor */
			gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repository = "";
			gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repositoryname = "";
		}

		public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();
			return (string)mapper[value]; ;
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
         string sXml;
			XmlSerializer serializer = new XmlSerializer( this.GetType(), sNameSpace );

	 		System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

         System.Xml.XmlWriter xmlWriter;

         System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
         xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
         xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);

         System.Xml.Serialization.XmlSerializerNamespaces xmlNameSpaces = new System.Xml.Serialization.XmlSerializerNamespaces();
         xmlNameSpaces.Add("", sNameSpace);


         serializer.Serialize( xmlWriter, this, xmlNameSpaces );

		 
		 	memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
         sXml = streamReader.ReadToEnd();

         	memoryStream.Close();

			return sXml;
		}


		/// <summary>
		/// Same copy-into-this approach as the outer FromXml. Connections ends up non-null through
		/// its getter even when the XML has none.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if( s.Trim().Length == 0 )  return;

			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "jalnora.security");

			System.IO.StringReader stringReader = new System.IO.StringReader(s);

			SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem newSdt;

			newSdt = (SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem)deserializer.Deserialize(stringReader);
			SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem sdt = this;
			sdt.gxTpr_Repository = newSdt.gxTpr_Repository;
			sdt.gxTpr_Repositoryname = newSdt.gxTpr_Repositoryname;
			sdt.gxTpr_Connections = newSdt.gxTpr_Connections;
			stringReader.Close();
		}


		/// <summary>
		/// Same loop and error convention as the outer readxml, for Repository, RepositoryName and
		/// Connections. For example, if the first pass reads Repository and RepositoryName and the
		/// second pass meets an unknown element, nOutParmCount is 2 and the method returns -2.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short dsIndex = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				dsIndex = (short)(oReader.Read());
				nOutParmCount = 0;
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (dsIndex > 0))
				{
					readOk = 0;
					if (StringUtil.StrCmp2( oReader.LocalName, "Repository" ))
					{
						// The value is read before Read advances the reader.
						gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repository = oReader.Value;
						if (dsIndex > 0)
						{
							readOk = 1;
						}
						dsIndex = (short)(oReader.Read());
					}
					if (StringUtil.StrCmp2( oReader.LocalName, "RepositoryName" ))
					{
						gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repositoryname = oReader.Value;
						if (dsIndex > 0)
						{
							readOk = 1;
						}
						dsIndex = (short)(oReader.Read());
					}
					if (StringUtil.StrCmp2( oReader.LocalName, "Connections" ))
					{
						if ( gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections == null )
						{
							// The Connections collection is created with an empty namespace,
							// unlike RepConnections, which uses "jalnora.security". Any change
							// here must match the other places this collection is created.
							gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.RepConnectionsItem.Connection", "", "SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection", "Jalnora.Security.API.Oracle");
						}
						if ( oReader.IsSimple == 0 )
						{
							dsIndex = (short)(gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections.readxmlcollection(oReader, "Connections", "Connection"));
						}
						if (dsIndex > 0)
						{
							readOk = 1;
						}
						dsIndex = (short)(oReader.Read());
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						dsIndex = (short)(nOutParmCount*-1);
					}
				}
			}
			return dsIndex ;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Unlike the outer writexml, a blank sNameSpace is not replaced, so it is written as
		/// given. Both strings are always written right-trimmed, and Connections is written only
		/// when non-null. In the home namespace, Connections is passed the nosend prefix, even
		/// though the collection itself was built with an empty namespace.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DP_WWConnectionFileOutputSDT.RepConnectionsItem";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{ 
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Repository", StringUtil.RTrim( gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repository));
			// This is written after each simple element so that Repository and RepositoryName each
			// carry the xmlns of "jalnora.security" when the item itself is in a different
			// namespace.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RepositoryName", StringUtil.RTrim( gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repositoryname));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			if (gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections != null)
			{
				String sNameSpace1;
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace1 = "[*:nosend]"+"jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections.writexmlcollection(oWriter, "Connections", sNameSpace1, "Connection", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Both strings are always added untrimmed; Connections is added only when non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Repository", gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repository, false);

			AddObjectProperty("RepositoryName", gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repositoryname, false);

			if (gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections != null)
			{
				AddObjectProperty("Connections", gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections, false);
			}
		}

		[SoapElement(ElementName="Repository")]
		[XmlElement(ElementName="Repository")]
		public string gxTpr_Repository
		{
			get { 
				return gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repository; 
			}
			set { 
				gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repository = value;
			}
		}

		[XmlElement(ElementName="RepositoryName")]
		[SoapElement(ElementName="RepositoryName")]
		public string gxTpr_Repositoryname
		{
			get { 
				return gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repositoryname; 
			}
			set { 
				gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repositoryname = value;
			}
		}

		/// <summary>
		/// XmlSerializer uses this property for Connections, accepting items as Connection or under
		/// the dotted type name, the latter mapped to the nested subclass. The cast in the getter
		/// throws if a non-GxObjectCollection was assigned through gxTpr_Connections.
		/// </summary>
		[XmlArray(ElementName="Connections")]
		[XmlArrayItemAttribute(Type= typeof( SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection ), ElementName= "Connection"  , IsNullable=false)]
		[XmlArrayItemAttribute(Type= typeof( gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_80compatibility), ElementName= "DP_WWConnectionFileOutputSDT.RepConnectionsItem.Connection"  , IsNullable=false)]
		[SoapElement(ElementName="Connections" )]
		public GxObjectCollection gxTpr_Connections_GxObjectCollection
		{
			get { 
				if ( gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections == null )
				{
					gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.RepConnectionsItem.Connection", "", "SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections; 
			}
			set { 
				if ( gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections == null )
				{
					gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.RepConnectionsItem.Connection", "", "SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections =  value;
			}
		}

		/// <summary>
		/// Hidden from XmlSerializer; it is the code-facing view of the same field, created lazily
		/// with the same arguments.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Connections
		{
			get { 
				if ( gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections == null )
				{
					gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.RepConnectionsItem.Connection", "", "SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections; 
			}
			set { 
				gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections =  value;
			}
		}

		/// <summary>
		/// Makes writexml and ToJSON skip Connections until a getter recreates an empty collection.
		/// </summary>
		public void gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections_SetNull()
		{
			gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections = null;
			return  ;
		}

		public bool gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections_IsNull()
		{
			if (gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Resets the strings and sTagName; Connections is left as it is.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repository = "";
			gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repositoryname = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Gives the dotted Connection element name its own type for XmlSerializer; it adds nothing
		/// to its base type.
		/// </summary>
		public class gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_80compatibility : Jalnora.Security.API.SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection 
		{
			public gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_80compatibility( )  
			{
			}
		}

		/// <summary>
		/// readOk and nOutParmCount are per-read scratch values stored on the instance.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repository;
		protected string gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Repositoryname;
		protected string sTagName;

		/// <summary>
		/// Null until a getter or readxml creates it; while null, Connections is left out of XML
		/// and JSON output.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection ))]
		protected IGxCollection gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connections=null ;
	}

}
