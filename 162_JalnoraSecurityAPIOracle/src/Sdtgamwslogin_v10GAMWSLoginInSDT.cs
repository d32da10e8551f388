/*
 * Carries two strings (GAMUsrLogin, GAMUsrPwd) and an optional collection of GAMWSLoginInAddParSDT
 * items, and converts them to and from XML in the "GAM" namespace and to JSON. ToXml and FromXml
 * use the .NET XmlSerializer. readxml and writexml walk a GXXMLReader or GXXMLWriter and pass the
 * collection to its own readxmlcollection and writexmlcollection. The collection field starts null
 * and is created lazily by readxml and by either collection getter, while writexml and ToJSON skip
 * it while it is null. readxml logs errors to the context, so it needs an instance built with one.
 */
using System;
using System.ServiceModel;
using System.Web;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.Security.API
{
	/// <summary>
	/// XmlInclude registers the item type so that the serializer built for this type can handle the
	/// collection's items.
	/// </summary>
	[XmlRoot(ElementName="GAMWSLoginInSDT" )]
	[XmlType(TypeName="GAMWSLoginInSDT" , Namespace="GAM" )]
	[Serializable]
	[XmlSerializerFormat]
	[XmlInclude(typeof(Sdtgamwslogin_v10GAMWSLoginInAddParSDT))]
	public class Sdtgamwslogin_v10GAMWSLoginInSDT : GxUserType
	{
		/// <summary>
		/// Shared by all instances and created lazily by JsonMap; nothing in this class adds
		/// entries to it.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Used by serializers: sets both strings to empty, leaves the collection null and assigns
		/// no context.
		/// </summary>
		public Sdtgamwslogin_v10GAMWSLoginInSDT( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrlogin = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrpwd = "";
		}

		/// <summary>
		/// Stores the context that readxml and the lazily built collections receive, then resets
		/// the strings through initialize.
		/// </summary>
		public Sdtgamwslogin_v10GAMWSLoginInSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The table is never filled here, so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Serializes through XmlSerializer with sNameSpace as the unprefixed default namespace.
		/// Passing includeHeader as false omits the XML declaration. The name and includeState
		/// arguments are not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outStr;
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(),sNameSpace); 
			System.IO.MemoryStream stream;
			stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer;
			writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader } );
			System.Xml.Serialization.XmlSerializerNamespaces ns;
			ns = new System.Xml.Serialization.XmlSerializerNamespaces();

			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);

			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			outStr = sr.ReadToEnd();
			stream.Close();

			return outStr;
		}

		/// <summary>
		/// Blank input changes nothing. Otherwise the values are copied from a freshly deserialized
		/// instance. The collection is read through the gxTpr_Gamusraddpar getter, which builds an
		/// empty collection when the input had none, so this object always ends up with a non-null
		/// collection.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
				return ;
			Sdtgamwslogin_v10GAMWSLoginInSDT deserialized;
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(),"GAM" );

			System.IO.StringReader reader ;
			reader = new System.IO.StringReader(s);

			deserialized = (Sdtgamwslogin_v10GAMWSLoginInSDT)ser.Deserialize(reader);
			reader.Close();
			Sdtgamwslogin_v10GAMWSLoginInSDT obj;
			obj = this;

			obj.gxTpr_Gamusrlogin = deserialized.gxTpr_Gamusrlogin;
			obj.gxTpr_Gamusrpwd = deserialized.gxTpr_Gamusrpwd;
			obj.gxTpr_Gamusraddpar = deserialized.gxTpr_Gamusraddpar;
		}

		/// <summary>
		/// Walks children as a loop that ends when the reader returns to the opening tag's name
		/// outside node type 1. A child matches only when its local name fits, its node type is not
		/// 2 and its namespace URI is exactly "GAM". The same names in any other namespace count as
		/// unmatched and end the read with an error.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader, String sName )
		{
			short errorCode;
			errorCode = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				errorCode = oReader.Read();
				nOutParmCount = 0;
				while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "GAMUsrLogin") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrlogin = oReader.Value;
						if ( errorCode > 0 )
						{
							readOk = 1;
						}
						errorCode = oReader.Read();

					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GAMUsrPwd") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrpwd = oReader.Value;
						if ( errorCode > 0 )
						{
							readOk = 1;
						}
						errorCode = oReader.Read();

					}
					// The collection is created on first use. A non-simple GAMUsrAddPar element is
					// read by the collection itself, while a simple one adds nothing. In both
					// cases the reader then advances past the element.
					if ( StringUtil.StrCmp2(oReader.LocalName, "GAMUsrAddPar") && ( oReader.NodeType != 2 ) && ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
					{
						if ( gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar == null )
						{
							gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar = new GxObjectCollection(context, "GAMWSLoginInAddParSDT", "GAM", "Sdtgamwslogin_v10GAMWSLoginInAddParSDT", "Jalnora.Security.API.Oracle");
						}

						if ( oReader.IsSimple == 0 )
						{
							errorCode = gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar.readxmlcollection(oReader, "GAMUsrAddPar", "GAMWSLoginInAddParSDT");
						}
						if ( errorCode > 0 )
						{
							readOk = 1;
						}
						errorCode = oReader.Read();

					}
					nOutParmCount = (short)(nOutParmCount+1);
					// A pass that matches nothing logs the tag and raw XML, then returns the
					// negated pass count, for example -2 when the second pass fails.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						errorCode = (short)(nOutParmCount*-1);
						return errorCode;
					}
					if ( (errorCode<=0) )
					{
						return errorCode;
					}
				}
			}
			return errorCode;
		}

		public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// A blank sName defaults to "GAMWSLoginInSDT" and a blank sNameSpace to "GAM". A namespace
		/// like "[*:nosend]GAM" (13 characters) suppresses the start element's xmlns attribute and
		/// keeps its last 13-10 = 3 characters, "GAM".
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			string sXMLNS ;
			if(String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GAMWSLoginInSDT";
			}
			if(String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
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
			oWriter.WriteElement("GAMUsrLogin", StringUtil.RTrim( gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrlogin));

			// When the effective namespace is not "GAM", an xmlns attribute "GAM" is written after
			// each string element.
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("GAMUsrPwd", StringUtil.RTrim( gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrpwd));

			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			// A null collection writes no GAMUsrAddPar element. When the effective namespace is
			// already "GAM", the collection gets the [*:nosend] prefix so it does not repeat the
			// namespace declaration; otherwise it gets plain "GAM".
			if ( gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
				{
					sXMLNS = "[*:nosend]GAM";
				}
				else
				{
					sXMLNS = "GAM";
				}
				gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar.writexmlcollection(oWriter, "GAMUsrAddPar", sXMLNS, "GAMWSLoginInAddParSDT", sXMLNS);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Adds the strings under their XML names and adds the collection only when it is non-null;
		/// includeState is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GAMUsrLogin", gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrlogin, false);


			AddObjectProperty("GAMUsrPwd", gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrpwd, false);

			if (gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar != null)
			{
				AddObjectProperty("GAMUsrAddPar", gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar, false);
			}
		}
		[SoapElement(ElementName="GAMUsrLogin" )]
		[XmlElement(ElementName="GAMUsrLogin"  , Namespace="GAM" )]
		public string gxTpr_Gamusrlogin
		{
			get { 
				return gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrlogin; 
			}
			set { 
				gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrlogin = value;
			}
		}

		[SoapElement(ElementName="GAMUsrPwd" )]
		[XmlElement(ElementName="GAMUsrPwd"  , Namespace="GAM" )]
		public string gxTpr_Gamusrpwd
		{
			get { 
				return gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrpwd; 
			}
			set { 
				gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrpwd = value;
			}
		}


		/// <summary>
		/// Exposed to XmlSerializer as a GAMUsrAddPar array of GAMWSLoginInAddParSDT items. The
		/// getter creates an empty collection when none exists. The setter's lazy creation is
		/// replaced by the assigned value straight after, so assigning null leaves the field null.
		/// </summary>
		[SoapElement(ElementName="GAMUsrAddPar" )]
		[XmlArray(ElementName="GAMUsrAddPar"  , Namespace="GAM" )]
		[XmlArrayItemAttribute(Type= typeof( Sdtgamwslogin_v10GAMWSLoginInAddParSDT ), ElementName="GAMWSLoginInAddParSDT"  , Namespace="GAM" , IsNullable=false)]
		public GxObjectCollection gxTpr_Gamusraddpar_GxObjectCollection
		{
			get {
				if ( gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar == null )
				{
					gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar = new GxObjectCollection(context, "GAMWSLoginInAddParSDT", "GAM", "Sdtgamwslogin_v10GAMWSLoginInAddParSDT", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar ;
			}
			set {
				if ( gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar == null )
				{
					gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar = new GxObjectCollection(context, "GAMWSLoginInAddParSDT", "GAM", "Sdtgamwslogin_v10GAMWSLoginInAddParSDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar =  value;
			}
		}

		/// <summary>
		/// Hidden from XmlSerializer. Reading it creates the collection when it is null, so test
		/// absence with the IsNull method first.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GeneXus.Utils.IGxCollection gxTpr_Gamusraddpar
		{
			get {
				if ( gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar == null )
				{
					gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar = new GxObjectCollection(context, "GAMWSLoginInAddParSDT", "GAM", "Sdtgamwslogin_v10GAMWSLoginInAddParSDT", "Jalnora.Security.API.Oracle") ;
				}
				return gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar ;
			}
			set {
				gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar =  value;
			}
		}
		/// <summary>
		/// SetNull and IsNull let callers clear the collection and test whether it is absent,
		/// without the lazy creation the getters perform.
		/// </summary>
		public void gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar_SetNull()
		{
			gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar = null;
		}

		public bool gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar_IsNull()
		{
			if (gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Empty subclass of the item type that adds no members.
		/// </summary>
		public class gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar_Sdtgamwslogin_v10GAMWSLoginInAddParSDT_80compatibility:Sdtgamwslogin_v10GAMWSLoginInAddParSDT {}



		/// <summary>
		/// Resets the strings and sTagName but leaves the collection as it is.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrlogin = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrpwd = "";
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrlogin;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusrpwd;
		/// <summary>
		/// Starts null; the attribute records the collection's item type.
		/// </summary>
		[ObjectCollection(ItemType=typeof( Sdtgamwslogin_v10GAMWSLoginInAddParSDT ))]
		protected IGxCollection gxTv_Sdtgamwslogin_v10GAMWSLoginInSDT_Gamusraddpar=null ;
		protected string sTagName;
	}
}
