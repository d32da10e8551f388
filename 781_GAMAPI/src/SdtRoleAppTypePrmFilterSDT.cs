/*
 * Holds a filter made of a role id, an application type id, a permission type and a permission
 * name, and converts it to and from XML and JSON. The values live in protected fields behind the
 * gxTpr_ properties. ToXml and FromXml go through the .NET XmlSerializer, while readxml and
 * writexml step through a GeneXus reader or writer one element at a time. ToJSON passes the four
 * values to the base class. The _RESTInterface class wraps an instance for DataContract
 * serialization and converts between the stored values and strings on each access. readxml tracks
 * its progress in fields shared across calls.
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
using GeneXus.Utils;
using GeneXus.XML;

namespace GAM.API
{
   ///<summary>
   /// The SdtRoleAppTypePrmFilterSDT class.
   ///</summary>
   [XmlRoot(ElementName="RoleAppTypePrmFilterSDT")]
   [XmlType(TypeName="RoleAppTypePrmFilterSDT", Namespace="GAM")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRoleAppTypePrmFilterSDT : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers; context stays unset here, although readxml
      /// reports errors through it.
      /// </summary>
      public SdtRoleAppTypePrmFilterSDT( )
      {
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Assigns context first, so the readxml error path has a context to write to.
      /// </summary>
      public SdtRoleAppTypePrmFilterSDT(IGxContext context)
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
            return gxTv_SdtRoleAppTypePrmFilterSDT_Roleid ;
         }

         set {
            gxTv_SdtRoleAppTypePrmFilterSDT_Roleid = value;
         }

      }

      /// <summary>
      /// The null state is just 0, and IsNull below always returns false, so a role id of 0 and a
      /// cleared one look the same.
      /// </summary>
      public void gxTv_SdtRoleAppTypePrmFilterSDT_Roleid_SetNull( )
      {
         gxTv_SdtRoleAppTypePrmFilterSDT_Roleid = 0;
         return  ;
      }

      public bool gxTv_SdtRoleAppTypePrmFilterSDT_Roleid_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="ApplicationTypeId")]
      [XmlElement(ElementName="ApplicationTypeId")]
      public long gxTpr_Applicationtypeid
      {
         get {
            return gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid ;
         }

         set {
            gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid = value;
         }

      }

      /// <summary>
      /// Same convention as the role id: clearing stores 0 and is not recorded anywhere.
      /// </summary>
      public void gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid_SetNull( )
      {
         gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid = 0;
         return  ;
      }

      public bool gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="PermissionType")]
      [XmlElement(ElementName="PermissionType")]
      public string gxTpr_Permissiontype
      {
         get {
            return gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype ;
         }

         set {
            gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype = value;
         }

      }

      /// <summary>
      /// Clearing stores the empty string, so the field never becomes null through this path.
      /// </summary>
      public void gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype_SetNull( )
      {
         gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype = "";
         return  ;
      }

      public bool gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="PermissionName")]
      [XmlElement(ElementName="PermissionName")]
      public string gxTpr_Permissionname
      {
         get {
            return gxTv_SdtRoleAppTypePrmFilterSDT_Permissionname ;
         }

         set {
            gxTv_SdtRoleAppTypePrmFilterSDT_Permissionname = value;
         }

      }

      /// <summary>
      /// Like the permission type, the name is cleared to the empty string and reported as not
      /// null.
      /// </summary>
      public void gxTv_SdtRoleAppTypePrmFilterSDT_Permissionname_SetNull( )
      {
         gxTv_SdtRoleAppTypePrmFilterSDT_Permissionname = "";
         return  ;
      }

      public bool gxTv_SdtRoleAppTypePrmFilterSDT_Permissionname_IsNull( )
      {
         return false ;
      }

      #endregion

      #region Xml

      /// <summary>
      /// The namespace given becomes the default namespace and is bound to the empty prefix, so no
      /// prefix appears. includeHeader controls only the XML declaration. The stream is rewound
      /// before reading so the whole output is returned.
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
      /// Blank input returns at once and leaves the fields untouched, and a null s fails at the
      /// Trim call. The text is deserialized with the namespace fixed to GAM into a separate
      /// instance, and the four values are copied over, so the current object and its context stay
      /// the same.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (String.IsNullOrEmpty(s.Trim()))
            return;

         SdtRoleAppTypePrmFilterSDT deserialized ;
         StringReader reader;
         reader = new StringReader(s);
         XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(),"GAM");
         deserialized = (SdtRoleAppTypePrmFilterSDT) xmlSerializer.Deserialize(reader);
         reader.Close();
         SdtRoleAppTypePrmFilterSDT obj = this;
         obj.gxTpr_Roleid = deserialized.gxTpr_Roleid;
         obj.gxTpr_Applicationtypeid = deserialized.gxTpr_Applicationtypeid;
         obj.gxTpr_Permissiontype = deserialized.gxTpr_Permissiontype;
         obj.gxTpr_Permissionname = deserialized.gxTpr_Permissionname;
         return  ;
      }

      /// <summary>
      /// Reads the fields from a GeneXus reader positioned on the container element, looping until
      /// a node with the container's name and a node type other than 1 appears, or until a read
      /// fails. Each pass tries the four names in order and advances on every match. With the order
      /// PermissionName, RoleId, the first pass consumes only PermissionName, and the second pass
      /// takes RoleId. A pass that matches nothing appends an error and returns minus the pass
      /// count, so a stray element in pass 3 gives -3.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short gxTv_xmlSuccess = 1 ;
         sTagName = oReader.Name ;
         // If IsSimple is not 0, nothing is read and the result stays 1.
         if ( oReader.IsSimple == 0 )
         {
            gxTv_xmlSuccess = oReader.Read();
            nOutParmCount = 0;
            while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ((oReader.NodeType == 1) )) && (gxTv_xmlSuccess > 0)  )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "RoleId") )
               {
                  // Val parses with '.' as the decimal separator, and the cast to long truncates,
                  // so "12.5" is stored as 12.
                  gxTv_SdtRoleAppTypePrmFilterSDT_Roleid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( gxTv_xmlSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_xmlSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationTypeId") )
               {
                  gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( gxTv_xmlSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_xmlSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "PermissionType") )
               {
                  // Strings are stored exactly as read, with no trimming.
                  gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype = oReader.Value;
                  if ( gxTv_xmlSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_xmlSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "PermissionName") )
               {
                  gxTv_SdtRoleAppTypePrmFilterSDT_Permissionname = oReader.Value;
                  if ( gxTv_xmlSuccess > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_xmlSuccess = oReader.Read();
               }
               // The pass count becomes the magnitude of the failure code.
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
         // Blank arguments default to the element name RoleAppTypePrmFilterSDT and the namespace
         // GAM.
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "RoleAppTypePrmFilterSDT";
         }
         if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "GAM";
         }
         oWriter.WriteStartElement(sName);
         // When the namespace begins with the 10-character [*:nosend] marker, no xmlns is written
         // on the container and the marker is cut off. For example, "[*:nosend]Other" leaves
         // "Other" for the checks below.
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace) - 10);
         }
         // The id goes through Str with width 12 and no decimals, then Trim, so 305 becomes "305".
         oWriter.WriteElement("RoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRoleAppTypePrmFilterSDT_Roleid), 12, 0)));
         // For any effective namespace other than GAM, an xmlns of GAM is written after each field
         // element; for "GAM" itself nothing extra is written.
         if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("ApplicationTypeId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid), 12, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         oWriter.WriteElement("PermissionType", StringUtil.RTrim( gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype));
         if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GAM");
         }
         // Trailing blanks are removed from both string fields before they are written.
         oWriter.WriteElement("PermissionName", StringUtil.RTrim( gxTv_SdtRoleAppTypePrmFilterSDT_Permissionname));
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
         // Uses the XML element names as the JSON property names.
         AddObjectProperty("RoleId", gxTv_SdtRoleAppTypePrmFilterSDT_Roleid, false);
         AddObjectProperty("ApplicationTypeId", gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid, false);
         AddObjectProperty("PermissionType", gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype, false);
         AddObjectProperty("PermissionName", gxTv_SdtRoleAppTypePrmFilterSDT_Permissionname, false);
         return;
      }
      #endregion


      #region Initialization

      /// <summary>
      /// Sets both strings to empty so that the RTrim calls in writexml and the REST getters get a
      /// string; the ids default to 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype = "";
         gxTv_SdtRoleAppTypePrmFilterSDT_Permissionname = "";
         sTagName = "";
         return  ;
      }



      #endregion

      #region Declaration

      /// <summary>
      /// readOk, nOutParmCount and sTagName carry readxml's state and keep their last values after
      /// it returns.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtRoleAppTypePrmFilterSDT_Roleid;
      protected long gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid;
      protected string gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype;
      protected string gxTv_SdtRoleAppTypePrmFilterSDT_Permissionname;
      protected string sTagName;
      protected Assembly constructorCallingAssembly;
      #endregion
   }
   /// <summary>
   /// DataContract view of the filter, ordered RoleId, ApplicationTypeId, PermissionType,
   /// PermissionName, with both ids carried as strings; each property works on the wrapped
   /// instance.
   /// </summary>
   [DataContract(Name = @"RoleAppTypePrmFilterSDT", Namespace = "GAM")]
   public class SdtRoleAppTypePrmFilterSDT_RESTInterface : GxGenericCollectionItem<SdtRoleAppTypePrmFilterSDT>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="GAM.API.SdtRoleAppTypePrmFilterSDT_RESTInterface"/> class
      /// </summary>
      public SdtRoleAppTypePrmFilterSDT_RESTInterface() : base()
      {
      }

      public SdtRoleAppTypePrmFilterSDT_RESTInterface( SdtRoleAppTypePrmFilterSDT psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="RoleId", Order=0)]
      public  string gxTpr_Roleid
      {
         get {
            // Formats the id to 12 places with no decimals and strips the leading padding, so 9 is
            // sent as "9".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 12, 0));
         }

         set {
            // Parses with '.' as the separator and truncates to long, so "3.7" sets 3.
            sdt.gxTpr_Roleid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="ApplicationTypeId", Order=1)]
      public  string gxTpr_Applicationtypeid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationtypeid), 12, 0));
         }

         set {
            sdt.gxTpr_Applicationtypeid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="PermissionType", Order=2)]
      public  string gxTpr_Permissiontype
      {
         get {
            // Returns the stored text without trailing blanks; the setter below stores text
            // unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Permissiontype);
         }

         set {
            sdt.gxTpr_Permissiontype = (string)(value);
         }

      }

      [DataMember(Name="PermissionName", Order=3)]
      public  string gxTpr_Permissionname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Permissionname);
         }

         set {
            sdt.gxTpr_Permissionname = (string)(value);
         }

      }

      #endregion

      /// <summary>
      /// Casts the base class's Sdt to this filter type; the stored item must be of that type.
      /// </summary>
      public SdtRoleAppTypePrmFilterSDT sdt 
      {
         get { 
            return (SdtRoleAppTypePrmFilterSDT)Sdt;
         } 
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer skips constructors, so the wrapped instance is created here before
      /// the member setters use sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRoleAppTypePrmFilterSDT() ;
         }
      }

   }
}
