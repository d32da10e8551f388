/*
 * Holds one user attribute of a login result and converts it between XML, SOAP and JSON forms. The
 * attribute has an id, a multi-value flag, a single value and a collection of
 * SdtGAMWS_v20LoginOutUserAttMVSDT items. ToXml and FromXml go through the framework
 * XmlSerializer, driven by the attributes on the gxTpr_ properties, while readxml and writexml
 * walk a GeneXus reader or writer element by element. The REST interface class wraps an instance
 * for DataContract serialization and forwards every property to it. The collection stays null
 * until a getter or readxml creates it, and while it is null it is left out of XML and JSON
 * output.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using GeneXus.Encryption;
namespace Jalnora.Security.API
{
	/// <summary>
	/// XmlInclude lets XmlSerializer recognise the item type held in MultiValues, and XmlType puts
	/// this type in the "GAM" namespace that FromXml and writexml also use.
	/// </summary>
	[XmlSerializerFormat]
	[XmlType(TypeName ="GAMWS_v20LoginOutUserAttSDT" , Namespace ="GAM" )]
	[XmlInclude( typeof(SdtGAMWS_v20LoginOutUserAttMVSDT))]
   [Serializable]
	[XmlRoot(ElementName = "GAMWS_v20LoginOutUserAttSDT")]
	public class SdtGAMWS_v20LoginOutUserAttSDT : GxUserType
	{
		/// <summary>
		/// Serializers use this constructor; context stays unset, so any collection created later
		/// from this instance receives a null context.
		/// </summary>
		public SdtGAMWS_v20LoginOutUserAttSDT(  )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Id = "";

			gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Value = "";

		}

		/// <summary>
		/// Stores the context before initialize, so collections created later from this instance
		/// use it.
		/// </summary>
		public SdtGAMWS_v20LoginOutUserAttSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
      private static Hashtable mapper;
      /// <summary>
      /// Looks the name up in a map shared by all instances and created empty on first call; a
      /// Hashtable returns null for a missing key, and nothing in this class adds entries.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
              mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

		/// <summary>
		/// Serializes to an in-memory stream with sNameSpace as the unprefixed default namespace,
		/// rewinds the stream and reads it back as text; includeHeader false drops the XML
		/// declaration, and name and includeState are not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			 string sXml;
			 XmlSerializer ser = new XmlSerializer(this.GetType(),sNameSpace);
			 System.IO.MemoryStream memStr = new System.IO.MemoryStream ();
			 System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			 settings.OmitXmlDeclaration = !includeHeader;
			 System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(memStr, settings); 
			 System.Xml.Serialization.XmlSerializerNamespaces nameSpaces=new System.Xml.Serialization.XmlSerializerNamespaces();
			 nameSpaces.Add ("",sNameSpace);
			 ser.Serialize (writer, this, nameSpaces);
			 memStr.Seek (0, System.IO.SeekOrigin.Begin);
			 System.IO.StreamReader sReader = new System.IO.StreamReader (memStr);
			 sXml = sReader.ReadToEnd();
			 memStr.Close();
		    return sXml;
		}

		/// <summary>
		/// Blank or whitespace-only input returns at once and leaves the fields unchanged;
		/// otherwise a temporary instance is deserialized in "GAM" and its four properties,
		/// including its collection reference, replace this one's.
		/// </summary>
		public override void FromXml(string s, string name)
		 {
			if (s.Trim().Length == 0) return;
			 var       ser = new XmlSerializer(this.GetType(),"GAM");
			 var stringReader = new System.IO.StringReader(s);
			 SdtGAMWS_v20LoginOutUserAttSDT tmp = (SdtGAMWS_v20LoginOutUserAttSDT)ser.Deserialize(stringReader);
			 stringReader.Close();
			 this.gxTpr_Id = tmp.gxTpr_Id;
			 this.gxTpr_Ismultivalue = tmp.gxTpr_Ismultivalue;
			 this.gxTpr_Value = tmp.gxTpr_Value;
			 this.gxTpr_Multivalues = tmp.gxTpr_Multivalues;

		}

		/// <summary>
		/// Returns a positive status on success; a non-positive result is either the reader's own
		/// status or minus the number of loop passes, set when a pass matched no known child.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short sStatus = 1;
			sTagName = oReader.Name;
			// An element with no children skips the loop, so the status stays 1 and every field
			// keeps its value.
			if ( oReader.IsSimple == 0 )
			{
				sStatus = (short)(oReader.Read());
				nOutParmCount = (short)(0);
				// Each pass tests the four names in turn against the current node, and every match
				// advances the reader, so one pass can consume several consecutive children that
				// appear in this order.
				do
				{
					readOk = (short)(0);
					if ( StringUtil.StrCmp2( oReader.LocalName, "Id") )
					{
						gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Id = (string)(oReader.Value);
						if ( sStatus > 0 )
						{
							readOk = (short)(1);
						}
						sStatus = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "IsMultiValue") )
					{
						// Only the text "true" or "1" gives true; any other text gives false.
						gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Ismultivalue = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0));
						if ( sStatus > 0 )
						{
							readOk = (short)(1);
						}
						sStatus = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Value") )
					{
						gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Value = (string)(oReader.Value);
						if ( sStatus > 0 )
						{
							readOk = (short)(1);
						}
						sStatus = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "MultiValues") )
					{
						// The collection is created before it is filled, so a MultiValues element
						// always leaves a non-null collection, even when it has no items.
						if ( gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues == null )
						{
							gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues = new GxObjectCollection(context, "GAMWS_v20LoginOutUserAttMVSDT", "GAM", "SdtGAMWS_v20LoginOutUserAttMVSDT", "Jalnora.Security.API.Oracle");
						}
						// An empty MultiValues element skips item reading but still counts as a
						// match.
						if ( oReader.IsSimple == 0 )
						{
							sStatus = (short)(gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues.readxmlcollection(oReader, "MultiValues", "Item"));
						}
						if ( sStatus > 0 )
						{
							readOk = (short)(1);
						}
						sStatus = (short)(oReader.Read());
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched nothing appends the tag name and the raw XML to the SOAP
					// error message and sets a negative status that ends the loop; for example, an
					// unknown child met on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						sStatus = (short)(nOutParmCount*-1);
					}
				}
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (sStatus>0));
			}
			return sStatus ;

		}
		/// <summary>
		/// Delegates with state included.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to the type's own name and "GAM".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMWS_v20LoginOutUserAttSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" suppresses xmlns
			// on the start element and is stripped, so "[*:nosend]GAM" becomes "GAM" for the child
			// checks below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Id));
			// Each child gets its own xmlns="GAM" only when the enclosing namespace differs, so
			// the children always end up in "GAM".
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("IsMultiValue", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Ismultivalue)));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Value));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			if ( (gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues != null) )
			{
				string sNameSpace1 ;
				// When the parent is already in "GAM", the marker keeps the collection from
				// declaring xmlns again; otherwise "GAM" is declared on it.
				if ( StringUtil.StrCmp(sNameSpace, "GAM") == 0 )
				{
					sNameSpace1 = "[*:nosend]GAM" ;
				}
				else
				{
					sNameSpace1 = "GAM" ;
				}
				gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues.writexmlcollection(oWriter, "MultiValues", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

	   public override void ToJSON()
	   {
		  ToJSON(true) ;
		  return;
	   }

	   /// <summary>
	   /// Adds the properties in a fixed order and leaves out a null collection instead of writing
	   /// null; includeState is not used.
	   /// </summary>
	   public override void ToJSON(bool includeState)
	   {
		  AddObjectProperty("Id", gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Id, false);
		  AddObjectProperty("IsMultiValue", gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Ismultivalue, false);
		  AddObjectProperty("Value", gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Value, false);

		  if (gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues != null)
		  {
			 AddObjectProperty("MultiValues", gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues, false);
		  }
		  return;
	   }

		#endregion

		[XmlElement(ElementName = "Id")]
		[SoapElement(ElementName = "Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Id;
			}

			set {
				gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Id = (string)(value);
			}
		}

		[SoapElement(ElementName = "IsMultiValue")]
		[XmlElement(ElementName = "IsMultiValue")]
		public bool gxTpr_Ismultivalue
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Ismultivalue;
			}

			set {
				gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Ismultivalue = value;
			}
		}

		[XmlElement(ElementName = "Value")]
		[SoapElement(ElementName = "Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Value;
			}

			set {
				gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Value = (string)(value);
			}
		}

		/// <summary>
		/// The two XmlArrayItem entries let XmlSerializer map items named "Item" or
		/// "GAMWS_v20LoginOutUserAttMVSDT", and the getter creates an empty collection when none
		/// exists.
		/// </summary>
		[XmlArray(ElementName = "MultiValues")]
		[XmlArrayItem(Type= typeof(SdtGAMWS_v20LoginOutUserAttMVSDT ), ElementName= "Item"  , Namespace = "GAM", IsNullable=false )]
		[XmlArrayItem(Type= typeof(gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues_SdtGAMWS_v20LoginOutUserAttMVSDT_80compatibility ), ElementName= "GAMWS_v20LoginOutUserAttMVSDT"  , Namespace = "GAM", IsNullable=false )]
		[SoapElement(ElementName = "MultiValues" )]
		public   GxObjectCollection gxTpr_Multivalues_GxObjectCollection
		{
			get {
				if ( gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues == null )
				{
					gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues = new GxObjectCollection(context, "GAMWS_v20LoginOutUserAttMVSDT", "GAM", "SdtGAMWS_v20LoginOutUserAttMVSDT", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues ;
			}
			set {
				if ( gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues == null )
				{
					gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues = new GxObjectCollection(context, "GAMWS_v20LoginOutUserAttMVSDT", "GAM", "SdtGAMWS_v20LoginOutUserAttMVSDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues = value;
			}
		}

		/// <summary>
		/// This property is hidden from XmlSerializer and SOAP and gives code a typed view; its
		/// getter creates the collection on demand, and its setter stores any value, null included.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Multivalues
		{
			get {
				if ( gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues == null )
				{
					gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues = new GxObjectCollection(context, "GAMWS_v20LoginOutUserAttMVSDT", "GAM", "SdtGAMWS_v20LoginOutUserAttMVSDT", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues ;
			}
			set {
				gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues = value;
			}
		}

		/// <summary>
		/// Once set to null, writexml and ToJSON omit MultiValues until a getter or readxml creates
		/// the collection again.
		/// </summary>
		public void gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues_SetNull()
		{
			gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues = null;
		}

		public bool gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues_IsNull()
		{
			if (gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues == null)
			{
				return true;
			}
			return false ;
		}
		/// <summary>
		/// Resets the id, the value and the tag read by readxml to empty strings; the flag and the
		/// collection are left as they are.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Id = "";

			gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Value = "";

			sTagName = "";
		}
		#region Class Members

		/// <summary>
		/// readOk and nOutParmCount are working state for readxml: readOk is reset at each pass and
		/// nOutParmCount at each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Id;
		protected string sTagName;
		protected bool gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Ismultivalue;
		protected string gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Value;
		[ObjectCollection(ItemType=typeof( SdtGAMWS_v20LoginOutUserAttMVSDT ))]
      protected IGxCollection gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues=null ;

   #endregion

   /// <summary>
   /// The second XmlArrayItem above names this subtype, so that the alternate element name maps to
   /// a type of its own.
   /// </summary>
   public class gxTv_SdtGAMWS_v20LoginOutUserAttSDT_Multivalues_SdtGAMWS_v20LoginOutUserAttMVSDT_80compatibility : SdtGAMWS_v20LoginOutUserAttMVSDT
   {
   }
   }
   #region Rest interface
   /// <summary>
   /// Exposes the wrapped instance through DataContract members "Id", "IsMultiValue", "Value" and
   /// "MultiValues", in that order; each property reads and writes through sdt.
   /// </summary>
   [DataContract(Name = @"GAMWS_v20LoginOutUserAttSDT", Namespace = "GAM")]
   public class SdtGAMWS_v20LoginOutUserAttSDT_RESTInterface : GxGenericCollectionItem<SdtGAMWS_v20LoginOutUserAttSDT>, System.Web.SessionState.IRequiresSessionState
   {
	   public SdtGAMWS_v20LoginOutUserAttSDT_RESTInterface(  ): base()
	   {	
	   }

	   public SdtGAMWS_v20LoginOutUserAttSDT_RESTInterface( SdtGAMWS_v20LoginOutUserAttSDT psdt ): base(psdt)
	   {	
	   }

	   #region Rest Properties
	   [DataMember(Name = "Id", Order = 0)]
	   public  string gxTpr_Id
	   {
			get { 
	         // The id is right-trimmed on output, while the value is returned as stored.
	         return StringUtil.RTrim( sdt.gxTpr_Id);
			}

			set { 
				 sdt.gxTpr_Id = value;
			}
	   }

	   [DataMember(Name = "IsMultiValue", Order = 1)]
	   public bool gxTpr_Ismultivalue
	   {
			get { 
	         return sdt.gxTpr_Ismultivalue;
			}

			set { 
				sdt.gxTpr_Ismultivalue = value;
			}
	   }

	   [DataMember(Name = "Value", Order = 2)]
	   public  string gxTpr_Value
	   {
			get { 
	         return sdt.gxTpr_Value;
			}

			set { 
				 sdt.gxTpr_Value = value;
			}
	   }

	   [DataMember(Name = "MultiValues", Order = 3)]
		   public GxGenericCollection<SdtGAMWS_v20LoginOutUserAttMVSDT_RESTInterface> gxTpr_Multivalues
		   {
			get {
				// Each read builds a new wrapper over the wrapped collection, which the inner
				// getter creates when it is null.
				return new GxGenericCollection<SdtGAMWS_v20LoginOutUserAttMVSDT_RESTInterface>(sdt.gxTpr_Multivalues);
			}

			set { 
				// Copies the incoming items into the wrapped instance's collection rather than
				// replacing the collection.
				value.LoadCollection(sdt.gxTpr_Multivalues);
			}
		   }


	   public SdtGAMWS_v20LoginOutUserAttSDT sdt
	   {
			get { 
				return (SdtGAMWS_v20LoginOutUserAttSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
	   }

	   /// <summary>
	   /// DataContract deserialization does not run constructors, so this creates the wrapped
	   /// instance before any member is assigned through sdt.
	   /// </summary>
	   [OnDeserializing]
	   void checkSdt( StreamingContext ctx )
	   {
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v20LoginOutUserAttSDT() ;
			}
	   }
	   #endregion
	}
	#endregion
}
