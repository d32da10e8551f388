/*
 * Holds one user property of a login result as an id and a value, and converts it between XML and
 * JSON. ToXml and FromXml use the framework XmlSerializer through the attributes on the gxTpr_
 * properties, while readxml and writexml walk a GeneXus reader or writer element by element in the
 * "GAM" namespace. The REST interface class wraps an instance for DataContract serialization and
 * forwards both properties to it.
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
	[XmlSerializerFormat]
	[XmlType(TypeName ="GAMWS_v20LoginOutUserPropSDT" , Namespace ="GAM" )]
   [Serializable]
	[XmlRoot(ElementName = "GAMWS_v20LoginOutUserPropSDT")]
	public class SdtGAMWS_v20LoginOutUserPropSDT : GxUserType
	{
		/// <summary>
		/// Serializers use this constructor; context stays unset.
		/// </summary>
		public SdtGAMWS_v20LoginOutUserPropSDT(  )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Id = "";

			gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Value = "";

		}

		public SdtGAMWS_v20LoginOutUserPropSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
      private static Hashtable mapper;
      /// <summary>
      /// Reads from a map shared by all instances and created empty on first use; a missing key
      /// gives null, and nothing here adds entries.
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
		/// Writes through an in-memory stream with sNameSpace as the unprefixed default namespace;
		/// includeHeader false omits the XML declaration, and name and includeState are not used.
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
		/// Whitespace-only input is ignored; otherwise Id and Value are copied from a temporary
		/// instance deserialized in "GAM".
		/// </summary>
		public override void FromXml(string s, string name)
		 {
			if (s.Trim().Length == 0) return;
			 var       ser = new XmlSerializer(this.GetType(),"GAM");
			 var stringReader = new System.IO.StringReader(s);
			 SdtGAMWS_v20LoginOutUserPropSDT tmp = (SdtGAMWS_v20LoginOutUserPropSDT)ser.Deserialize(stringReader);
			 stringReader.Close();
			 this.gxTpr_Id = tmp.gxTpr_Id;
			 this.gxTpr_Value = tmp.gxTpr_Value;

		}

		/// <summary>
		/// Returns a positive status on success, or minus the number of loop passes when a pass
		/// finds neither Id nor Value.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short sStatus = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				sStatus = (short)(oReader.Read());
				nOutParmCount = (short)(0);
				do
				{
					readOk = (short)(0);
					// Both tests run one after the other on the current node, so Id followed by
					// Value is read in one pass, while Value followed by Id takes two.
					if ( StringUtil.StrCmp2( oReader.LocalName, "Id") )
					{
						gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Id = (string)(oReader.Value);
						if ( sStatus > 0 )
						{
							readOk = (short)(1);
						}
						sStatus = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Value") )
					{
						gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Value = (string)(oReader.Value);
						if ( sStatus > 0 )
						{
							readOk = (short)(1);
						}
						sStatus = (short)(oReader.Read());
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// For an unmatched child, the tag name and the raw XML are appended to
					// context.sSOAPErrMsg, and the negative status stops the loop.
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
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name or namespace falls back to the type name and "GAM".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMWS_v20LoginOutUserPropSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			// A "[*:nosend]" prefix, 10 characters long, leaves xmlns off this element and is
			// removed, so "[*:nosend]GAM" becomes "GAM" and the children then need no xmlns of
			// their own.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Id));
			// A child gets xmlns="GAM" only when the enclosing namespace differs.
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Value));
			if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteEndElement();
		}

	   public override void ToJSON()
	   {
		  ToJSON(true) ;
		  return;
	   }

	   /// <summary>
	   /// Writes both strings as stored, without the right-trimming that writexml applies;
	   /// includeState is not used.
	   /// </summary>
	   public override void ToJSON(bool includeState)
	   {
		  AddObjectProperty("Id", gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Id, false);
		  AddObjectProperty("Value", gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Value, false);
		  return;
	   }

		#endregion

		[SoapElement(ElementName = "Id")]
		[XmlElement(ElementName = "Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Id;
			}

			set {
				gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Id = (string)(value);
			}
		}

		[SoapElement(ElementName = "Value")]
		[XmlElement(ElementName = "Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Value;
			}

			set {
				gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Value = (string)(value);
			}
		}

		/// <summary>
		/// Resets both fields and the tag read by readxml to empty strings.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Id = "";

			gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Value = "";

			sTagName = "";
		}
		#region Class Members

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Id;
		protected string sTagName;
		protected string gxTv_SdtGAMWS_v20LoginOutUserPropSDT_Value;

   #endregion

   }
   #region Rest interface
   /// <summary>
   /// The DataContract names match the XML element names, with Id placed before Value.
   /// </summary>
   [DataContract(Name = @"GAMWS_v20LoginOutUserPropSDT", Namespace = "GAM")]
   public class SdtGAMWS_v20LoginOutUserPropSDT_RESTInterface : GxGenericCollectionItem<SdtGAMWS_v20LoginOutUserPropSDT>, System.Web.SessionState.IRequiresSessionState
   {
	   public SdtGAMWS_v20LoginOutUserPropSDT_RESTInterface(  ): base()
	   {	
	   }

	   public SdtGAMWS_v20LoginOutUserPropSDT_RESTInterface( SdtGAMWS_v20LoginOutUserPropSDT psdt ): base(psdt)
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

	   [DataMember(Name = "Value", Order = 1)]
	   public  string gxTpr_Value
	   {
			get { 
	         return sdt.gxTpr_Value;
			}

			set { 
				 sdt.gxTpr_Value = value;
			}
	   }


	   public SdtGAMWS_v20LoginOutUserPropSDT sdt
	   {
			get { 
				return (SdtGAMWS_v20LoginOutUserPropSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
	   }

	   /// <summary>
	   /// DataContract deserialization skips constructors, so this creates the wrapped instance
	   /// before members are assigned through sdt.
	   /// </summary>
	   [OnDeserializing]
	   void checkSdt( StreamingContext ctx )
	   {
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v20LoginOutUserPropSDT() ;
			}
	   }
	   #endregion
	}
	#endregion
}
