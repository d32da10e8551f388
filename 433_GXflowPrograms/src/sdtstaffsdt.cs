/*
 * Defines SdtGXPDataSDT, a six-field record of language, portal, channel, page and sector ids plus
 * a status, and a REST wrapper for it. The record can be converted to and from XML in two ways:
 * ToXml and FromXml use the .NET XmlSerializer, while readxml and writexml stream through the
 * GeneXus reader and writer. ToJSON adds the same six fields as object properties. The integer
 * fields are written as trimmed nine-wide number text and parsed back with NumberUtil.Val. The
 * wrapper class exposes the same fields as data-contract string properties that delegate storage
 * to the wrapped record.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="GXPDataSDT")]
   [XmlType(TypeName="GXPDataSDT" , Namespace="GXportal" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXPDataSDT : GxUserType
   {
      /// <summary>
      /// Created empty on the first JsonMap call and shared by all instances; JsonMap returns null
      /// for any name that has no entry.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Set to 1 when the current readxml pass matched at least one known element; a pass that
      /// leaves it 0 ends the read with an error.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Counts readxml loop passes; the count becomes the negative error code when a pass fails.
      /// </summary>
      protected short nOutParmCount;

      /// <summary>
      /// Sets both strings to "" and leaves the four ints at 0; no context is stored, so readxml's
      /// error reporting needs the other constructor.
      /// </summary>
      public SdtGXPDataSDT( )
      {
         gxTv_SdtGXPDataSDT_Languageid = "";

         gxTv_SdtGXPDataSDT_Status = "";

      }

      /// <summary>
      /// Keeps the context that readxml uses to append to sSOAPErrMsg, then resets the fields
      /// through initialize.
      /// </summary>
      public SdtGXPDataSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Serializes into a memory stream and maps the empty prefix to sNameSpace. The XML
      /// declaration is omitted when includeHeader is false. The stream is rewound to the start
      /// before reading, because serializing leaves its position at the end.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         String sXMLValue;
         XmlSerializer oSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream oStream = new MemoryStream();
         XmlWriter oXmlWriter = XmlWriter.Create(oStream, new XmlWriterSettings(){OmitXmlDeclaration= !includeHeader } );
         XmlSerializerNamespaces sn = new XmlSerializerNamespaces();
         sn.Add(string.Empty,sNameSpace);
         oSerializer.Serialize(oXmlWriter,this,sn);
         oStream.Seek(0, SeekOrigin.Begin);
         StreamReader oReader = new StreamReader(oStream);
         sXMLValue = oReader.ReadToEnd();
         oStream.Close();
         return sXMLValue;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the record unchanged. Otherwise the text is
      /// deserialized into a temporary object in the "GXportal" namespace, and its six fields are
      /// copied onto this instance through the properties.
      /// </summary>
      public override  void FromXml( string s ,  string name )
      {
         if (  s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtGXPDataSDT oSDT;
         XmlSerializer oSerializer = new XmlSerializer(this.GetType(), "GXportal");
         StringReader oReader = new StringReader(s);
         oSDT = (SdtGXPDataSDT)(oSerializer.Deserialize(oReader));
         oReader.Close();
         this.gxTpr_Languageid = oSDT.gxTpr_Languageid ;
         this.gxTpr_Portalid = oSDT.gxTpr_Portalid ;
         this.gxTpr_Channelid = oSDT.gxTpr_Channelid ;
         this.gxTpr_Pageid = oSDT.gxTpr_Pageid ;
         this.gxTpr_Sectorid = oSDT.gxTpr_Sectorid ;
         this.gxTpr_Status = oSDT.gxTpr_Status ;
      }

      /// <summary>
      /// Reads child elements until the closing tag named like the opening one. Each pass tests the
      /// six names in a fixed order, and each match consumes a node. A pass may therefore fill
      /// several fields when they follow one another in that order. A pass that matches nothing
      /// appends the raw XML to the SOAP error message and sets the code to minus the pass count,
      /// which stops the loop. For example, an unknown element met on the third pass returns -3.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short GX_ErrCode = 1;
         sTagName = oReader.Name;
         // When IsSimple is not 0, no children are read and 1 is returned with the fields
         // untouched.
         if ( oReader.IsSimple == 0 )
         {
            GX_ErrCode = oReader.Read();
            nOutParmCount = 0;
            // The loop keeps going while the current name differs from the start tag, or the node
            // is of type 1 even if the name matches. It stops as soon as an error code is zero or
            // negative.
            while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( GX_ErrCode > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "LanguageId") )
               {
                  gxTv_SdtGXPDataSDT_Languageid = oReader.Value;
                  if ( GX_ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  GX_ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "PortalId") )
               {
                  // Parsed with "." as the decimal separator and truncated to int; the same rule
                  // applies to ChannelId, PageId and SectorId below.
                  gxTv_SdtGXPDataSDT_Portalid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GX_ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  GX_ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ChannelId") )
               {
                  gxTv_SdtGXPDataSDT_Channelid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GX_ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  GX_ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "PageId") )
               {
                  gxTv_SdtGXPDataSDT_Pageid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GX_ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  GX_ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "SectorId") )
               {
                  gxTv_SdtGXPDataSDT_Sectorid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GX_ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  GX_ErrCode = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Status") )
               {
                  gxTv_SdtGXPDataSDT_Status = oReader.Value;
                  if ( GX_ErrCode > 0 )
                  {
                     readOk = 1;
                  }
                  GX_ErrCode = oReader.Read();
               }
               // Incremented on every pass, whether or not an element matched.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GX_ErrCode = (short)(nOutParmCount*-1);
               }
            }
         }
         return GX_ErrCode ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// A blank name defaults to "GXPDataSDT" and a blank namespace to "GXportal". A namespace
      /// starting with the ten-character marker "[*:nosend]" suppresses the root xmlns attribute
      /// and is stripped, so "[*:nosend]GXportal" becomes "GXportal". When the effective namespace
      /// is not "GXportal", an xmlns="GXportal" attribute is written after each child element.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "GXPDataSDT";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXportal";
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
         oWriter.WriteElement("LanguageId", StringUtil.RTrim( gxTv_SdtGXPDataSDT_Languageid));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         // Str with width 9 and no decimals, then Trim, so a PortalId of 7 is written as "7".
         oWriter.WriteElement("PortalId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPDataSDT_Portalid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteElement("ChannelId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPDataSDT_Channelid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteElement("PageId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPDataSDT_Pageid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteElement("SectorId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGXPDataSDT_Sectorid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteElement("Status", StringUtil.RTrim( gxTv_SdtGXPDataSDT_Status));
         if ( StringUtil.StrCmp(sNameSpace, "GXportal") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXportal");
         }
         oWriter.WriteEndElement();
      }

      public  override void ToJSON()
      {
         this.ToJSON(true) ;
      }

      /// <summary>
      /// The same six properties are added whether or not includeState is set.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("LanguageId", gxTv_SdtGXPDataSDT_Languageid, false);


         AddObjectProperty("PortalId", gxTv_SdtGXPDataSDT_Portalid, false);


         AddObjectProperty("ChannelId", gxTv_SdtGXPDataSDT_Channelid, false);


         AddObjectProperty("PageId", gxTv_SdtGXPDataSDT_Pageid, false);


         AddObjectProperty("SectorId", gxTv_SdtGXPDataSDT_Sectorid, false);


         AddObjectProperty("Status", gxTv_SdtGXPDataSDT_Status, false);

         return  ;
      }


      [SoapElement(ElementName="LanguageId" )]
      [XmlElement(ElementName="LanguageId"   )]
      public string gxTpr_Languageid
      {
         get {
            return gxTv_SdtGXPDataSDT_Languageid ;
         }

         set {
            gxTv_SdtGXPDataSDT_Languageid = value;
         }

      }

      [SoapElement(ElementName="PortalId" )]
      [XmlElement(ElementName="PortalId"  )]
      public int gxTpr_Portalid
      {
         get {
            return gxTv_SdtGXPDataSDT_Portalid ;
         }

         set {
            gxTv_SdtGXPDataSDT_Portalid = value;
         }

      }

      [SoapElement(ElementName="ChannelId" )]
      [XmlElement(ElementName="ChannelId"   )]
      public int gxTpr_Channelid
      {
         get {
            return gxTv_SdtGXPDataSDT_Channelid ;
         }

         set {
            gxTv_SdtGXPDataSDT_Channelid = value;
         }

      }

      [SoapElement(ElementName="PageId" )]
      [XmlElement(ElementName="PageId"   )]
      public int gxTpr_Pageid
      {
         get {
            return gxTv_SdtGXPDataSDT_Pageid ;
         }

         set {
            gxTv_SdtGXPDataSDT_Pageid = value;
         }

      }

      [SoapElement(ElementName="SectorId" )]
      [XmlElement(ElementName="SectorId"   )]
      public int gxTpr_Sectorid
      {
         get {
            return gxTv_SdtGXPDataSDT_Sectorid ;
         }

         set {
            gxTv_SdtGXPDataSDT_Sectorid = value;
         }

      }

      [SoapElement(ElementName="Status" )]
      [XmlElement(ElementName="Status"   )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtGXPDataSDT_Status ;
         }

         set {
            gxTv_SdtGXPDataSDT_Status = value;
         }

      }

      /// <summary>
      /// Resets only the strings and sTagName; the four integer fields keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGXPDataSDT_Languageid = "";




         gxTv_SdtGXPDataSDT_Status = "";

         sTagName = "";
         return  ;
      }

      protected int gxTv_SdtGXPDataSDT_Portalid ;
      protected int gxTv_SdtGXPDataSDT_Channelid ;
      protected int gxTv_SdtGXPDataSDT_Pageid ;
      protected int gxTv_SdtGXPDataSDT_Sectorid ;
      protected string gxTv_SdtGXPDataSDT_Languageid ;
      protected string gxTv_SdtGXPDataSDT_Status ;
      /// <summary>
      /// Holds the opening element name captured at the start of readxml, which the loop compares
      /// against to find the closing tag.
      /// </summary>
      protected string sTagName ;
   }
   #region Rest interface
   /// <summary>
   /// REST counterpart of SdtGXPDataSDT. Integer ids are exposed as strings, and every value is
   /// stored in the wrapped record.
   /// </summary>
   [DataContract(Name = @"GXPDataSDT", Namespace = "GXportal")]
   public class SdtGXPDataSDT_RESTInterface : GxGenericCollectionItem<SdtGXPDataSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGXPDataSDT_RESTInterface( ) : base()
      {
      }

      public SdtGXPDataSDT_RESTInterface( SdtGXPDataSDT psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name = @"LanguageId", Order = 0)]
      public  string gxTpr_Languageid
      {
         get {
            // Trailing blanks are removed on read only; writes store the value as given.
            return StringUtil.RTrim( sdt.gxTpr_Languageid) ;
         }

         set {
            sdt.gxTpr_Languageid = value;
         }

      }

      [DataMember(Name = @"PortalId", Order = 1)]
      public  string gxTpr_Portalid
      {
         get {
            // Nine-wide formatting with leading padding removed; the setter below parses it back
            // with "." as the separator and truncates to int.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Portalid), 9, 0)) ;
         }

         set {
            sdt.gxTpr_Portalid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"ChannelId", Order = 2)]
      public  string gxTpr_Channelid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Channelid), 9, 0)) ;
         }

         set {
            sdt.gxTpr_Channelid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"PageId", Order = 3)]
      public  string gxTpr_Pageid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pageid), 9, 0)) ;
         }

         set {
            sdt.gxTpr_Pageid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"SectorId", Order = 4)]
      public  string gxTpr_Sectorid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Sectorid), 9, 0)) ;
         }

         set {
            sdt.gxTpr_Sectorid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"Status", Order = 5)]
      public  string gxTpr_Status
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Status) ;
         }

         set {
            sdt.gxTpr_Status = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed access to the base Sdt; the data-member properties all go through it.
      /// </summary>
      public SdtGXPDataSDT sdt
      {
         get { 
            return (SdtGXPDataSDT)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Ensures a wrapped record exists before the data-contract serializer calls the setters,
      /// since it does not run constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGXPDataSDT() ;
         }
      }

   }
   #endregion
}
