/*
 * Holds a filter made of a role id, an application id and a permission type, and moves it between
 * objects, XML and JSON. The values sit in protected fields behind the gxTpr_ properties. ToXml
 * and FromXml go through the .NET XmlSerializer. readxml and writexml walk a GeneXus reader or
 * writer one element at a time, and ToJSON hands the fields to the base class. The _RESTInterface
 * class wraps an instance for DataContract serialization, shows each value as a string and
 * converts it on every get and set. readxml keeps its progress in the readOk, nOutParmCount and
 * sTagName fields, which persist between calls.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GAM.API
{
   ///<summary>
   /// The SdtRoleAppPrmFilterSDT class.
   ///</summary>
   [XmlRoot(ElementName="RoleAppPrmFilterSDT")]
   [XmlType(TypeName="RoleAppPrmFilterSDT", Namespace="GAM")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRoleAppPrmFilterSDT : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by serializers; it leaves context unset, while readxml
      /// writes its error text through context.
      /// </summary>
      public SdtRoleAppPrmFilterSDT( )
      {
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Stores the given context before initialize runs, so readxml can append errors to
      /// context.sSOAPErrMsg.
      /// </summary>
      public SdtRoleAppPrmFilterSDT(IGxContext context)
      {
         this.context = context;
            constructorCallingAssembly = Assembly.GetCallingAssembly();
            initialize();
      }

      #region Properties
      [SoapElement(ElementName="RoleId")]
      [XmlElement(ElementName="RoleId")]
      public long gxTpr_Roleid
      {
         get {
            return gxTv_SdtRoleAppPrmFilterSDT_Roleid ;
         }

         set {
            gxTv_SdtRoleAppPrmFilterSDT_Roleid = value;
         }

      }

      /// <summary>
      /// Setting the id to null only stores 0, and the IsNull check below returns false in every
      /// case, so a cleared id cannot be told apart from an id of 0.
      /// </summary>
      public void gxTv_SdtRoleAppPrmFilterSDT_Roleid_SetNull( )
      {
         gxTv_SdtRoleAppPrmFilterSDT_Roleid = 0;
         return  ;
      }

      public bool gxTv_SdtRoleAppPrmFilterSDT_Roleid_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="ApplicationId")]
      [XmlElement(ElementName="ApplicationId")]
      public long gxTpr_Applicationid
      {
         get {
            return gxTv_SdtRoleAppPrmFilterSDT_Applicationid ;
         }

         set {
            gxTv_SdtRoleAppPrmFilterSDT_Applicationid = value;
         }

      }

      public void gxTv_SdtRoleAppPrmFilterSDT_Applicationid_SetNull( )
      {
         gxTv_SdtRoleAppPrmFilterSDT_Applicationid = 0;
         return  ;
      }

      public bool gxTv_SdtRoleAppPrmFilterSDT_Applicationid_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="PermissionType")]
      [XmlElement(ElementName="PermissionType")]
      public string gxTpr_Permissiontype
      {
         get {
            return gxTv_SdtRoleAppPrmFilterSDT_Permissiontype ;
         }

         set {
            gxTv_SdtRoleAppPrmFilterSDT_Permissiontype = value;
         }

      }

      /// <summary>
      /// Clearing the permission type stores the empty string, not null, which keeps the non-null
      /// state that initialize sets up.
      /// </summary>
      public void gxTv_SdtRoleAppPrmFilterSDT_Permissiontype_SetNull( )
      {
         gxTv_SdtRoleAppPrmFilterSDT_Permissiontype = "";
         return  ;
      }

      public bool gxTv_SdtRoleAppPrmFilterSDT_Permissiontype_IsNull( )
      {
         return false ;
      }

      #endregion

      #region Xml

      /// <summary>
      /// Serializes with the given namespace as the default; mapping the empty prefix to it keeps
      /// the elements unprefixed. includeHeader only decides whether the XML declaration is
      /// written. The stream is rewound to its start so the reader returns all of the text that was
      /// written.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLData ;
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces xmlNamespaces = new XmlSerializerNamespaces();
         xmlNamespaces.Add(String.Empty, sNameSpace);
         xmlSerializer.Serialize(xmlWriter, this, xmlNamespaces);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(stream);
         sXMLData = streamReader.ReadToEnd();
         stream.Close();
         return sXMLData ;
      }

      /// <summary>
      /// Whitespace-only input leaves the object unchanged, and s must not be null because Trim is
      /// called on it. The text is parsed with the fixed GAM namespace into a new instance, and its
      /// three values are then copied onto this one, so this object and its context are kept.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (String.IsNullOrEmpty(s.Trim()))
            return;

         SdtRoleAppPrmFilterSDT deserialized ;
         StringReader reader;
         reader = new StringReader(s);
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(),"GAM");
         deserialized = (SdtRoleAppPrmFilterSDT) xmlSerializer.Deserialize(reader);
         reader.Close();
         SdtRoleAppPrmFilterSDT obj = this;
         obj.gxTpr_Roleid = deserialized.gxTpr_Roleid;
         obj.gxTpr_Applicationid = deserialized.gxTpr_Applicationid;
         obj.gxTpr_Permissiontype = deserialized.gxTpr_Permissiontype;
         return  ;
      }

      /// <summary>
      /// Reads the fields from a GeneXus reader positioned on the container element. The loop runs
      /// until it reaches a node with the container's name whose node type is not 1, or until a
      /// read fails. In one pass the three name checks run in order, and each match advances the
      /// reader, so one pass can consume several fields in a row. A pass that matches nothing logs
      /// an error and ends the loop with minus the pass count: an unknown element met in the second
      /// pass returns -2.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short gxTv_xmlSuccess = 1 ;
         sTagName = oReader.Name ;
         // When IsSimple is not 0, no child is read, the fields keep their values and 1 is
         // returned.
         if ( oReader.IsSimple == 0 )
         {
            gxTv_xmlSuccess = oReader.Read();
            nOutParmCount = 0;
            while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ((oReader.NodeType == 1) )) && (gxTv_xmlSuccess > 0)  )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "RoleId") )
               {
                  // Val parses with '.' as the decimal separator, and the cast to long drops any
                  // fraction, so "7.9" is stored as 7.
                  gxTv_SdtRoleAppPrmFilterSDT_Roleid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( gxTv_xmlSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_xmlSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationId") )
               {
                  gxTv_SdtRoleAppPrmFilterSDT_Applicationid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( gxTv_xmlSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_xmlSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "PermissionType") )
               {
                  gxTv_SdtRoleAppPrmFilterSDT_Permissiontype = oReader.Value;
                  if ( gxTv_xmlSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_xmlSuccess = oReader.Read();
               }
               // Counts passes so that a failure code tells how far reading got.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  gxTv_xmlSuccess = (short)(nOutParmCount*-1);
               }
            }
         }
         return gxTv_xmlSuccess ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName,  string sNameSpace , bool sIncludeState)
      {
         // A blank name or namespace falls back to the element name RoleAppPrmFilterSDT and the
         // namespace GAM.
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "RoleAppPrmFilterSDT";
         }
         if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "GAM";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker [*:nosend] writes no xmlns on the
         // container and has the marker stripped, so "[*:nosend]GAM" is treated as GAM for the
         // fields below.
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace) - 10);
         }
         // Str pads the number to 12 characters with no decimals and Trim removes the padding, so
         // 42 is written as "42".
         oWriter.WriteElement("RoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRoleAppPrmFilterSDT_Roleid), 12, 0)));
         // When the effective namespace is not GAM, an xmlns attribute of GAM follows each field
         // element. With namespace "Other", the container gets xmlns "Other" and each field gets
         // GAM.
         if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRoleAppPrmFilterSDT_Applicationid), 12, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         // Only trailing blanks are removed from the permission type.
         oWriter.WriteElement("PermissionType", StringUtil.RTrim( gxTv_SdtRoleAppPrmFilterSDT_Permissiontype));
         if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteEndElement();
         return  ;
      }
      #endregion

      #region Json

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }
      public override void ToJSON(bool includeState)
      {
         // Uses the same property names as the XML elements.
         AddObjectProperty("RoleId", gxTv_SdtRoleAppPrmFilterSDT_Roleid, false);
         AddObjectProperty("ApplicationId", gxTv_SdtRoleAppPrmFilterSDT_Applicationid, false);
         AddObjectProperty("PermissionType", gxTv_SdtRoleAppPrmFilterSDT_Permissiontype, false);
         return;
      }
      #endregion


      #region Initialization

      /// <summary>
      /// Starts the strings as empty rather than null, so RTrim in writexml and in the REST getters
      /// receives a string; the two ids keep their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRoleAppPrmFilterSDT_Permissiontype = "";
         sTagName = "";
         return  ;
      }



      #endregion

      #region Declaration

      /// <summary>
      /// readOk, nOutParmCount and sTagName hold readxml's progress and stay set after it returns.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtRoleAppPrmFilterSDT_Roleid;
      protected long gxTv_SdtRoleAppPrmFilterSDT_Applicationid;
      protected string gxTv_SdtRoleAppPrmFilterSDT_Permissiontype;
      protected string sTagName;
      protected Assembly constructorCallingAssembly;
      #endregion
   }
   /// <summary>
   /// Presents the filter to DataContract serialization in the order RoleId, ApplicationId,
   /// PermissionType, with the numbers carried as strings; every property reads or writes the
   /// wrapped instance directly.
   /// </summary>
   [DataContract(Name = @"RoleAppPrmFilterSDT", Namespace = "GAM")]
   public class SdtRoleAppPrmFilterSDT_RESTInterface : GxGenericCollectionItem<SdtRoleAppPrmFilterSDT>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="GAM.API.SdtRoleAppPrmFilterSDT_RESTInterface"/> class
      /// </summary>
      public SdtRoleAppPrmFilterSDT_RESTInterface() : base()
      {
      }

      public SdtRoleAppPrmFilterSDT_RESTInterface( SdtRoleAppPrmFilterSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="RoleId", Order=0)]
      public  string gxTpr_Roleid
      {
         get {
            // The id is formatted to 12 places with no decimals and left-trimmed, so 1500 is sent
            // as "1500".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 12, 0));
         }

         set {
            // Incoming text is parsed with '.' as the separator and truncated to long.
            sdt.gxTpr_Roleid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="ApplicationId", Order=1)]
      public  string gxTpr_Applicationid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0));
         }

         set {
            sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="PermissionType", Order=2)]
      public  string gxTpr_Permissiontype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Permissiontype);
         }

         set {
            sdt.gxTpr_Permissiontype = (string)(value);
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt; the cast expects the stored item to be this filter
      /// type.
      /// </summary>
      public SdtRoleAppPrmFilterSDT sdt 
      {
         get { 
            return (SdtRoleAppPrmFilterSDT)Sdt;
         } 
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates the wrapped
      /// instance before any member setter dereferences sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRoleAppPrmFilterSDT() ;
         }
      }

   }
}
