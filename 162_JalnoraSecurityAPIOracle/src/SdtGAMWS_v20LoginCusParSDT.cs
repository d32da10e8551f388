/*
 * Holds three string fields, Id, Token and Value, in the "GAM" XML namespace and converts them to
 * and from XML and JSON. ToXml and FromXml go through the .NET XmlSerializer, which is driven by
 * the XmlElement attributes on the gxTpr_ properties. readxml and writexml instead walk the
 * element by hand with the GeneXus reader and writer. ToJSON feeds the same fields to the base
 * class's property list. A second class wraps an instance for data-contract REST transport and
 * exposes the same fields through the wrapped object's properties.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   /// <summary>
   /// These root and type names match the element name writexml falls back to, so both XML paths
   /// use the same element name.
   /// </summary>
   [XmlRoot(ElementName="GAMWS_v20LoginCusParSDT")]
	[XmlType(TypeName="GAMWS_v20LoginCusParSDT" , Namespace="GAM" )]
	[Serializable]
	[XmlSerializerFormat]
   public class SdtGAMWS_v20LoginCusParSDT : GxUserType
   {
      /// <summary>
      /// XmlSerializer and the REST wrapper's checkSdt use this constructor. It sets the three
      /// fields to empty strings and does not assign a context.
      /// </summary>
      public SdtGAMWS_v20LoginCusParSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtGAMWS_v20LoginCusParSDT_Id = "";
         gxTv_SdtGAMWS_v20LoginCusParSDT_Token = "";
         gxTv_SdtGAMWS_v20LoginCusParSDT_Value = "";
      }

      /// <summary>
      /// Keeps the context, whose sSOAPErrMsg readxml appends to, then clears all fields through
      /// initialize.
      /// </summary>
      public SdtGAMWS_v20LoginCusParSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      static System.Collections.Hashtable mapper;
		/// <summary>
		/// Creates the shared map of JSON names on first use. This class adds no entries to it, so
		/// lookups return null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

      /// <summary>
      /// Serializes through XmlSerializer with sNameSpace registered under an empty prefix, so
      /// elements come out unprefixed. Passing includeHeader false drops the XML declaration. The
      /// text is then read back from the rewound memory stream.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLSerialized;
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings setting = new XmlWriterSettings();
         setting.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, setting);
         XmlSerializerNamespaces nsp = new XmlSerializerNamespaces();
         nsp.Add(String.Empty, sNameSpace);
         ser.Serialize(writer, this, nsp);

         stream.Seek(0, SeekOrigin.Begin);
         StreamReader reader = new StreamReader(stream);
         sXMLSerialized = reader.ReadToEnd();
         stream.Close();
         return sXMLSerialized;
      }

		/// <summary>
		/// Input that is empty or only whitespace returns at once and leaves the fields unchanged.
		/// Other input is deserialized into a new instance under the fixed "GAM" namespace, and its
		/// three values are copied onto this one, so the context is kept.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if(s.Trim().Length == 0)
			return;
			SdtGAMWS_v20LoginCusParSDT obj ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GAM" );
			StringReader stringReader = new StringReader(s);
			obj = ((SdtGAMWS_v20LoginCusParSDT)(ser.Deserialize(stringReader))) ;
			stringReader.Close();
			this.gxTpr_Id = obj.gxTpr_Id ;
			
			this.gxTpr_Token = obj.gxTpr_Token ;
			
			this.gxTpr_Value = obj.gxTpr_Value ;
		}

      /// <summary>
      /// Returns 1 when the element has no content (IsSimple not 0) or when all children were read.
      /// If a Read returns a value that is not positive, the loop ends and that value is returned.
      /// An unrecognised child gives minus the number of loop passes so far.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                    String sName
                                    )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Loops until the reader rests on a node named like the enclosing tag whose NodeType
            // is not 1, or until a read fails.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // The field checks are separate ifs, not else-if. After one field is read and the
               // reader moves on, a following known element can be taken in the same pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  gxTv_SdtGAMWS_v20LoginCusParSDT_Id = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Token") )
               {
                  gxTv_SdtGAMWS_v20LoginCusParSDT_Token = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Value") )
               {
                  gxTv_SdtGAMWS_v20LoginCusParSDT_Value = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts loop passes, not fields read. For example, an unknown element met on the
               // third pass sets the result to -3, and that also ends the loop.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  // Adds the enclosing tag name and the raw XML at the reader to the shared
                  // context error message before failing.
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace
                                     )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState
                                     )
      {
         // A name or namespace that is blank or only spaces falls back to the type's defaults.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GAMWS_v20LoginCusParSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GAM";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker "[*:nosend]" gets no xmlns
         // attribute on the outer element, and the marker is stripped. For example,
         // "[*:nosend]GAM" becomes "GAM", so no child gets its own xmlns either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Values are written right-trimmed, so trailing spaces are lost and do not come back
         // through readxml.
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginCusParSDT_Id));
         // When the outer namespace differs from "GAM", each field element gets xmlns="GAM" right
         // after it is written, which keeps the fields in "GAM".
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("Token", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginCusParSDT_Token));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtGAMWS_v20LoginCusParSDT_Value));
         if ( StringUtil.StrCmp(sNameSpace, "GAM") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds the raw fields, not right-trimmed as in writexml, under the same names used in XML.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTv_SdtGAMWS_v20LoginCusParSDT_Id, false);
         AddObjectProperty("Token", gxTv_SdtGAMWS_v20LoginCusParSDT_Token, false);
         AddObjectProperty("Value", gxTv_SdtGAMWS_v20LoginCusParSDT_Value, false);
      }

      /// <summary>
      /// These element names are what ToXml and FromXml map to through XmlSerializer.
      /// </summary>
      [  XmlElement(ElementName="Id")]
		[  SoapElement(ElementName="Id")]
		public  string gxTpr_Id
      {
         get {
            return gxTv_SdtGAMWS_v20LoginCusParSDT_Id ;
         }
         set {
            gxTv_SdtGAMWS_v20LoginCusParSDT_Id = (string)(value);
         }
      }

      [  XmlElement(ElementName="Token")]
		[  SoapElement(ElementName="Token")]
		public  string gxTpr_Token
      {
         get {
            return gxTv_SdtGAMWS_v20LoginCusParSDT_Token ;
         }
         set {
            gxTv_SdtGAMWS_v20LoginCusParSDT_Token = (string)(value);
         }
      }

      [  XmlElement(ElementName="Value")]
		[  SoapElement(ElementName="Value")]
		public  string gxTpr_Value
      {
         get {
            return gxTv_SdtGAMWS_v20LoginCusParSDT_Value ;
         }
         set {
            gxTv_SdtGAMWS_v20LoginCusParSDT_Value = (string)(value);
         }
      }

      /// <summary>
      /// Resets the three fields and readxml's tag name. The context constructor calls it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMWS_v20LoginCusParSDT_Id = "";
         gxTv_SdtGAMWS_v20LoginCusParSDT_Token = "";
         gxTv_SdtGAMWS_v20LoginCusParSDT_Value = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml, kept on the instance
      /// between calls.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtGAMWS_v20LoginCusParSDT_Id ;
      protected string gxTv_SdtGAMWS_v20LoginCusParSDT_Token ;
      protected string sTagName;
      protected string gxTv_SdtGAMWS_v20LoginCusParSDT_Value ;
   }

	/// <summary>
	/// Data-contract view of the record for REST calls. Values live in the wrapped instance held by
	/// the base class, so reads and writes go straight to it.
	/// </summary>
	[DataContract(Name="GAMWS_v20LoginCusParSDT", Namespace="GAM")]
	public class SdtGAMWS_v20LoginCusParSDT_RESTInterface : GxGenericCollectionItem<SdtGAMWS_v20LoginCusParSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMWS_v20LoginCusParSDT_RESTInterface() : base()
		{
		}

		public SdtGAMWS_v20LoginCusParSDT_RESTInterface( SdtGAMWS_v20LoginCusParSDT psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Id and Token are returned right-trimmed and Value as stored. The setters store their
		/// input unchanged.
		/// </summary>
		[DataMember(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Id);
			}
			set { 
				 sdt.gxTpr_Id = (string)(value);
			}
		}

		[DataMember(Name="Token", Order=1)]
		public  string gxTpr_Token
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Token);
			}
			set { 
				 sdt.gxTpr_Token = (string)(value);
			}
		}

		[DataMember(Name="Value", Order=2)]
		public  string gxTpr_Value
		{
			get { 
				return sdt.gxTpr_Value;
			}
			set { 
				 sdt.gxTpr_Value = (string)(value);
			}
		}

		#endregion

		/// <summary>
		/// Typed access to the base class's Sdt object.
		/// </summary>
		public SdtGAMWS_v20LoginCusParSDT sdt
		{
			get { 
				return (SdtGAMWS_v20LoginCusParSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not call constructors, so this runs before members
		/// are set and creates the wrapped record before the property setters use it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMWS_v20LoginCusParSDT() ;
			}
		}
	}
}
