/*
 * Models one user entry, with text id, name and email plus two short flags, blocked and
 * outOfOffice, and moves it to and from XML and JSON through the same two XML paths as the other
 * structured types here. Two DataContract wrappers follow for REST use. One exposes an
 * SdtWFUserData, its Total as a string and its Items as wrapped items. The other exposes a single
 * item with trimmed strings and nullable shorts. Each wrapper forwards every read and write to the
 * wrapped object, and builds a blank one before deserialization so the setters have a target.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Application;
using System.ServiceModel;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="WFUserData.Item")]
   [XmlType(TypeName="WFUserData.Item", Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFUserData_Item : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer; strings start empty, but context stays null and initialize is not
      /// run, so sTagName is null.
      /// </summary>
      public SdtWFUserData_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFUserData_Item_Id = "";
         gxTv_SdtWFUserData_Item_Name = "";
         gxTv_SdtWFUserData_Item_Email = "";
      }

      /// <summary>
      /// The context is set before initialize, which clears the three strings and sTagName.
      /// </summary>
      public SdtWFUserData_Item(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// The static table is shared by all instances and stays empty here, so every lookup returns
      /// null.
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
      /// name and includeState are unused; the given namespace is written as the default namespace.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         String sXMLStream;
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings
         {
            OmitXmlDeclaration = !includeHeader
         };
          XmlWriter writer = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         ser.Serialize(writer, this, ns);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         sXMLStream = sr.ReadToEnd();
         stream.Close();
         return sXMLStream;
      }

      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 )
            return;

         // All five values are copied from a freshly deserialized instance, so this object keeps
         // its context. Blank input returns early and changes nothing.
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         StringReader sr = new StringReader(s);
         SdtWFUserData_Item oXmlSdt = (SdtWFUserData_Item)ser.Deserialize(sr);
         sr.Close();
         SdtWFUserData_Item sdtToBe = this;
         sdtToBe.gxTpr_Id = oXmlSdt.gxTpr_Id;
         sdtToBe.gxTpr_Name = oXmlSdt.gxTpr_Name;
         sdtToBe.gxTpr_Email = oXmlSdt.gxTpr_Email;
         sdtToBe.gxTpr_Blocked = oXmlSdt.gxTpr_Blocked;
         sdtToBe.gxTpr_Outofoffice = oXmlSdt.gxTpr_Outofoffice;
      }

      /// <summary>
      /// Each pass tests the five names in a fixed order. With children email, id: the first pass
      /// reads email, and the reader then sits on id, which was already tested. A second pass reads
      /// id, and a pass that matches nothing returns minus the pass count.
      /// </summary>
      public override short readxml(GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop stops at a node named like the start tag that is not of type 1, or when a
            // read returns zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "id") )
               {
                  gxTv_SdtWFUserData_Item_Id = oReader.Value;

                  if ( GXSoapError > 0 )
                     readOk = 1;
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "name") )
               {
                  gxTv_SdtWFUserData_Item_Name = oReader.Value;

                  if ( GXSoapError > 0 )
                     readOk = 1;
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "email") )
               {
                  gxTv_SdtWFUserData_Item_Email = oReader.Value;

                  if ( GXSoapError > 0 )
                     readOk = 1;
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "blocked") )
               {
                  // Both flags are parsed with "." as the decimal separator and cast to short.
                  gxTv_SdtWFUserData_Item_Blocked = (short)(NumberUtil.Val( oReader.Value, "."));

                  if ( GXSoapError > 0 )
                     readOk = 1;
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "outOfOffice") )
               {
                  gxTv_SdtWFUserData_Item_Outofoffice = (short)(NumberUtil.Val( oReader.Value, "."));

                  if ( GXSoapError > 0 )
                     readOk = 1;
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Unlike the document type, an empty namespace gets no default: the element gets xmlns "",
      /// and every child then gets xmlns "GXflow", since "" differs from it.
      /// </summary>
      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "WFUserData.Item";
         }
         oWriter.WriteStartElement(sName);
         // A "[*:nosend]" prefix suppresses the xmlns attribute and is removed before the child
         // checks.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
         }
         // Strings are right-trimmed on output; trailing spaces are dropped.
         oWriter.WriteElement("id", StringUtil.RTrim( gxTv_SdtWFUserData_Item_Id));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFUserData_Item_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("email", StringUtil.RTrim( gxTv_SdtWFUserData_Item_Email));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The flags are formatted with a width of one digit and no decimals, then trimmed.
         oWriter.WriteElement("blocked", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFUserData_Item_Blocked), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("outOfOffice", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFUserData_Item_Outofoffice), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is ignored; all five values are always added, including empty strings and
      /// zero flags.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTv_SdtWFUserData_Item_Id, false);
         AddObjectProperty("name", gxTv_SdtWFUserData_Item_Name, false);
         AddObjectProperty("email", gxTv_SdtWFUserData_Item_Email, false);
         AddObjectProperty("blocked", gxTv_SdtWFUserData_Item_Blocked, false);
         AddObjectProperty("outOfOffice", gxTv_SdtWFUserData_Item_Outofoffice, false);
         return;
      }

      #region Properties

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtWFUserData_Item_Id;
         }
         set {
            gxTv_SdtWFUserData_Item_Id = value;
         }
      }

      [SoapElement(ElementName="name")]
      [XmlElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFUserData_Item_Name;
         }
         set {
            gxTv_SdtWFUserData_Item_Name = value;
         }
      }

      [XmlElement(ElementName="email")]
      [SoapElement(ElementName="email")]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtWFUserData_Item_Email;
         }
         set {
            gxTv_SdtWFUserData_Item_Email = value;
         }
      }

      [SoapElement(ElementName="blocked")]
      [XmlElement(ElementName="blocked")]
      public short gxTpr_Blocked
      {
         get {
            return gxTv_SdtWFUserData_Item_Blocked;
         }
         set {
            gxTv_SdtWFUserData_Item_Blocked = value;
         }
      }

      [SoapElement(ElementName="outOfOffice")]
      [XmlElement(ElementName="outOfOffice")]
      public short gxTpr_Outofoffice
      {
         get {
            return gxTv_SdtWFUserData_Item_Outofoffice;
         }
         set {
            gxTv_SdtWFUserData_Item_Outofoffice = value;
         }
      }
      #endregion

      /// <summary>
      /// The flags are not reset and keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFUserData_Item_Id = "";

         gxTv_SdtWFUserData_Item_Name = "";

         gxTv_SdtWFUserData_Item_Email = "";

         sTagName = "";

      }
      #region Declaration

      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml only.
      /// </summary>
      protected short gxTv_SdtWFUserData_Item_Blocked ;
      protected short gxTv_SdtWFUserData_Item_Outofoffice ;
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFUserData_Item_Id;
      protected string gxTv_SdtWFUserData_Item_Name;
      protected string gxTv_SdtWFUserData_Item_Email;
      protected string sTagName;
      #endregion
   }

   /// <summary>
   /// Wraps an SdtWFUserData for DataContract serialization; the base class holds the wrapped
   /// object.
   /// </summary>
   [DataContract(Name = @"WFUserData", Namespace = "GXflow")]
   public class SdtWFUserData_RESTInterface : GxGenericCollectionItem<SdtWFUserData>, IRequiresSessionState
   {
      public SdtWFUserData_RESTInterface(  ) : base()
      {
      }

      public SdtWFUserData_RESTInterface( SdtWFUserData psdt ) : base(psdt)
      {
      }


      [DataMember(Name="Total", Order=0)]

      public string gxTpr_Total
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
         }

         set {
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="Items", Order=1)]

      public GxGenericCollection<SdtWFUserData_Item_RESTInterface> gxTpr_Items
      {
         get {
            return new GxGenericCollection<SdtWFUserData_Item_RESTInterface>(sdt.gxTpr_Items);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }


      #region Wrapped sdt

      public SdtWFUserData sdt
      {
         get {
            return (SdtWFUserData)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so without this the property
      /// setters would find sdt null.
      /// </summary>
      [OnDeserializing]
      void checkSdt(StreamingContext ctx)
      {
         if (sdt == null)
         {
            sdt = new SdtWFUserData() ;
         }
      }
      #endregion
   }

   /// <summary>
   /// Wraps one SdtWFUserData_Item; member order 0 to 4 fixes the field order in the contract.
   /// </summary>
   [DataContract(Name = @"WFUserData.Item", Namespace = "GXflow")]
   public class SdtWFUserData_Item_RESTInterface : GxGenericCollectionItem<SdtWFUserData_Item>, IRequiresSessionState
   {
      public SdtWFUserData_Item_RESTInterface(  ) : base()
      {
      }

      public SdtWFUserData_Item_RESTInterface( SdtWFUserData_Item psdt ) : base(psdt)
      {
      }


      [DataMember(Name="id", Order=0)]

      public string gxTpr_Id
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Id);
         }

         set {
            sdt.gxTpr_Id = value;
         }

      }

      [DataMember(Name="name", Order=1)]

      public string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember(Name="email", Order=2)]

      public string gxTpr_Email
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Email);
         }

         set {
            sdt.gxTpr_Email = value;
         }

      }

      [DataMember(Name="blocked", Order=3)]

      public Nullable<short> gxTpr_Blocked
      {
         get {
            return sdt.gxTpr_Blocked ;
         }

         set {
            sdt.gxTpr_Blocked = (short)value.GetValueOrDefault();
         }

      }

      [DataMember(Name="outOfOffice", Order=4)]

      public Nullable<short> gxTpr_Outofoffice
      {
         get {
            return sdt.gxTpr_Outofoffice ;
         }

         set {
            sdt.gxTpr_Outofoffice = (short)value.GetValueOrDefault();
         }

      }


      #region Wrapped sdt

      public SdtWFUserData_Item sdt
      {
         get {
            return (SdtWFUserData_Item)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates a blank item before members are set, for the same reason as the list wrapper.
      /// </summary>
      [OnDeserializing]
      void checkSdt(StreamingContext ctx)
      {
         if (sdt == null)
         {
            sdt = new SdtWFUserData_Item() ;
         }
      }
      #endregion
   }

}
