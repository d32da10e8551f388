/*
 * Wraps a list of Sdtgamwslogin_v20GAMWSLoginCusParSDT items and converts it to and from XML and
 * JSON, together with a REST wrapper for data-contract serialization. The items field stays null
 * until a property getter, a setter or readxml creates a GxObjectCollection; the IsNull and
 * SetNull pair exposes and resets that state, and writexml and ToJSON skip the items while the
 * field is null. readxml clears any existing collection and hands each "Item" run to the
 * collection's readxmlcollection. The REST class exposes the wrapped object's items as a generic
 * collection and creates an empty wrapped object when data-contract deserialization begins.
 */
using System;
using System.Collections;
using System.Web.SessionState;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
namespace Jalnora.Security.API
{
	/// <summary>
	/// SDT: gamwslogin_v20GAMWSLoginInSDT.CustomParameters
	/// </summary>
	[XmlRoot(ElementName="gamwslogin_v20GAMWSLoginInSDT.CustomParameters")]
	[XmlType(TypeName="gamwslogin_v20GAMWSLoginInSDT.CustomParameters", Namespace="GAM" )]
	[XmlInclude(typeof(Sdtgamwslogin_v20GAMWSLoginCusParSDT))]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters : GxUserType
	{
		public Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// readxml and the lazy collection creation pass this context into the new
		/// GxObjectCollection, so set it before reading.
		/// </summary>
		public Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances, created empty on the first call and never filled in this class,
		/// so JsonMap returns null for every key.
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
		#endregion
		/// <summary>
		/// The list is serialized through gxTpr_Items_GxObjectCollection, because gxTpr_Items is
		/// marked XmlIgnore, so each item appears as an "Item" element.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string json;
			XmlSerializer ser;
			var stringwriter = new System.IO.MemoryStream();
			var writer = XmlWriter.Create(stringwriter, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			var xns = new System.Xml.Serialization.XmlSerializerNamespaces();
			xns.Add(string.Empty, sNameSpace);
			ser = new XmlSerializer(this.GetType(), sNameSpace);
			ser.Serialize(writer, this, xns);
			stringwriter.Seek(0, System.IO.SeekOrigin.Begin);
			var sr = new StreamReader(stringwriter);
			json = sr.ReadToEnd();
			stringwriter.Close();
			return json;
		}


		/// <summary>
		/// Blank input leaves the object unchanged; otherwise this object takes the collection
		/// reference read from s, replacing its own.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters deserialized;
			XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GAM");
			var stringreader = new System.IO.StringReader(s);
			deserialized = (Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters)ser.Deserialize(stringreader);
			stringreader.Close();
			Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters obj = this;
			obj.gxTpr_Items = deserialized.gxTpr_Items;
		}
		/// <summary>
		/// Mirrors the item class's reader, but with one branch: any child whose local name is
		/// "Item" is accepted without a namespace check and passed to the collection, which reads
		/// the run of Item elements.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				// Clearing first makes a read replace the existing items instead of appending to
				// them.
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items != null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items.ClearCollection();
				}
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( (StringUtil.StrCmp(oReader.LocalName, "Item")==0) )
					{
						if ( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items == null )
						{
							gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items = new GxObjectCollection(context, "GAMWSLoginCusParSDT", "", "Sdtgamwslogin_v20GAMWSLoginCusParSDT", "Jalnora.Security.API.Oracle");
						}
						GXSoapError = gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items.readxmlcollection(oReader, "", "Item");
						if ( GXSoapError > 0)
							readOk = 1;
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
						// Negative pass count marks the failure and ends the loop, for example -1
						// when the first child is not an Item.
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
		/// The getter creates an empty collection on first access, so it never returns null, while
		/// the setter may store null.
		/// </summary>
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		public IGxCollection gxTpr_Items
		{
			get {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items = new GxObjectCollection(context, "GAMWSLoginCusParSDT", "", "Sdtgamwslogin_v20GAMWSLoginCusParSDT", "Jalnora.Security.API.Oracle");
				}
				return (IGxCollection)gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items ;
			}
			set { 
				gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items=value;
			}
		}

		/// <summary>
		/// The property XmlSerializer actually uses, typed as the concrete GxObjectCollection and
		/// mapped to "Item" elements in "GAM" holding Sdtgamwslogin_v20GAMWSLoginCusParSDT.
		/// </summary>
		[System.Xml.Serialization.SoapElement(ElementName="Item")]
		[System.Xml.Serialization.XmlElement(ElementName="Item" , Namespace = "GAM" , Type=typeof(Sdtgamwslogin_v20GAMWSLoginCusParSDT))]
		public GxObjectCollection gxTpr_Items_GxObjectCollection
		{
			get {
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items = new GxObjectCollection(context, "GAMWSLoginCusParSDT", "", "Sdtgamwslogin_v20GAMWSLoginCusParSDT", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)(Object)gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items ;
			}
			set { 
				if ( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items == null )
				{
					gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items = new GxObjectCollection(context, "GAMWSLoginCusParSDT", "", "Sdtgamwslogin_v20GAMWSLoginCusParSDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items=value;
			}
		}

		/// <summary>
		/// A blank name defaults to "gamwslogin_v20GAMWSLoginInSDT.CustomParameters". There is no
		/// namespace default here, so a blank sNameSpace is written as an empty xmlns value. The
		/// "[*:nosend]" prefix suppresses the attribute and is stripped.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "gamwslogin_v20GAMWSLoginInSDT.CustomParameters";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			if ( gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items != null)
			{
				string sNameSpace1;
				// When the effective namespace is already "GAM", the items receive "[*:nosend]GAM"
				// so they do not repeat the declaration; otherwise they receive "GAM" and declare
				// it themselves.
				if (StringUtil.StrCmp(sNameSpace, "GAM") == 0)
				{
					sNameSpace1 = "[*:nosend]GAM";
				}
				else
				{
					sNameSpace1 = "GAM";
				}
				gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items.writexmlcollection(oWriter, "", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// The key "Items" is emitted only if the collection exists. Reading gxTpr_Items beforehand
		/// creates an empty collection, which then does produce the key.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items != null)
			{
				AddObjectProperty("Items", gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items, false);
			}
		}

		/// <summary>
		/// Returns the field to null, so the next writexml or ToJSON omits the items until a getter
		/// or readxml recreates them.
		/// </summary>
		public void gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items_SetNull()
		{
			gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items = null;
		}

		public bool gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items_IsNull()
		{
			if (gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items == null)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only resets sTagName; the items field stays null until it is first used.
		/// </summary>
		public void initialize()
		{
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// An empty subclass of Sdtgamwslogin_v20GAMWSLoginCusParSDT that adds no members.
		/// </summary>
		public class gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items_Sdtgamwslogin_v20GAMWSLoginCusParSDT_80compatibility:Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginCusParSDT {}
		#region Declaration

		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		/// <summary>
		/// Declares the element type the collection holds.
		/// </summary>
		[ObjectCollection(ItemType=typeof( Sdtgamwslogin_v20GAMWSLoginCusParSDT ))]
		protected IGxCollection gxTv_Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_Items=null ;
		#endregion
	}
	#region Rest interface
	[DataContract(Name=@"gamwslogin_v20GAMWSLoginInSDT.CustomParameters", Namespace="GAM")]
	public class Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_RESTInterface : GxGenericCollectionItem<Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_RESTInterface() : base()
		{	
		}

		public Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters_RESTInterface( Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Each get builds a new generic wrapper over sdt.gxTpr_Items; a set loads the incoming
		/// items into that same collection, which the getter always provides.
		/// </summary>
		[DataMember(Name="Items", Order=0)]
		public GxGenericCollection<Jalnora.Security.API.Oracle.Sdtgamwslogin_v20GAMWSLoginCusParSDT_RESTInterface> gxTpr_Items
		{
			get { 
				return new GxGenericCollection<Jalnora.Security.API.Oracle.Sdtgamwslogin_v20GAMWSLoginCusParSDT_RESTInterface>(sdt.gxTpr_Items);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Items);
			}
		}


		#endregion

		/// <summary>
		/// Casts the base class's Sdt, so it is null until a constructor argument, the setter or
		/// checkSdt supplies one.
		/// </summary>
		public Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters sdt
		{
			get { 
				return (Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so sdt would be null when the Items
		/// setter runs; this creates an empty object first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgamwslogin_v20GAMWSLoginInSDT_CustomParameters() ;
			}
		}
	}
	#endregion
}
