/*
 * Holds one menu subitem as three strings (Name, Object, Parms) and converts it to and from XML
 * and JSON. ToXml and FromXml go through the .NET XmlSerializer and the attributes on the gxTpr_
 * properties. readxml and writexml instead walk a GeneXus reader or writer element by element.
 * SdtWFSDTMenuSubitem_RESTInterface wraps an instance for data-contract serialization. readxml
 * keeps its progress in the sTagName, readOk and nOutParmCount fields, so one instance should be
 * read by only one reader at a time.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GXflow.Programs
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "WFSDTMenuSubitem")]
   [XmlType(TypeName = "WFSDTMenuSubitem" , Namespace = "GXflow" )]
   [Serializable]
   public class SdtWFSDTMenuSubitem : GxUserType
   {
      private static Hashtable mapper;
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTMenuSubitem_Name ;
      protected string gxTv_SdtWFSDTMenuSubitem_Object ;
      protected string gxTv_SdtWFSDTMenuSubitem_Parms ;
      protected string sTagName;
      /// <summary>
      /// Starts all three values as empty strings and leaves the context unset, unlike the overload
      /// that takes one.
      /// </summary>
      public SdtWFSDTMenuSubitem( )
      {
         gxTv_SdtWFSDTMenuSubitem_Name = "";
         gxTv_SdtWFSDTMenuSubitem_Object = "";
         gxTv_SdtWFSDTMenuSubitem_Parms = "";

      }

      /// <summary>
      /// Keeps the given context, which readxml uses for its error text, then resets every field
      /// through initialize.
      /// </summary>
      public SdtWFSDTMenuSubitem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates the shared map on the first call and looks the key up in it; a key with no entry
      /// gives null.
      /// </summary>
      public override String JsonMap( string value )
      {
         if (mapper == null) {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Serializes the whole object with XmlSerializer, making sNameSpace the unprefixed default
      /// namespace, and writes the XML declaration only when includeHeader is true. Serializing
      /// leaves the stream at its end, so it is rewound before reading; without the Seek the result
      /// would be empty.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream ms = new System.IO.MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(ms, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         serializer.Serialize(writer, this, ns);
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(ms);
         sXml = sr.ReadToEnd();
         ms.Close();
         return sXml;
      }

      /// <summary>
      /// A blank or whitespace-only string leaves the object unchanged. Otherwise the XML is
      /// parsed, in the GXflow namespace, into a temporary instance, and its three values are
      /// copied into this one, so this object and its context stay in place.
      /// </summary>
      public override void FromXml( string s, string name)
      {
         if ( s.Trim().Length == 0 )
         {
            return ;
         }
         SdtWFSDTMenuSubitem deserialized;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         deserialized = (SdtWFSDTMenuSubitem )(serializer.Deserialize(sr));
         sr.Close();
         SdtWFSDTMenuSubitem sdt = this;
         sdt.gxTpr_Name = deserialized.gxTpr_Name;
         sdt.gxTpr_Object = deserialized.gxTpr_Object;
         sdt.gxTpr_Parms = deserialized.gxTpr_Parms;
      }

      /// <summary>
      /// Reads the element the reader stands on and saves its name in sTagName. It loops until it
      /// reaches a node with that same name whose node type is not 1, or until a read fails, and
      /// returns the last status, which is positive on success.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // When IsSimple is not 0, no field is read and 1 is returned.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Each pass tries Name, Object and Parms in that order; because a match advances
               // the reader, one pass can consume several consecutive fields.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTMenuSubitem_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Object") )
               {
                  gxTv_SdtWFSDTMenuSubitem_Object = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Parms") )
               {
                  gxTv_SdtWFSDTMenuSubitem_Parms = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched nothing adds the tag and the raw XML to context.sSOAPErrMsg
               // and sets the status to minus the pass count, which ends the loop; an unknown
               // element met on the third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes the object as an element named sName, defaulting to WFSDTMenuSubitem and to the
      /// GXflow namespace when those arguments are blank. Values are right-trimmed, and
      /// sIncludeState has no effect.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTMenuSubitem";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker [*:nosend] is not written as
         // xmlns; the marker is stripped instead, so [*:nosend]GXflow writes no xmlns and leaves
         // GXflow for the checks below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTMenuSubitem_Name));
         // When the namespace is not GXflow, an xmlns of GXflow is written after each child
         // element, here after Name and likewise after Object and Parms.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Object", StringUtil.RTrim( gxTv_SdtWFSDTMenuSubitem_Object));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Parms", StringUtil.RTrim( gxTv_SdtWFSDTMenuSubitem_Parms));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds the three values as JSON properties without trimming, unlike writexml and the REST
      /// wrapper; includeState has no effect.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTv_SdtWFSDTMenuSubitem_Name, false);

         AddObjectProperty("Object", gxTv_SdtWFSDTMenuSubitem_Object, false);

         AddObjectProperty("Parms", gxTv_SdtWFSDTMenuSubitem_Parms, false);
         return  ;
      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTMenuSubitem_Name ;
         }

         set {
            gxTv_SdtWFSDTMenuSubitem_Name = value;
         }

      }

      [XmlElement(ElementName="Object"   )]
      [SoapElement(ElementName="Object" )]
      public string gxTpr_Object
      {
         get {
            return gxTv_SdtWFSDTMenuSubitem_Object ;
         }

         set {
            gxTv_SdtWFSDTMenuSubitem_Object = value;
         }

      }

      [SoapElement(ElementName="Parms" )]
      [XmlElement(ElementName="Parms"   )]
      public string gxTpr_Parms
      {
         get {
            return gxTv_SdtWFSDTMenuSubitem_Parms ;
         }

         set {
            gxTv_SdtWFSDTMenuSubitem_Parms = value;
         }

      }

      /// <summary>
      /// Resets the three values and the tag name saved by readxml to empty strings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTMenuSubitem_Name = "";
         gxTv_SdtWFSDTMenuSubitem_Object = "";
         gxTv_SdtWFSDTMenuSubitem_Parms = "";
         sTagName = "";
         return  ;
      }

   }
   /// <summary>
   /// Exposes a wrapped SdtWFSDTMenuSubitem to data-contract serialization, with DataMember order
   /// fixing the member order. Getters right-trim and setters store values unchanged.
   /// IRequiresSessionState gives the type ASP.NET session access.
   /// </summary>
   [DataContract(Name = @"WFSDTMenuSubitem", Namespace = "GXflow")]
   public class SdtWFSDTMenuSubitem_RESTInterface : GxGenericCollectionItem<SdtWFSDTMenuSubitem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTMenuSubitem_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTMenuSubitem_RESTInterface( SdtWFSDTMenuSubitem psdt ) : base(psdt)
      {
      }

      #region Json

      [DataMember(Name="Name", Order=0 )]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember(Name="Object", Order=1 )]
      public  string gxTpr_Object
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Object) ;
         }

         set {
            sdt.gxTpr_Object = (string)(value);
         }

      }

      [DataMember(Name="Parms", Order=2 )]
      public  string gxTpr_Parms
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Parms) ;
         }

         set {
            sdt.gxTpr_Parms = (string)(value);
         }

      }


      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt, which holds the wrapped object.
      /// </summary>
      public SdtWFSDTMenuSubitem sdt
      {
         get {
            return (SdtWFSDTMenuSubitem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so the wrapped object may be
      /// missing when the property setters run; this creates an empty one first.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTMenuSubitem() ;
         }
      }

   }
}
