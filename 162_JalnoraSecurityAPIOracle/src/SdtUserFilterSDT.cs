/*
 * Holds a data record of string, numeric and boolean fields plus a list of role ids, and converts
 * it to and from XML and JSON. Two XML paths exist: ToXml and FromXml go through .NET
 * XmlSerializer, which reads the XmlElement and XmlArray attributes on the gxTpr properties, while
 * readxml and writexml walk a GeneXus reader or writer one element at a time. ToJSON pushes the
 * same fields through the base class's AddObjectProperty. Every path reads or writes the same
 * private gxTv fields. Roles is the member that is left null until something creates it, and while
 * it is null writexml and ToJSON leave it out.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.IO;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Resources;
namespace Jalnora.Security.API
{
   /// <summary>
   /// These attributes set the element name and namespace that XmlSerializer uses in ToXml and
   /// FromXml; readxml and writexml choose their names in code instead.
   /// </summary>
   [XmlType(TypeName =  "UserFilterSDT" , Namespace = "jalnora.security" )]
   [XmlRoot(ElementName = "UserFilterSDT")]
   [XmlSerializerFormatAttribute()]
     [Serializable]
	public class SdtUserFilterSDT : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Scratch flag for readxml. Each loop pass resets it to 0 and sets it to 1 once a known
      /// element is consumed in that pass; if it is still 0 at the end of the pass, nothing was
      /// recognised.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Counts readxml loop passes. When a pass fails, its negation becomes the return code, so a
      /// failure on the third pass returns -3.
      /// </summary>
      protected short nOutParmCount;
      protected int gxTv_SdtUserFilterSDT_Securitypolicyid ;
      protected int gxTv_SdtUserFilterSDT_Start ;
      protected int gxTv_SdtUserFilterSDT_Limit ;
      protected long gxTv_SdtUserFilterSDT_Roleid ;
      protected string gxTv_SdtUserFilterSDT_Guid ;
      protected string gxTv_SdtUserFilterSDT_Namespace ;
      protected string gxTv_SdtUserFilterSDT_Authenticationtypename ;
      protected string gxTv_SdtUserFilterSDT_Names ;
      protected string gxTv_SdtUserFilterSDT_Gender ;
      protected string gxTv_SdtUserFilterSDT_Isblocked ;
      protected string gxTv_SdtUserFilterSDT_Isactive ;
      protected string gxTv_SdtUserFilterSDT_Isdeleted ;
      protected string gxTv_SdtUserFilterSDT_Isenabledinrepository ;
      protected string gxTv_SdtUserFilterSDT_Searchable ;
      /// <summary>
      /// Name of the element readxml was positioned on when it was called; the loop stops at the
      /// end tag with this name. initialize sets it to empty, and after the parameterless
      /// constructor it stays null until readxml runs.
      /// </summary>
      protected string sTagName ;
      protected bool gxTv_SdtUserFilterSDT_Loadcustomattributes ;
      protected bool gxTv_SdtUserFilterSDT_Searchrolesinherited ;
      protected bool gxTv_SdtUserFilterSDT_Returnanonymoususer ;
      protected bool gxTv_SdtUserFilterSDT_Withoutroles ;
      protected string gxTv_SdtUserFilterSDT_Name ;
      protected string gxTv_SdtUserFilterSDT_Email ;
      protected string gxTv_SdtUserFilterSDT_Externalid ;
		/// <summary>
		/// Null means the list is absent, and writexml and ToJSON then emit no Roles entry. The
		/// gxTpr_Roles getters and readxml create an empty GxSimpleCollection when it is needed.
		/// </summary>
		[ObjectCollection(ItemType=typeof( double ))]
      protected IGxCollection gxTv_SdtUserFilterSDT_Roles=null ;
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It sets the same string fields
      /// as initialize to empty so none start null, but it leaves sTagName null.
      /// </summary>
      public SdtUserFilterSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserFilterSDT_Guid = "";

         gxTv_SdtUserFilterSDT_Namespace = "";

         gxTv_SdtUserFilterSDT_Authenticationtypename = "";

         gxTv_SdtUserFilterSDT_Name = "";

         gxTv_SdtUserFilterSDT_Email = "";

         gxTv_SdtUserFilterSDT_Names = "";

         gxTv_SdtUserFilterSDT_Externalid = "";

         gxTv_SdtUserFilterSDT_Gender = "";

         gxTv_SdtUserFilterSDT_Isblocked = "";

         gxTv_SdtUserFilterSDT_Isactive = "";

         gxTv_SdtUserFilterSDT_Isdeleted = "";

         gxTv_SdtUserFilterSDT_Isenabledinrepository = "";

         gxTv_SdtUserFilterSDT_Searchable = "";

      }
      /// <summary>
      /// Stores the context first because readxml appends its error text to context.sSOAPErrMsg. It
      /// then empties the string fields through initialize; numbers stay 0, booleans false and
      /// Roles null.
      /// </summary>
      public SdtUserFilterSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }


   /// <summary>
   /// Translates a JSON property name through the shared mapper table. A Hashtable lookup on a
   /// missing key gives null, so any name without an entry maps to null.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value];
   }

      /// <summary>
      /// Serialises through .NET XmlSerializer into a memory buffer and reads the result back as a
      /// string. The root name comes from the XmlRoot attribute, and sNameSpace becomes the
      /// unprefixed default namespace. Passing includeHeader as false drops the XML declaration.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLValue = "";
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings() { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);

         ser.Serialize(writer, this, ns);

         // Rewinds the buffer so the reader starts at the first byte written rather than at the
         // end of the stream.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         sXMLValue = sr.ReadToEnd();
         stream.Close();
         return sXMLValue;
      }


      /// <summary>
      /// Input that is empty or only whitespace leaves every field as it was. A null string throws
      /// on Trim. The namespace is fixed to "jalnora.security" whatever name is passed.
      /// </summary>
      public override void FromXml(string s, string name)
      {

         if (s.Trim().Length == 0)
            return;

          SdtUserFilterSDT value;
         XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
         StringReader stringReader = new StringReader(s);
         // Deserialises into a separate instance and then copies its values property by property,
         // so this object keeps its own identity and context.
         value = (SdtUserFilterSDT)ser.Deserialize(stringReader);
         stringReader.Close();
         this.gxTpr_Guid = value.gxTpr_Guid ;
         this.gxTpr_Namespace = value.gxTpr_Namespace ;
         this.gxTpr_Authenticationtypename = value.gxTpr_Authenticationtypename ;
         this.gxTpr_Name = value.gxTpr_Name ;
         this.gxTpr_Email = value.gxTpr_Email ;
         this.gxTpr_Names = value.gxTpr_Names ;
         this.gxTpr_Externalid = value.gxTpr_Externalid ;
         this.gxTpr_Securitypolicyid = value.gxTpr_Securitypolicyid ;
         this.gxTpr_Gender = value.gxTpr_Gender ;
         this.gxTpr_Isblocked = value.gxTpr_Isblocked ;
         this.gxTpr_Isactive = value.gxTpr_Isactive ;
         this.gxTpr_Isdeleted = value.gxTpr_Isdeleted ;
         this.gxTpr_Isenabledinrepository = value.gxTpr_Isenabledinrepository ;
         this.gxTpr_Loadcustomattributes = value.gxTpr_Loadcustomattributes ;
         this.gxTpr_Roleid = value.gxTpr_Roleid ;
         this.gxTpr_Searchrolesinherited = value.gxTpr_Searchrolesinherited ;
         this.gxTpr_Searchable = value.gxTpr_Searchable ;
         this.gxTpr_Returnanonymoususer = value.gxTpr_Returnanonymoususer ;
         this.gxTpr_Start = value.gxTpr_Start ;
         this.gxTpr_Limit = value.gxTpr_Limit ;
         // Copies the reference, not the items, so both objects then share one collection. Reading
         // value.gxTpr_Roles creates an empty list when the XML had none, so Roles is never null
         // after this method runs.
         this.gxTpr_Roles = value.gxTpr_Roles ;
      }

      /// <summary>
      /// Reads by hand the element layout that writexml produces. The result is 1 when the starting
      /// element has no content, the result of the last Read on success, or minus the pass number
      /// at which an unrecognised element stopped the read.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;

         sTagName = oReader.Name;
         // IsSimple 0 means the element has child content; in any other case no field changes and
         // 1 is returned.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Continues until the reader reaches a node named like the starting element that is
            // not a start node (NodeType 1), which is its end tag. It also stops once a Read or a
            // failed pass leaves GXSoapError at 0 or below.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // These checks are separate ifs, not else-if. After one match advances the reader,
               // the next check sees the following element, so elements arriving in the same order
               // as these checks are all consumed in one pass. Elements that arrive in a different
               // order are picked up in later passes.
               if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
               {
                  gxTv_SdtUserFilterSDT_Guid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "NameSpace") )
               {
                  gxTv_SdtUserFilterSDT_Namespace = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AuthenticationTypeName") )
               {
                  gxTv_SdtUserFilterSDT_Authenticationtypename = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtUserFilterSDT_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "EMail") )
               {
                  gxTv_SdtUserFilterSDT_Email = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Names") )
               {
                  gxTv_SdtUserFilterSDT_Names = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ExternalId") )
               {
                  gxTv_SdtUserFilterSDT_Externalid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "SecurityPolicyId") )
               {
                  // NumberUtil.Val parses with '.' as the decimal separator, and the cast to int
                  // drops any fraction, so a value parsed as 12.9 is stored as 12.
                  gxTv_SdtUserFilterSDT_Securitypolicyid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Gender") )
               {
                  gxTv_SdtUserFilterSDT_Gender = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "IsBlocked") )
               {
                  gxTv_SdtUserFilterSDT_Isblocked = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "IsActive") )
               {
                  gxTv_SdtUserFilterSDT_Isactive = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "IsDeleted") )
               {
                  gxTv_SdtUserFilterSDT_Isdeleted = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "IsEnabledInRepository") )
               {
                  gxTv_SdtUserFilterSDT_Isenabledinrepository = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "LoadCustomAttributes") )
               {
                  // The text "true" or "1" gives true; empty text gives false.
                  gxTv_SdtUserFilterSDT_Loadcustomattributes = System.Convert.ToBoolean( StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0 ? 1 : 0);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RoleId") )
               {
                  // Cast to long rather than int, matching the wider 12-digit width writexml uses
                  // for this field.
                  gxTv_SdtUserFilterSDT_Roleid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "SearchRolesInherited") )
               {
                  gxTv_SdtUserFilterSDT_Searchrolesinherited = System.Convert.ToBoolean( StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0 ? 1 : 0);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Searchable") )
               {
                  gxTv_SdtUserFilterSDT_Searchable = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ReturnAnonymousUser") )
               {
                  gxTv_SdtUserFilterSDT_Returnanonymoususer = System.Convert.ToBoolean( StringUtil.StrCmp(oReader.Value, "true")==0||StringUtil.StrCmp(oReader.Value, "1")==0 ? 1 : 0);
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Start") )
               {
                  gxTv_SdtUserFilterSDT_Start = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Limit") )
               {
                  gxTv_SdtUserFilterSDT_Limit = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Roles") )
               {
                  // The list is created before the content check, so an empty Roles element still
                  // leaves a non-null, empty list.
                  if ( gxTv_SdtUserFilterSDT_Roles == null )
                  {
                     gxTv_SdtUserFilterSDT_Roles = new GxSimpleCollection();
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     // Reads the child items named RoleId. Its return code replaces GXSoapError,
                     // so a failure inside the list decides readOk below.
                     GXSoapError = gxTv_SdtUserFilterSDT_Roles.readxmlcollection(oReader, "Roles", "RoleId");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The pass counter is updated before the failure check so the negative code names
               // the pass that failed.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched nothing appends the tag name and the raw XML at the reader's
               // position to the context's error text, then ends the loop with the negative pass
               // count.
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

      /// <summary>
      /// Delegates to the four-argument overload with includeState set to true.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes every scalar field in a fixed order, which is also the order in which readxml
      /// checks them. An empty or whitespace-only name or namespace falls back to UserFilterSDT and
      /// the type's own namespace.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sDefNamespace ;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "UserFilterSDT";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace prefixed with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute. For example, "[*:nosend]jalnora.security" has 27 characters, so Right keeps
         // the last 17, which gives "jalnora.security".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Strings are right-trimmed, so trailing spaces are lost when a value is written and read
         // back.
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Guid));
         // After each element, the writer is asked to add xmlns="jalnora.security" whenever the
         // effective namespace differs. Each child is thereby tied to the type's own namespace
         // even when the caller's namespace is something else.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("NameSpace", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Namespace));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AuthenticationTypeName", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Authenticationtypename));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Name));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("EMail", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Email));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Names", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Names));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ExternalId", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Externalid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Str formats the value to a width of 9 with no decimals, and Trim removes the padding,
         // so 42 is written as "42". RoleId uses a width of 12, and Start and Limit use 6.
         oWriter.WriteElement("SecurityPolicyId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserFilterSDT_Securitypolicyid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Gender", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Gender));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("IsBlocked", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Isblocked));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("IsActive", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Isactive));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("IsDeleted", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Isdeleted));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("IsEnabledInRepository", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Isenabledinrepository));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("LoadCustomAttributes", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserFilterSDT_Loadcustomattributes)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("RoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserFilterSDT_Roleid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("SearchRolesInherited", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserFilterSDT_Searchrolesinherited)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Searchable", StringUtil.RTrim( gxTv_SdtUserFilterSDT_Searchable));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ReturnAnonymousUser", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtUserFilterSDT_Returnanonymoususer)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Start", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserFilterSDT_Start), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Limit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtUserFilterSDT_Limit), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
		// Roles is written only when it is non-null, so after gxTv_SdtUserFilterSDT_Roles_SetNull
		// no Roles element appears.
		if (gxTv_SdtUserFilterSDT_Roles != null)
		{
            sDefNamespace = "jalnora.security";
			// When the caller already uses the type's own namespace, the collection gets the same
			// "[*:nosend]" prefix this method honours above, so the declaration is not repeated.
			// Otherwise it gets the plain namespace.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
            {
               sDefNamespace = "[*:nosend]" + "jalnora.security";
            }
            else
            {
               sDefNamespace = "jalnora.security";
            }
		                                 gxTv_SdtUserFilterSDT_Roles.writexmlcollection(oWriter, "Roles", sDefNamespace, "RoleId", sDefNamespace);
		}
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds each field to the base object's property set under the same names, and in the same
      /// order, that writexml uses. Roles is skipped while it is null.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("GUID", gxTv_SdtUserFilterSDT_Guid, false);

         AddObjectProperty("NameSpace", gxTv_SdtUserFilterSDT_Namespace, false);

         AddObjectProperty("AuthenticationTypeName", gxTv_SdtUserFilterSDT_Authenticationtypename, false);

         AddObjectProperty("Name", gxTv_SdtUserFilterSDT_Name, false);

         AddObjectProperty("EMail", gxTv_SdtUserFilterSDT_Email, false);

         AddObjectProperty("Names", gxTv_SdtUserFilterSDT_Names, false);

         AddObjectProperty("ExternalId", gxTv_SdtUserFilterSDT_Externalid, false);

         AddObjectProperty("SecurityPolicyId", gxTv_SdtUserFilterSDT_Securitypolicyid, false);

         AddObjectProperty("Gender", gxTv_SdtUserFilterSDT_Gender, false);

         AddObjectProperty("IsBlocked", gxTv_SdtUserFilterSDT_Isblocked, false);

         AddObjectProperty("IsActive", gxTv_SdtUserFilterSDT_Isactive, false);

         AddObjectProperty("IsDeleted", gxTv_SdtUserFilterSDT_Isdeleted, false);

         AddObjectProperty("IsEnabledInRepository", gxTv_SdtUserFilterSDT_Isenabledinrepository, false);

         AddObjectProperty("LoadCustomAttributes", gxTv_SdtUserFilterSDT_Loadcustomattributes, false);

         AddObjectProperty("RoleId", gxTv_SdtUserFilterSDT_Roleid, false);

         AddObjectProperty("SearchRolesInherited", gxTv_SdtUserFilterSDT_Searchrolesinherited, false);

         AddObjectProperty("Searchable", gxTv_SdtUserFilterSDT_Searchable, false);

         AddObjectProperty("ReturnAnonymousUser", gxTv_SdtUserFilterSDT_Returnanonymoususer, false);

         AddObjectProperty("Start", gxTv_SdtUserFilterSDT_Start, false);

         AddObjectProperty("Limit", gxTv_SdtUserFilterSDT_Limit, false);
         if (gxTv_SdtUserFilterSDT_Roles != null)
         {
            AddObjectProperty("Roles", gxTv_SdtUserFilterSDT_Roles, false);
         }
         return  ;
      }




      /// <summary>
      /// Each gxTpr scalar property passes straight through to its gxTv field. The XmlElement name
      /// is what ToXml and FromXml use, and it matches the element name that readxml and writexml
      /// handle by hand.
      /// </summary>
      [ XmlElement(ElementName="GUID")]
      [ SoapElement(ElementName="GUID")]
      public   string gxTpr_Guid
      {
         get {
            return gxTv_SdtUserFilterSDT_Guid ;
         }

         set {
            gxTv_SdtUserFilterSDT_Guid = value;
         }

      }

      [ XmlElement(ElementName="NameSpace")]
      [ SoapElement(ElementName="NameSpace")]
      public   string gxTpr_Namespace
      {
         get {
            return gxTv_SdtUserFilterSDT_Namespace ;
         }

         set {
            gxTv_SdtUserFilterSDT_Namespace = value;
         }

      }

      [ XmlElement(ElementName="AuthenticationTypeName")]
      [ SoapElement(ElementName="AuthenticationTypeName")]
      public   string gxTpr_Authenticationtypename
      {
         get {
            return gxTv_SdtUserFilterSDT_Authenticationtypename ;
         }

         set {
            gxTv_SdtUserFilterSDT_Authenticationtypename = value;
         }

      }

      [ XmlElement(ElementName="Name")]
      [ SoapElement(ElementName="Name")]
      public   string gxTpr_Name
      {
         get {
            return gxTv_SdtUserFilterSDT_Name ;
         }

         set {
            gxTv_SdtUserFilterSDT_Name = value;
         }

      }

      [ XmlElement(ElementName="EMail")]
      [ SoapElement(ElementName="EMail")]
      public   string gxTpr_Email
      {
         get {
            return gxTv_SdtUserFilterSDT_Email ;
         }

         set {
            gxTv_SdtUserFilterSDT_Email = value;
         }

      }

      [ XmlElement(ElementName="Names")]
      [ SoapElement(ElementName="Names")]
      public   string gxTpr_Names
      {
         get {
            return gxTv_SdtUserFilterSDT_Names ;
         }

         set {
            gxTv_SdtUserFilterSDT_Names = value;
         }

      }

      [ XmlElement(ElementName="ExternalId")]
      [ SoapElement(ElementName="ExternalId")]
      public   string gxTpr_Externalid
      {
         get {
            return gxTv_SdtUserFilterSDT_Externalid ;
         }

         set {
            gxTv_SdtUserFilterSDT_Externalid = value;
         }

      }

      [ XmlElement(ElementName="SecurityPolicyId")]
      [ SoapElement(ElementName="SecurityPolicyId")]
      public   int gxTpr_Securitypolicyid
      {
         get {
            return gxTv_SdtUserFilterSDT_Securitypolicyid ;
         }

         set {
            gxTv_SdtUserFilterSDT_Securitypolicyid = value;
         }

      }

      [ XmlElement(ElementName="Gender")]
      [ SoapElement(ElementName="Gender")]
      public   string gxTpr_Gender
      {
         get {
            return gxTv_SdtUserFilterSDT_Gender ;
         }

         set {
            gxTv_SdtUserFilterSDT_Gender = value;
         }

      }

      /// <summary>
      /// Kept as text, unlike the bool fields: readxml copies the element text as it is and
      /// writexml right-trims it, with no conversion either way.
      /// </summary>
      [ XmlElement(ElementName="IsBlocked")]
      [ SoapElement(ElementName="IsBlocked")]
      public   string gxTpr_Isblocked
      {
         get {
            return gxTv_SdtUserFilterSDT_Isblocked ;
         }

         set {
            gxTv_SdtUserFilterSDT_Isblocked = value;
         }

      }

      [ XmlElement(ElementName="IsActive")]
      [ SoapElement(ElementName="IsActive")]
      public   string gxTpr_Isactive
      {
         get {
            return gxTv_SdtUserFilterSDT_Isactive ;
         }

         set {
            gxTv_SdtUserFilterSDT_Isactive = value;
         }

      }

      [ XmlElement(ElementName="IsDeleted")]
      [ SoapElement(ElementName="IsDeleted")]
      public   string gxTpr_Isdeleted
      {
         get {
            return gxTv_SdtUserFilterSDT_Isdeleted ;
         }

         set {
            gxTv_SdtUserFilterSDT_Isdeleted = value;
         }

      }

      [ XmlElement(ElementName="IsEnabledInRepository")]
      [ SoapElement(ElementName="IsEnabledInRepository")]
      public   string gxTpr_Isenabledinrepository
      {
         get {
            return gxTv_SdtUserFilterSDT_Isenabledinrepository ;
         }

         set {
            gxTv_SdtUserFilterSDT_Isenabledinrepository = value;
         }

      }

      [ XmlElement(ElementName="LoadCustomAttributes")]
      [ SoapElement(ElementName="LoadCustomAttributes")]
      public   bool gxTpr_Loadcustomattributes
      {
         get {
            return gxTv_SdtUserFilterSDT_Loadcustomattributes ;
         }

         set {
            gxTv_SdtUserFilterSDT_Loadcustomattributes = value;
         }

      }

      [ XmlElement(ElementName="RoleId")]
      [ SoapElement(ElementName="RoleId")]
      public   long gxTpr_Roleid
      {
         get {
            return gxTv_SdtUserFilterSDT_Roleid ;
         }

         set {
            gxTv_SdtUserFilterSDT_Roleid = value;
         }

      }

      [ XmlElement(ElementName="SearchRolesInherited")]
      [ SoapElement(ElementName="SearchRolesInherited")]
      public   bool gxTpr_Searchrolesinherited
      {
         get {
            return gxTv_SdtUserFilterSDT_Searchrolesinherited ;
         }

         set {
            gxTv_SdtUserFilterSDT_Searchrolesinherited = value;
         }

      }

      [ XmlElement(ElementName="Searchable")]
      [ SoapElement(ElementName="Searchable")]
      public   string gxTpr_Searchable
      {
         get {
            return gxTv_SdtUserFilterSDT_Searchable ;
         }

         set {
            gxTv_SdtUserFilterSDT_Searchable = value;
         }

      }

      // Added for 110's GAMUserFilter.WithoutRoles, which reads and sets it as a flag.
      [ XmlElement(ElementName="WithoutRoles")]
      [ SoapElement(ElementName="WithoutRoles")]
      public   bool gxTpr_Withoutroles
      {
         get {
            return gxTv_SdtUserFilterSDT_Withoutroles ;
         }

         set {
            gxTv_SdtUserFilterSDT_Withoutroles = value;
         }

      }

      [ XmlElement(ElementName="ReturnAnonymousUser")]
      [ SoapElement(ElementName="ReturnAnonymousUser")]
      public   bool gxTpr_Returnanonymoususer
      {
         get {
            return gxTv_SdtUserFilterSDT_Returnanonymoususer ;
         }

         set {
            gxTv_SdtUserFilterSDT_Returnanonymoususer = value;
         }

      }

      [ XmlElement(ElementName="Start")]
      [ SoapElement(ElementName="Start")]
      public   int gxTpr_Start
      {
         get {
            return gxTv_SdtUserFilterSDT_Start ;
         }

         set {
            gxTv_SdtUserFilterSDT_Start = value;
         }

      }

      [ XmlElement(ElementName="Limit")]
      [ SoapElement(ElementName="Limit")]
      public   int gxTpr_Limit
      {
         get {
            return gxTv_SdtUserFilterSDT_Limit ;
         }

         set {
            gxTv_SdtUserFilterSDT_Limit = value;
         }

      }

		/// <summary>
		/// XmlSerializer reads Roles through this view, as an array with one RoleId item per entry.
		/// The getter casts the field, so it throws InvalidCastException if the field holds another
		/// IGxCollection type. The setter stores the value as given, including null.
		/// </summary>
		[ XmlArray(ElementName="Roles")]
      [ SoapElement(ElementName="Roles" )]
      [XmlArrayItemAttribute(ElementName="RoleId" , IsNullable=false , Type= typeof(long) )]
		 public GxSimpleCollection gxTpr_Roles_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtUserFilterSDT_Roles == null )
				{
					gxTv_SdtUserFilterSDT_Roles = new GxSimpleCollection();
				}
				return (GxSimpleCollection)( gxTv_SdtUserFilterSDT_Roles);
			}
			set {
				if ( gxTv_SdtUserFilterSDT_Roles == null )
				{
					gxTv_SdtUserFilterSDT_Roles = new GxSimpleCollection();
				}
				gxTv_SdtUserFilterSDT_Roles = value;
			}
		}

		/// <summary>
		/// Other code uses this view; it is hidden from XmlSerializer so Roles is serialised only
		/// once. Reading it creates an empty list when the field is null. After that, writexml and
		/// ToJSON emit Roles and gxTv_SdtUserFilterSDT_Roles_IsNull returns false.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Roles
		{
			get {
				if ( gxTv_SdtUserFilterSDT_Roles == null )
				{
					gxTv_SdtUserFilterSDT_Roles = new GxSimpleCollection();
				}
				return gxTv_SdtUserFilterSDT_Roles;
			}
			set {
				
				gxTv_SdtUserFilterSDT_Roles = value;
			}
		}
		/// <summary>
		/// Returns Roles to the absent state, in which writexml and ToJSON leave it out.
		/// </summary>
		public void gxTv_SdtUserFilterSDT_Roles_SetNull()
		{
			gxTv_SdtUserFilterSDT_Roles = null;
		}

		/// <summary>
		/// Checks the field directly; unlike the getters, it never creates a list.
		/// </summary>
		public bool gxTv_SdtUserFilterSDT_Roles_IsNull()
		{
			return (gxTv_SdtUserFilterSDT_Roles==null) ;
		}

		/// <summary>
		/// Empties every string field and sTagName. Numeric fields, booleans and Roles keep
		/// whatever they hold, so calling this on an instance that is already in use does not reset
		/// those fields.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtUserFilterSDT_Guid = "";
			gxTv_SdtUserFilterSDT_Namespace = "";
			gxTv_SdtUserFilterSDT_Authenticationtypename = "";
			gxTv_SdtUserFilterSDT_Name = "";
			gxTv_SdtUserFilterSDT_Email = "";
			gxTv_SdtUserFilterSDT_Names = "";
			gxTv_SdtUserFilterSDT_Externalid = "";
			gxTv_SdtUserFilterSDT_Gender = "";
			gxTv_SdtUserFilterSDT_Isblocked = "";
			gxTv_SdtUserFilterSDT_Isactive = "";
			gxTv_SdtUserFilterSDT_Isdeleted = "";
			gxTv_SdtUserFilterSDT_Isenabledinrepository = "";
			gxTv_SdtUserFilterSDT_Searchable = "";
			sTagName = "";
			return  ;
		}



	}

}
