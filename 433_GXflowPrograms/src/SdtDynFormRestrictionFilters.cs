/*
 * Holds a set of restriction filters: a small type code plus four integers for form id, form
 * version, element id and element version. These values are converted to and from XML and JSON.
 * ToXml and FromXml use the .NET XmlSerializer with the "DynForm" namespace. readxml and writexml
 * walk a GXXMLReader or GXXMLWriter element by element, in the fixed order DynFormRestrictionType,
 * DFFormId, DFFormVer, DFElemId, DFElemVer. A second class exposes the five values as nullable
 * numbers for data-contract use, and null is stored as 0 in the wrapped object.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.XML;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web.SessionState;
namespace GXflow.Programs
{
   [System.Xml.Serialization.XmlRoot(ElementName="DynFormRestrictionFilters")]
   [XmlType(TypeName="DynFormRestrictionFilters" , Namespace="DynForm" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDynFormRestrictionFilters : GxUserType
   {
      /// <summary>
      /// Shared lookup table that JsonMap creates on first use; no code here adds entries.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      protected short gxTv_SdtDynFormRestrictionFilters_Dynformrestrictiontype ;
      /// <summary>
      /// Becomes 1 when a readxml pass consumes at least one known child element; a pass that
      /// leaves it at 0 ends reading with an error.
      /// </summary>
      protected short readOk ;
      /// <summary>
      /// Number of readxml loop passes; on failure the returned code is its negation.
      /// </summary>
      protected short nOutParmCount ;
      protected int gxTv_SdtDynFormRestrictionFilters_Dfformid ;
      protected int gxTv_SdtDynFormRestrictionFilters_Dfformver ;
      protected int gxTv_SdtDynFormRestrictionFilters_Dfelemid ;
      protected int gxTv_SdtDynFormRestrictionFilters_Dfelemver ;
      /// <summary>
      /// Name of the element readxml is positioned on when it starts.
      /// </summary>
      protected string sTagName ;
      /// <summary>
      /// Every field keeps its default of 0 here, and sTagName stays null until readxml or
      /// initialize sets it.
      /// </summary>
      public SdtDynFormRestrictionFilters( )
      {
      }

      public SdtDynFormRestrictionFilters( IGxContext context )
      {
         // The error text built by readxml goes into this context, and only this constructor
         // assigns it.
         this.context = context ;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         string sXMLSerialized;
         // The serializer writes into memory using sNameSpace as the default namespace, and the
         // result is read back as a string.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream ms = new MemoryStream();
         MemoryStream msTmp = ms;
         XmlWriter writer;
         XmlSerializerNamespaces xmlns;
         XmlWriterSettings wSettings = new XmlWriterSettings();
         // The XML declaration is written only when includeHeader is true.
         wSettings.OmitXmlDeclaration = !includeHeader;
         writer = XmlWriter.Create(msTmp,wSettings);
         xmlns = new XmlSerializerNamespaces();
         xmlns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer,this,xmlns);
         // The stream is rewound after serializing so that the StreamReader reads from the start.
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(ms);
         sXMLSerialized = sr.ReadToEnd();
         ms.Close();
         return sXMLSerialized ;
      }

      public override void FromXml( string s ,
                                    string name )
      {
         // A blank string returns at once and leaves all five values as they were.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtDynFormRestrictionFilters tmp;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "DynForm");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         // The namespace is fixed to "DynForm" here, whatever namespace ToXml was given.
         tmp = (SdtDynFormRestrictionFilters)( serializer.Deserialize(sr));
         sr.Close();
         // All five values are copied from the temporary object, so this instance keeps its own
         // context.
         this.gxTpr_Dynformrestrictiontype = tmp.gxTpr_Dynformrestrictiontype ;
         this.gxTpr_Dfformid = tmp.gxTpr_Dfformid ;
         this.gxTpr_Dfformver = tmp.gxTpr_Dfformver ;
         this.gxTpr_Dfelemid = tmp.gxTpr_Dfelemid ;
         this.gxTpr_Dfelemver = tmp.gxTpr_Dfelemver ;
      }
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // Elements with content are parsed; for any other element the method returns 1 without
         // reading further.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop goes on until a node with the opening tag's name and a type other than 1 is
            // reached, or until GXSoapError is no longer positive.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // Each known name is tested in turn on the same node, and every match advances the
               // reader. When the children arrive in the written order, one pass can take several
               // of them, for example DFFormId followed by DFFormVer.
               if ( StringUtil.StrCmp2( oReader.LocalName, "DynFormRestrictionType") )
               {
                  // The text is parsed with "." as decimal separator and cast to short; the int
                  // fields below are parsed the same way and cast to int.
                  gxTv_SdtDynFormRestrictionFilters_Dynformrestrictiontype = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DFFormId") )
               {
                  gxTv_SdtDynFormRestrictionFilters_Dfformid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DFFormVer") )
               {
                  gxTv_SdtDynFormRestrictionFilters_Dfformver = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemId") )
               {
                  gxTv_SdtDynFormRestrictionFilters_Dfelemid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "DFElemVer") )
               {
                  gxTv_SdtDynFormRestrictionFilters_Dfelemver = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The pass is counted whether or not it matched anything.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // The failure text names the element being read, followed by the raw XML at the
                  // reader's position.
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  // A pass that matches nothing sets a negative code, which ends the loop. For
                  // example, an unknown child met on the third pass returns -3.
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

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // A blank element name falls back to "DynFormRestrictionFilters", and a blank namespace
         // falls back to "DynForm".
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "DynFormRestrictionFilters";
         }
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "DynForm";
         }
         oWriter.WriteStartElement(sName);
         // A namespace beginning with the ten characters "[*:nosend]" suppresses the xmlns
         // attribute. The prefix is then removed: "[*:nosend]Other" becomes "Other", whose
         // children still each get xmlns="DynForm" below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // The type code is formatted with length 1, while the four ids and versions below use
         // length 6. All are trimmed, so 7 is written as "7".
         oWriter.WriteElement("DynFormRestrictionType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionFilters_Dynformrestrictiontype), 1, 0)));
         // After each child is written, a namespace other than "DynForm" adds xmlns="DynForm" to
         // it; for "DynForm" itself nothing is added.
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("DFFormId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionFilters_Dfformid), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("DFFormVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionFilters_Dfformver), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("DFElemId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionFilters_Dfelemid), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         oWriter.WriteElement("DFElemVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormRestrictionFilters_Dfelemver), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "DynForm");
         }
         // Closes the element opened with sName, after all five children are written.
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // The JSON property names match the XML element names used by readxml and writexml.
         AddObjectProperty("DynFormRestrictionType", gxTv_SdtDynFormRestrictionFilters_Dynformrestrictiontype, false);
         AddObjectProperty("DFFormId", gxTv_SdtDynFormRestrictionFilters_Dfformid, false);
         AddObjectProperty("DFFormVer", gxTv_SdtDynFormRestrictionFilters_Dfformver, false);
         AddObjectProperty("DFElemId", gxTv_SdtDynFormRestrictionFilters_Dfelemid, false);
         AddObjectProperty("DFElemVer", gxTv_SdtDynFormRestrictionFilters_Dfelemver, false);
         return  ;
      }

      [SoapElement(ElementName="DynFormRestrictionType")]
      [XmlElement(ElementName="DynFormRestrictionType")]
      public short gxTpr_Dynformrestrictiontype
      {
         get {
            return gxTv_SdtDynFormRestrictionFilters_Dynformrestrictiontype ;
         }

         set {
            gxTv_SdtDynFormRestrictionFilters_Dynformrestrictiontype = (short)(value);
         }

      }

      [SoapElement(ElementName="DFFormId")]
      [XmlElement(ElementName="DFFormId")]
      public int gxTpr_Dfformid
      {
         get {
            return gxTv_SdtDynFormRestrictionFilters_Dfformid ;
         }

         set {
            gxTv_SdtDynFormRestrictionFilters_Dfformid = (int)(value);
         }

      }

      [SoapElement(ElementName="DFFormVer")]
      [XmlElement(ElementName="DFFormVer")]
      public int gxTpr_Dfformver
      {
         get {
            return gxTv_SdtDynFormRestrictionFilters_Dfformver ;
         }

         set {
            gxTv_SdtDynFormRestrictionFilters_Dfformver = (int)(value);
         }

      }

      [SoapElement(ElementName="DFElemId")]
      [XmlElement(ElementName="DFElemId")]
      public int gxTpr_Dfelemid
      {
         get {
            return gxTv_SdtDynFormRestrictionFilters_Dfelemid ;
         }

         set {
            gxTv_SdtDynFormRestrictionFilters_Dfelemid = (int)(value);
         }

      }

      [SoapElement(ElementName="DFElemVer")]
      [XmlElement(ElementName="DFElemVer")]
      public int gxTpr_Dfelemver
      {
         get {
            return gxTv_SdtDynFormRestrictionFilters_Dfelemver ;
         }

         set {
            gxTv_SdtDynFormRestrictionFilters_Dfelemver = (int)(value);
         }

      }

      /// <summary>
      /// Only sTagName is reset; the five numeric values keep whatever they held.
      /// </summary>
      public void initialize( )
      {
         sTagName = "" ;
         return  ;
      }

   }
   /// <summary>
   /// Data-contract view of an SdtDynFormRestrictionFilters, with DataMember order matching the XML
   /// element order.
   /// </summary>
   [DataContract(Name="DynFormRestrictionFilters", Namespace="DynForm")]
   public class SdtDynFormRestrictionFilters_RESTInterface : GxGenericCollectionItem<SdtDynFormRestrictionFilters>, IRequiresSessionState
   {
      public SdtDynFormRestrictionFilters_RESTInterface( ) : base()
      {
      }

      public SdtDynFormRestrictionFilters_RESTInterface( SdtDynFormRestrictionFilters psdt ) : base(psdt)
      {
      }

#region Rest Properties
      /// <summary>
      /// Nullable so that an absent or null value can be accepted on input; the getter always
      /// returns the stored short.
      /// </summary>
      [DataMember( Name="DynFormRestrictionType", Order=0)]
      public  Nullable<short> gxTpr_Dynformrestrictiontype
      {
         get {
            return sdt.gxTpr_Dynformrestrictiontype ;
         }

         set {
            // A null input stores 0 through GetValueOrDefault, so a null type code and a 0 type
            // code look the same afterwards.
            sdt.gxTpr_Dynformrestrictiontype = (short)(((short?)value).GetValueOrDefault());
         }

      }

      [DataMember( Name="DFFormId", Order=1)]
      public  Nullable<int> gxTpr_Dfformid
      {
         get {
            return sdt.gxTpr_Dfformid ;
         }

         set {
            // The same null-to-0 rule holds for DFFormId and for the three int properties that
            // follow.
            sdt.gxTpr_Dfformid = (int)(value.GetValueOrDefault());
         }

      }

      [DataMember( Name="DFFormVer", Order=2)]
      public  Nullable<int> gxTpr_Dfformver
      {
         get {
            return sdt.gxTpr_Dfformver ;
         }

         set {
            sdt.gxTpr_Dfformver = (int)(value.GetValueOrDefault());
         }

      }

      [DataMember( Name="DFElemId", Order=3)]
      public  Nullable<int> gxTpr_Dfelemid
      {
         get {
            return sdt.gxTpr_Dfelemid ;
         }

         set {
            sdt.gxTpr_Dfelemid = (int)(value.GetValueOrDefault());
         }

      }

      [DataMember( Name="DFElemVer", Order=4)]
      public  Nullable<int> gxTpr_Dfelemver
      {
         get {
            return sdt.gxTpr_Dfelemver ;
         }

         set {
            sdt.gxTpr_Dfelemver = (int)(value.GetValueOrDefault());
         }

      }

#endregion

      /// <summary>
      /// Typed access to the base class's Sdt, which holds the wrapped instance.
      /// </summary>
      public SdtDynFormRestrictionFilters sdt
      {
         get {
            return (SdtDynFormRestrictionFilters)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Runs before data-contract deserialization sets properties; constructors are not run there,
      /// so without this the setters would have no wrapped object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDynFormRestrictionFilters() ;
         }
      }

   }

}
