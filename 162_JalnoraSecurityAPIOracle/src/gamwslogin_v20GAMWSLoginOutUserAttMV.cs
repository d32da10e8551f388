/*
 * Holds one identifier and value pair in the GAM namespace and converts it to and from XML and
 * JSON. ToXml and FromXml use XmlSerializer and copy both fields. readxml and writexml walk the Id
 * and Value elements directly and report failures through the shared context message. The file
 * also defines a REST data-contract wrapper over a user record that exposes its code, names,
 * email, property and attribute collections, and roles.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Collections;
using System.IO;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Application;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="GAMWSLoginOutUserAttMVSDT")]
	[XmlType(TypeName="GAMWSLoginOutUserAttMVSDT" , Namespace="GAM" )]
	[Serializable]
	public class Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT : GxUserType
	{
	   /// <summary>
	   /// Sets both strings to empty so that serialization never meets null. Context is left unset.
	   /// </summary>
	   public Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT( )
	   {
		  gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Id = "";
		  gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Value = "";
	   }

	   /// <summary>
	   /// Keeps the context, which readxml needs for appending error text.
	   /// </summary>
	   public Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT( IGxContext context )
	   {
		  this.context = context;
		  initialize();
	   }

	   #region Json
	   /// <summary>
	   /// Shared by every instance and created lazily. It stays empty, so JsonMap returns null for
	   /// any key.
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
	   /// Serializes the object with XmlSerializer into memory, using sNameSpace as the unprefixed
	   /// default namespace. The declaration is omitted unless includeHeader is true.
	   /// </summary>
	   public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
	   {
		  string sXMLStringFromSDT = "";
		  XmlSerializer xmlSerializer;
		  MemoryStream ms = new MemoryStream();
		  XmlWriter writer;
		  XmlWriterSettings settings = new XmlWriterSettings();
		  settings.OmitXmlDeclaration = !includeHeader;
		  writer = XmlWriter.Create(ms, settings);
		  XmlSerializerNamespaces xmlnsEmpty = new XmlSerializerNamespaces();
		  xmlnsEmpty.Add(string.Empty, sNameSpace);
		  xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
		  xmlSerializer.Serialize(writer, this, xmlnsEmpty);
		  // Rewinds so that the reader starts at the beginning of what was written.
		  ms.Seek(0, SeekOrigin.Begin);
		  StreamReader reader = new StreamReader(ms);
		  sXMLStringFromSDT = reader.ReadToEnd();
		  ms.Close();
		  return sXMLStringFromSDT;
	   }

	   public override void FromXml(string s, string name)
	   {
		  // Whitespace-only input leaves Id and Value unchanged.
		  if (s.Trim().Length == 0) return;
		  XmlSerializer xmlSerializer;
		  StringReader xmlReader = new StringReader(s);
		  Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT xmlSdt;
		  xmlSerializer = new XmlSerializer(this.GetType(), "GAM");

		  xmlSdt = (Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT)(xmlSerializer.Deserialize(xmlReader));
		  xmlReader.Close();

		  // Copies into this instance rather than replacing it, so existing references see the new
		  // values.
		  this.gxTpr_Id = xmlSdt.gxTpr_Id;
		  this.gxTpr_Value = xmlSdt.gxTpr_Value;
	   }

	   /// <summary>
	   /// Reads Id and Value until the matching closing tag and returns a positive value on
	   /// success. A pass that matches neither element ends the loop with minus the pass count; for
	   /// example, a failure on pass 2 returns -2.
	   /// </summary>
	   public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
	   {
		  short GXSoapError = 1;
		  sTagName = oReader.Name;
		  // A self-closing element returns 1 with both fields unchanged.
		  if ( oReader.IsSimple == 0 )
		  {
			 GXSoapError = oReader.Read();
			 nOutParmCount = 0;
			 // Stops at the closing tag with the same name (a node type other than 1), or as soon
			 // as a read fails.
			 while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
			 {
				readOk = 0;
				// Requires the local name, a node type other than 2, and the GAM namespace. Id and
				// Value can both be consumed in one pass when they appear in that order.
				if ( StringUtil.StrCmp2(oReader.LocalName, "Id") && ( oReader.NodeType != 2 ) &&  ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
				{
				   gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Id = oReader.Value;
				   if ( GXSoapError > 0 )
				   {
					  readOk = 1;
				   }
				   GXSoapError = oReader.Read();
				}
				if ( StringUtil.StrCmp2(oReader.LocalName, "Value") && ( oReader.NodeType != 2 ) &&  ( StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0 ) )
				{
				   gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Value = oReader.Value;
				   if ( GXSoapError > 0 )
				   {
					  readOk = 1;
				   }
				   GXSoapError = oReader.Read();
				}
				// The pass count becomes the magnitude of the error code.
				nOutParmCount = (short)(nOutParmCount+1);
				if ( readOk == 0 )
				{
				   context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine( ) ;
				   context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: " + oReader.ReadRawXML( );
				   // Appends the tag name and raw XML to the context message before ending the
				   // loop with a negative result.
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
		/// An empty name or namespace falls back to the type name or GAM. The "[*:nosend]" marker
		/// suppresses the xmlns attribute and is stripped by dropping its ten characters, leaving
		/// the real namespace for the comparisons below.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
	   {
		  if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
		  {
			 sName = "GAMWSLoginOutUserAttMVSDT";
		  }
		  if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
		  {
			 sNameSpace = "GAM";
		  }
		  oWriter.WriteStartElement(sName);
		  if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
		  {
			 oWriter.WriteAttribute("xmlns", sNameSpace + "");
		  }
		  else
		  {
			 sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
		  }
		  oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Id));
		  // When the namespace in effect is not GAM, each child is followed by an xmlns attribute
		  // set to GAM.
		  if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
		  {
			 oWriter.WriteAttribute("xmlns", StringUtil.RTrim( "GAM"));
		  }
		  oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Value));
		  if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
		  {
			 oWriter.WriteAttribute("xmlns", StringUtil.RTrim( "GAM"));
		  }
		  oWriter.WriteEndElement();
	   }

	   public override void ToJSON( )
	   {
		  ToJSON( true) ;
		  return;
	   }

		public override void ToJSON( bool includeState)
	   {
		  // Both fields are always emitted, including empty ones.
		  AddObjectProperty("Id", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Id, false);
			AddObjectProperty("Value", gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Value, false);
	   }
		[SoapElement(ElementName="Id")]
	   [XmlElement(ElementName="Id" , Namespace="GAM" )]
		public   string gxTpr_Id
		{
		   get {
			  return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Id;
			}

		   set {
			  gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Id = (string)(value);
			}

		}
		[SoapElement(ElementName="Value")]
	   [XmlElement(ElementName="Value" , Namespace="GAM" )]
		public   string gxTpr_Value
		{
		   get {
			  return gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Value;
			}

		   set {
			  gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Value = (string)(value);
			}

		}
		/// <summary>
		/// Resets both strings and the tag name used by readxml.
		/// </summary>
		public  void initialize()
		{
				 gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Id = "";
					gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Value = "";
				 sTagName = "";
				 return  ;
		}




	   #region Properties


	   #endregion

	   #region Class Members
	   protected short readOk;
	   protected short nOutParmCount;
	   protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Id;
		protected string gxTv_Sdtgamwslogin_v20GAMWSLoginOutUserAttMVSDT_Value;
	   protected string sTagName;
	   #endregion
	}
	/// <summary>
	/// Data-contract view over a user record. Scalar properties are right-trimmed on read and
	/// stored as given on write, while collections are wrapped on read.
	/// </summary>
	[DataContract(Name=@"gamwslogin_v20GAMWSLoginOutUserSDT", Namespace="GAM")]
	public class Sdtgamwslogin_v20GAMWSLoginOutUserSDT_RESTInterface : GxGenericCollectionItem<Sdtgamwslogin_v20GAMWSLoginOutUserSDT>, System.Web.SessionState.IRequiresSessionState
	{
	   public Sdtgamwslogin_v20GAMWSLoginOutUserSDT_RESTInterface( ) : base()
	   {
	   }

	   public Sdtgamwslogin_v20GAMWSLoginOutUserSDT_RESTInterface(Sdtgamwslogin_v20GAMWSLoginOutUserSDT psdt ) : base(psdt)
	   {
	   }

	   #region Rest Properties
	   [DataMember(Name="Code", Order=0)]
		public  String gxTpr_Code
		{
		   get {
			  return StringUtil.RTrim( sdt.gxTpr_Code) ;
			}

		   set {
			  sdt.gxTpr_Code = (string)value;
			}

		}

		[DataMember(Name="FirstName", Order=1)]
		public  String gxTpr_Firstname
		{
		   get {
			  return StringUtil.RTrim( sdt.gxTpr_Firstname) ;
			}

		   set {
			  sdt.gxTpr_Firstname = (string)value;
			}

		}

		[DataMember(Name="LastName", Order=2)]
		public  String gxTpr_Lastname
		{
		   get {
			  return StringUtil.RTrim( sdt.gxTpr_Lastname) ;
			}

		   set {
			  sdt.gxTpr_Lastname = (string)value;
			}

		}

		[DataMember(Name="Email", Order=3)]
		public  String gxTpr_Email
		{
		   get {
			  return StringUtil.RTrim( sdt.gxTpr_Email) ;
			}

		   set {
			  sdt.gxTpr_Email = (string)value;
			}

		}

		[DataMember(Name="Properties", Order=4)]
		public  GxGenericCollection<Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_RESTInterface> gxTpr_Properties
		{
		   get {
			  // Builds a new generic collection over the record's properties on every read,
			  // exposing each item through its REST wrapper.
			  return new GxGenericCollection<Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserPropSDT_RESTInterface>(sdt.gxTpr_Properties) ;
			}

		   set {
			  // Passes the record's existing collection to the incoming collection's
			  // LoadCollection, so the collection object on the record is kept.
			  value.LoadCollection(sdt.gxTpr_Properties);
			}

		}

		[DataMember(Name="Attributes", Order=5)]
		public  GxGenericCollection<Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_RESTInterface> gxTpr_Attributes
		{
		   get {
			  return new GxGenericCollection<Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserAttSDT_RESTInterface>(sdt.gxTpr_Attributes) ;
			}

		   set {
			  value.LoadCollection(sdt.gxTpr_Attributes);
			}

		}

		[DataMember(Name="Roles", Order=6)]
		public GxSimpleCollection gxTpr_Roles
		{
		   get {
				// Returns the record's roles collection itself, cast to GxSimpleCollection, and
				// the setter stores the given collection directly.
				return (GxSimpleCollection) sdt.gxTpr_Roles; 
			}

		   set {
				sdt.gxTpr_Roles = value;
			}
		}

		#endregion

	   public Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserSDT sdt
	   {
		  get { 
					return (Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserSDT)Sdt;
				}
		  set { 
					Sdt = value;
				}
	   }

	   /// <summary>
	   /// Creates the wrapped record before the data-contract setters run, because each of them
	   /// writes through sdt.
	   /// </summary>
	   [OnDeserializing]
	   void checkSdt( StreamingContext ctx )
	   {
			if ( sdt == null )
			{
				sdt = new Jalnora.Security.API.Sdtgamwslogin_v20GAMWSLoginOutUserSDT() ;
			}
	   }
	}
}
