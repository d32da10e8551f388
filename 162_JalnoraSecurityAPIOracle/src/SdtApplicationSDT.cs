/*
 * Holds one record of identifiers, client id and secret strings, URLs, permission flags, audit
 * stamps, a nested environment object, a nested delegate-authorization object, and description and
 * property collections, and converts it to and from XML and JSON. There are two XML paths. ToXml
 * and FromXml go through .NET XmlSerializer, which uses the attributed gxTpr_ properties. readxml
 * and writexml walk the GeneXus reader and writer element by element, in one fixed order that both
 * methods share. DateTime.MinValue stands for "no date" throughout: it is written as xsi:nil in
 * XML and maps to null in the serializer-facing string properties. Nested objects and collections
 * are created lazily by getters and by readxml, and are left out of XML and JSON output while
 * null.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.ServiceModel;
using System.IO;
using System.Xml;
using GeneXus.XML;
namespace Jalnora.Security.API
{
   [XmlSerializerFormat()]
   [XmlRoot(ElementName="ApplicationSDT")]
   [XmlType(TypeName="ApplicationSDT" , Namespace="jalnora.security" )]
   [Serializable]
    [XmlInclude( typeof(Jalnora.Security.API.SdtApplicationSDT_DelegateAuthorization ) )]
   [XmlInclude( typeof(Jalnora.Security.API.SdtDescriptionSDT ) )]
   [XmlInclude( typeof(Jalnora.Security.API.SdtApplicationEnvironmentSDT ) )]
   [XmlInclude( typeof(Jalnora.Security.API.SdtPropertySDT ) )]
   public partial class SdtApplicationSDT : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor, both for FromXml's temporary instance
      /// and for nested use. It gives every string field an empty value and every date MinValue,
      /// which the XML and JSON code reads as no date. It does not set context. Unlike initialize,
      /// it leaves Type at the numeric default 0 and does not touch the scratch fields.
      /// </summary>
      public   SdtApplicationSDT()
      {
	 
         /* Constructor for serialization */
         gxTv_SdtApplicationSDT_Guid = "";

         gxTv_SdtApplicationSDT_Version = "";

         gxTv_SdtApplicationSDT_Name = "";

         gxTv_SdtApplicationSDT_Description = "";

         gxTv_SdtApplicationSDT_Companyname = "";

         gxTv_SdtApplicationSDT_Copyright = "";

         gxTv_SdtApplicationSDT_Clientid = "";

         gxTv_SdtApplicationSDT_Clientsecret = "";

         // MinValue here makes writexml emit ClientRevoked as an xsi:nil element and makes the
         // _Nullable getter return null.
         gxTv_SdtApplicationSDT_Clientrevoked = DateTime.MinValue;

         gxTv_SdtApplicationSDT_Clientlocalloginurl = "";

         gxTv_SdtApplicationSDT_Clientcallbackurl = "";

         gxTv_SdtApplicationSDT_Clientimageurl = "";

         gxTv_SdtApplicationSDT_Clientencryptionkey = "";

         gxTv_SdtApplicationSDT_Datecreated = DateTime.MinValue;

         gxTv_SdtApplicationSDT_Usercreated = "";

         gxTv_SdtApplicationSDT_Dateupdated = DateTime.MinValue;

         gxTv_SdtApplicationSDT_Userupdated = "";

      }

      /// <summary>
      /// Runtime constructor. The stored context is handed to every nested object and collection
      /// created later, both by the lazy getters and by readxml, and readxml also uses it to build
      /// dates and to collect error text. initialize then sets the defaults, including Type 1.
      /// </summary>
      public SdtApplicationSDT(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Static, so one table is shared by every instance of this class; it is created empty on the
      /// first JsonMap call.
      /// </summary>
      static Hashtable mapper;
      /// <summary>
      /// Looks up a JSON member name in the shared table. Hashtable returns null for a key it does
      /// not hold, so any name without an entry yields null.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Serializes with XmlSerializer, so element names come from the
      /// SoapElement/XmlElement/XmlArray attributes on the gxTpr_ properties, not from writexml.
      /// Dates appear through the _Nullable string properties. includeHeader only decides whether
      /// an XML declaration is written; includeState and name are not consulted.
      /// </summary>
      public override String ToXml(bool includeHeader, bool includeState, String name, String sNameSpace )
      {
         String sXMLDoc;
         // Passing sNameSpace makes it the default namespace for the root and for elements that
         // declare no namespace of their own.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
	 

	 	MemoryStream memoryStream = new MemoryStream() ;
		XmlWriter writer = XmlWriter.Create( memoryStream , new XmlWriterSettings { OmitXmlDeclaration = !includeHeader } );
		XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
		// Mapping the empty prefix to the namespace makes the serializer write a default xmlns
		// declaration instead of inventing a prefix such as q1.
		ns.Add("",sNameSpace);
		serializer.Serialize( writer, this , ns);
	 
         // The serializer leaves the position at the end of what it wrote; rewinding lets the
         // StreamReader return the whole document from the start.
         memoryStream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(memoryStream);
         sXMLDoc = streamReader.ReadToEnd();
         // The text is already copied into sXMLDoc, so closing the stream here loses nothing the
         // caller receives.
         memoryStream.Close();
	 return sXMLDoc;
      }

      /// <summary>
      /// Fills this instance from XML that XmlSerializer can read, always in the jalnora.security
      /// namespace; name is not consulted. Text that is empty or only whitespace returns at once
      /// and leaves every field as it was. A null string throws from Trim. Malformed XML makes
      /// Deserialize throw InvalidOperationException before any field of this instance changes.
      /// </summary>
      public override void FromXml( String s , String name )
      {
         if (s.Trim().Length == 0)
             return;
      
	 SdtApplicationSDT deserialized;
	 XmlSerializer serializer = new XmlSerializer(this.GetType(), "jalnora.security");
	 StringReader reader = new StringReader( s );
	 // The result is a separate instance built with the parameterless constructor. Its values are
	 // copied across one property at a time, so this object keeps its own context and identity.
	 deserialized = (SdtApplicationSDT) serializer.Deserialize( reader );
	 reader.Close();

         // Every copy goes through the public gxTpr_ accessors on both sides, so any logic in a
         // getter or setter runs during the copy.
         this.gxTpr_Id = deserialized.gxTpr_Id;

        this.gxTpr_Guid = deserialized.gxTpr_Guid;

        this.gxTpr_Version = deserialized.gxTpr_Version;

        this.gxTpr_Name = deserialized.gxTpr_Name;

        this.gxTpr_Description = deserialized.gxTpr_Description;

        // Reading gxTpr_Environment on the deserialized instance creates an empty object when the
        // XML had none. After FromXml this field is therefore never null, and it is written by
        // later writexml and ToJSON calls. The same holds for DelegateAuthorization, Descriptions
        // and Properties.
        this.gxTpr_Environment = deserialized.gxTpr_Environment;

        this.gxTpr_Companyname = deserialized.gxTpr_Companyname;

        this.gxTpr_Copyright = deserialized.gxTpr_Copyright;

        this.gxTpr_Isbaseapplication = deserialized.gxTpr_Isbaseapplication;

        this.gxTpr_Applicationparent = deserialized.gxTpr_Applicationparent;

        this.gxTpr_Applicationbase = deserialized.gxTpr_Applicationbase;

        this.gxTpr_Returnmenuoptionswithoutpermission = deserialized.gxTpr_Returnmenuoptionswithoutpermission;

        this.gxTpr_Accessrequirespermission = deserialized.gxTpr_Accessrequirespermission;

        this.gxTpr_Isauthorizationdelegated = deserialized.gxTpr_Isauthorizationdelegated;

        this.gxTpr_Delegateauthorization = deserialized.gxTpr_Delegateauthorization;

        this.gxTpr_Order = deserialized.gxTpr_Order;

        this.gxTpr_Type = deserialized.gxTpr_Type;

        this.gxTpr_Clientid = deserialized.gxTpr_Clientid;

        this.gxTpr_Clientsecret = deserialized.gxTpr_Clientsecret;

        this.gxTpr_Clientaccessuniquebyuser = deserialized.gxTpr_Clientaccessuniquebyuser;

        // Dates are copied as DateTime. The serializer filled them through the _Nullable setters,
        // so a nil or absent date arrives here as MinValue.
        this.gxTpr_Clientrevoked = deserialized.gxTpr_Clientrevoked;

        this.gxTpr_Clientallowremoteauthentication = deserialized.gxTpr_Clientallowremoteauthentication;

        this.gxTpr_Clientallowgetuseradditionaldata = deserialized.gxTpr_Clientallowgetuseradditionaldata;

        this.gxTpr_Clientallowgetuserroles = deserialized.gxTpr_Clientallowgetuserroles;

        this.gxTpr_Clientlocalloginurl = deserialized.gxTpr_Clientlocalloginurl;

        this.gxTpr_Clientcallbackurl = deserialized.gxTpr_Clientcallbackurl;

        this.gxTpr_Clientimageurl = deserialized.gxTpr_Clientimageurl;

        this.gxTpr_Clientencryptionkey = deserialized.gxTpr_Clientencryptionkey;

        this.gxTpr_Clientautoregisteranomymoususer = deserialized.gxTpr_Clientautoregisteranomymoususer;

        this.gxTpr_Datecreated = deserialized.gxTpr_Datecreated;

        this.gxTpr_Usercreated = deserialized.gxTpr_Usercreated;

        this.gxTpr_Dateupdated = deserialized.gxTpr_Dateupdated;

        this.gxTpr_Userupdated = deserialized.gxTpr_Userupdated;

	// Both collections are assigned by reference, so this object takes over the collection
	// instance the serializer built, not a copy of its items.
	this.gxTpr_Descriptions = deserialized.gxTpr_Descriptions;

	this.gxTpr_Properties = deserialized.gxTpr_Properties;
      }

      /// <summary>
      /// Reads this object from a GeneXus reader positioned on its start element and consumes child
      /// elements up to the matching close. It returns the last read status: positive on success,
      /// or minus the number of passes when it meets a child it does not know. Nested objects and
      /// collections recurse into their own readers on the same reader. sName is not consulted,
      /// because the enclosing name is taken from the reader itself. Fields with no element in the
      /// input keep their current values.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
      {
	 // Starting at 1 means an element with no children returns success without any Read call.
	 short formattedRetVal  = 1;
         	// The enclosing element name is what the loop compares against after each Read to
         	// recognise the closing tag.
         	sTagName = oReader.Name;
         	// A simple element has no children to read, so every field keeps its value.
         	if (oReader.IsSimple == 0)
         	{
            		formattedRetVal  = oReader.Read();
            		// Counts passes through the loop. After an error the count becomes the
            		// negative return value.
            		nOutParmCount = 0;
            		// The loop stops when the reader sits on a node with the enclosing name whose
            		// NodeType is not 1, or when a Read reports no more input. A node with the
            		// enclosing name and NodeType 1 keeps the loop going.
            		while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( formattedRetVal > 0 ) )
            		{
               			// Reset on each pass. Any branch below that handles an element sets it
               			// again; if no branch handles anything in a pass, that pass is an error.
               			readOk = 0;
               			// These are separate ifs, not else-ifs, tested in the order writexml emits
               			// elements. Each branch reads its value and calls Read, so the next branch
               			// then tests the following sibling. A document in writer order can
               			// therefore be consumed in one pass, and an element out of this order is
               			// picked up on a later pass.
               			if ( StringUtil.StrCmp(oReader.LocalName, "Id" ) == 0 )
               			{
                  				// NumberUtil.Val parses with '.' as the decimal separator. The
                  				// cast to long drops any fraction, so "12.9" is stored as 12.
                  				gxTv_SdtApplicationSDT_Id = (long)(NumberUtil.Val( oReader.Value, "."));
                  				// readOk depends on the status of the Read that reached this
                  				// element, not on the Read below, which moves past it.
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				// Moves past this element so the following branch sees the next
                  				// sibling.
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "GUID" ) == 0 )
               			{
                  				// Strings are stored exactly as read, with no trimming; writexml
                  				// right-trims them on output.
                  				gxTv_SdtApplicationSDT_Guid = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "Version" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Version = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "Name" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Name = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "Description" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Description = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "Environment" ) == 0 )
               			{
                  				// An existing Environment object is reused, so reading into a
                  				// populated instance overlays its values instead of replacing the
                  				// object.
                  				if ( (gxTv_SdtApplicationSDT_Environment == null ) )
                  				{
                     					gxTv_SdtApplicationSDT_Environment = new SdtApplicationEnvironmentSDT(context);
                  				}
                  				// The nested reader runs only when the element has children or
                  				// attributes. An empty Environment element still creates the
                  				// object if it was null, and still counts as read.
                  				if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  				{
                     					// The nested status decides readOk for this element. The
                     					// Read that follows then overwrites formattedRetVal with
                     					// the status of moving past the element.
                     					formattedRetVal = gxTv_SdtApplicationSDT_Environment.readxml(oReader, "Environment");
                  				}
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "CompanyName" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Companyname = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "Copyright" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Copyright = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "IsBaseApplication" ) == 0 )
               			{
                 				 // Only the exact texts "true" and "1" give true. Any other value,
                 				 // for example "false", "0" or empty text, stores false.
                 				 gxTv_SdtApplicationSDT_Isbaseapplication = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ApplicationParent" ) == 0 )
               			{
                  				// Read like Id, as a long with any fraction dropped.
                  				gxTv_SdtApplicationSDT_Applicationparent = (long)(NumberUtil.Val( oReader.Value, "."));
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ApplicationBase" ) == 0 )
               			{
                  				// Same parsing as ApplicationParent.
                  				gxTv_SdtApplicationSDT_Applicationbase = (long)(NumberUtil.Val( oReader.Value, "."));
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ReturnMenuOptionsWithoutPermission" ) == 0 )
               			{
                 				 // Same boolean rule: true only for "true" or "1".
                 				 gxTv_SdtApplicationSDT_Returnmenuoptionswithoutpermission = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "AccessRequiresPermission" ) == 0 )
               			{
                 				 gxTv_SdtApplicationSDT_Accessrequirespermission = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "IsAuthorizationDelegated" ) == 0 )
               			{
                 				 gxTv_SdtApplicationSDT_Isauthorizationdelegated = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "DelegateAuthorization" ) == 0 )
               			{
                 				 // Handled like Environment: an existing object is kept, a missing
                 				 // one is created with this instance's context, and the nested
                 				 // reader runs only when there is content or an attribute.
                 				 if ( (gxTv_SdtApplicationSDT_Delegateauthorization == null ) )
                  				{
                     					gxTv_SdtApplicationSDT_Delegateauthorization = new SdtApplicationSDT_DelegateAuthorization(context);
                  				}
                  				if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  				{
                     					formattedRetVal = gxTv_SdtApplicationSDT_Delegateauthorization.readxml(oReader, "DelegateAuthorization");
                  				}
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "Order" ) == 0 )
               			{
                  				// After the '.'-based parse the value is narrowed to int for
                  				// Order.
                  				gxTv_SdtApplicationSDT_Order = (int)(NumberUtil.Val( oReader.Value, "."));
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "Type" ) == 0 )
               			{
                  				// Narrowed to short. A runtime instance starts with Type 1 from
                  				// initialize, and that value stays if no Type element is present.
                  				gxTv_SdtApplicationSDT_Type = (short)(NumberUtil.Val( oReader.Value, "."));
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientId" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Clientid = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientSecret" ) == 0 )
               			{
                  				// Stored verbatim, like the other string fields.
                  				gxTv_SdtApplicationSDT_Clientsecret = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientAccessUniqueByUser" ) == 0 )
               			{
                 				 gxTv_SdtApplicationSDT_Clientaccessuniquebyuser = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientRevoked" ) == 0 )
               			{
                 				 // A date counts as empty when its text is the all-zero form or
                 				 // the element carries xsi:nil, which is how writexml writes
                 				 // MinValue; both cases give MinValue back.
                 				 if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0) || (oReader.ExistsAttribute("xsi:nil") == 1) )
                  				{
                     				gxTv_SdtApplicationSDT_Clientrevoked = DateTime.MinValue;
                  				}
                  				else
                  				{
                     					// Otherwise the text is cut at fixed 1-based positions of
                     					// the layout YYYY-MM-DDTHH:MM:SS: the year from position 1
                     					// (4 characters), then month at 6, day at 9, hour at 12,
                     					// minute at 15 and second at 18 (2 characters each). The
                     					// parts are handed to context.localUtil.YMDHMSToT.
                     					// Anything after position 19, such as fractions of a
                     					// second or a zone suffix, is ignored.
                     					gxTv_SdtApplicationSDT_Clientrevoked = (DateTime)(context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), "."))));
                  				}
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientAllowRemoteAuthentication" ) == 0 )
               			{
                 				 gxTv_SdtApplicationSDT_Clientallowremoteauthentication = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientAllowGetUserAdditionalData" ) == 0 )
               			{
                 				 gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldata = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientAllowGetUserRoles" ) == 0 )
               			{
                 				 gxTv_SdtApplicationSDT_Clientallowgetuserroles = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientLocalLoginURL" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Clientlocalloginurl = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientCallbackURL" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Clientcallbackurl = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientImageURL" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Clientimageurl = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientEncryptionKey" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Clientencryptionkey = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "ClientAutoRegisterAnomymousUser" ) == 0 )
               			{
                 				 // Matching against this exact element spelling; a tag spelled any
                 				 // other way falls through to the error path at the end of the
                 				 // pass.
                 				 gxTv_SdtApplicationSDT_Clientautoregisteranomymoususer = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0);
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "DateCreated" ) == 0 )
               			{
                 				 // Same empty-date rule as ClientRevoked: the all-zero text or
                 				 // xsi:nil gives MinValue.
                 				 if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0) || (oReader.ExistsAttribute("xsi:nil") == 1) )
                  				{
                     				gxTv_SdtApplicationSDT_Datecreated = DateTime.MinValue;
                  				}
                  				else
                  				{
                     					// Same fixed-position parse as ClientRevoked.
                     					gxTv_SdtApplicationSDT_Datecreated = (DateTime)(context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), "."))));
                  				}
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "UserCreated" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Usercreated = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "DateUpdated" ) == 0 )
               			{
                 				 // Same empty-date rule and the same fixed-position parse as the
                 				 // other two date fields.
                 				 if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0) || (oReader.ExistsAttribute("xsi:nil") == 1) )
                  				{
                     				gxTv_SdtApplicationSDT_Dateupdated = DateTime.MinValue;
                  				}
                  				else
                  				{
                     					gxTv_SdtApplicationSDT_Dateupdated = (DateTime)(context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), "."))));
                  				}
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "UserUpdated" ) == 0 )
               			{
                  				gxTv_SdtApplicationSDT_Userupdated = oReader.Value;
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "Descriptions" ) == 0 )
               			{
                 				 if ( (gxTv_SdtApplicationSDT_Descriptions == null ) )
                  				{
                     					// A missing collection is created for SdtDescriptionSDT
                     					// items in the jalnora.security namespace before items are
                     					// read into it; an existing one is kept.
                     					gxTv_SdtApplicationSDT_Descriptions = new GxObjectCollection( context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle")  ;
                  				}
                  				// Items are read only when the element has children, so an empty
                  				// Descriptions element leaves an empty collection.
                  				if (oReader.IsSimple == 0)
                  				{
                     					// Entries are expected as Item children, the same element
                     					// name writexml uses for them.
                     					formattedRetVal = gxTv_SdtApplicationSDT_Descriptions.readxmlcollection(oReader, "Descriptions", "Item");
                  				}
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			if ( StringUtil.StrCmp(oReader.LocalName, "Properties" ) == 0 )
               			{
                 				 if ( (gxTv_SdtApplicationSDT_Properties == null ) )
                  				{
                     					// Handled like Descriptions, with SdtPropertySDT as the
                     					// item type.
                     					gxTv_SdtApplicationSDT_Properties = new GxObjectCollection( context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle")  ;
                  				}
                  				if (oReader.IsSimple == 0)
                  				{
                     					formattedRetVal = gxTv_SdtApplicationSDT_Properties.readxmlcollection(oReader, "Properties", "Item");
                  				}
                  				if (formattedRetVal > 0)
                  				{
                     					readOk = 1;
                  				}
                  				formattedRetVal  = oReader.Read();
               			}
               			// The counter grows on every pass, not only on failing ones.
               			nOutParmCount = (short)(nOutParmCount + 1);
               			// Nothing in this pass matched the node the reader was on.
               			if ( (readOk == 0) )
               			{
                  				// Error text is appended to the shared context, so earlier
                  				// messages, including those from nested readers, are kept ahead of
                  				// this one.
                  				context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  				// The raw markup of the unrecognised node is added, so the message
                  				// shows what was found.
                  				context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  				// The negative value ends the loop and tells the caller how many
                  				// passes ran; an unknown element met on the third pass returns -3.
                  				formattedRetVal = (short)(nOutParmCount*-1);
               			}
            		}
         	}
         
         
         
	 // The result is the status of the last Read when the loop reaches the closing tag, 1 for a
	 // simple element, or the negative pass count after an error.
	 return formattedRetVal ;
      }

      /// <summary>
      /// Writes with state included; the four-argument overload does the work.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter , string sName , string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

   /// <summary>
   /// Writes this object as one element with a child element per field, in the order readxml tests
   /// them. A blank sName becomes ApplicationSDT and a blank namespace becomes jalnora.security. A
   /// namespace starting with the ten-character marker [*:nosend] means the namespace is already
   /// declared: no xmlns goes on this element, and the marker is removed before the per-field
   /// comparisons. sIncludeState is not consulted.
   /// </summary>
   public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string  sName , string sNameSpace, bool sIncludeState)
   {
            // The namespace handed to nested objects and collections, chosen again before each of
            // them.
            String sNameSpace1 ;
            // RTrim first, so a name of only spaces also falls back to the default.
            if ( StringUtil.IsEmpty(StringUtil.RTrim( sName)) )
            {
               sName = "ApplicationSDT";
            }
            if ( StringUtil.IsEmpty(StringUtil.RTrim( sNameSpace)) )
            {
               sNameSpace = "jalnora.security";
            }
            oWriter.WriteStartElement(sName);
            // Left takes exactly the length of the marker, so only a namespace beginning with it
            // skips the declaration.
            if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
            {
               oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            else
            {
               // Keeps the text after the marker. For "[*:nosend]jalnora.security", of length 26,
               // Right with 16 gives "jalnora.security", so the fields below need no xmlns of
               // their own.
               sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
            }
            // Str with width 12 and no decimals, then Trim removes any padding, so Id 42 is
            // written as "42".
            oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationSDT_Id), 12, 0)));
            // Each WriteAttribute after WriteElement applies to the element just written. A field
            // only repeats xmlns when the enclosing namespace differs from "jalnora.security".
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Trailing spaces of string fields are dropped on output, so a value read back can be
            // shorter than the one stored.
            oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtApplicationSDT_Guid));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Version", StringUtil.RTrim( gxTv_SdtApplicationSDT_Version));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtApplicationSDT_Name));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtApplicationSDT_Description));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Environment is written only when it is set. When it is absent, readxml leaves the
            // field unchanged.
            if ( gxTv_SdtApplicationSDT_Environment != null)
            {
               // If this element already declared jalnora.security, the child receives the marker
               // so it does not declare the namespace again; otherwise the child declares
               // jalnora.security itself.
               if (StringUtil.StrCmp(sNameSpace, "jalnora.security" )==0 ) sNameSpace1 = "[*:nosend]jalnora.security"; else sNameSpace1 = "jalnora.security";
               gxTv_SdtApplicationSDT_Environment.writexml(oWriter, "Environment", sNameSpace1);
            }
            oWriter.WriteElement("CompanyName", StringUtil.RTrim( gxTv_SdtApplicationSDT_Companyname));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Copyright", StringUtil.RTrim( gxTv_SdtApplicationSDT_Copyright));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Booleans are written through BoolToStr. On input, readxml accepts only "true" or "1"
            // as true.
            oWriter.WriteElement("IsBaseApplication", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationSDT_Isbaseapplication)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Same width-12 formatting as Id.
            oWriter.WriteElement("ApplicationParent", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationSDT_Applicationparent), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ApplicationBase", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationSDT_Applicationbase), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ReturnMenuOptionsWithoutPermission", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationSDT_Returnmenuoptionswithoutpermission)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AccessRequiresPermission", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationSDT_Accessrequirespermission)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("IsAuthorizationDelegated", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationSDT_Isauthorizationdelegated)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Written only when set, with the same namespace choice as Environment.
            if ( gxTv_SdtApplicationSDT_Delegateauthorization != null)
            {
               if (StringUtil.StrCmp(sNameSpace, "jalnora.security" )==0 ) sNameSpace1 = "[*:nosend]jalnora.security"; else sNameSpace1 = "jalnora.security";
               gxTv_SdtApplicationSDT_Delegateauthorization.writexml(oWriter, "DelegateAuthorization", sNameSpace1);
            }
            // Order is formatted with width 9 before trimming.
            oWriter.WriteElement("Order", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationSDT_Order), 9, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Type is formatted with width 1 before trimming.
            oWriter.WriteElement("Type", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationSDT_Type), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ClientId", StringUtil.RTrim( gxTv_SdtApplicationSDT_Clientid));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ClientSecret", StringUtil.RTrim( gxTv_SdtApplicationSDT_Clientsecret));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ClientAccessUniqueByUser", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationSDT_Clientaccessuniquebyuser)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // An unset date is written as an empty element with xsi:nil="true". readxml turns that
            // back into MinValue.
            if ( (DateTime.MinValue==gxTv_SdtApplicationSDT_Clientrevoked) )
            {
               oWriter.WriteStartElement("ClientRevoked");
               // The xsi prefix is declared on the element itself, so the nil attribute stays
               // valid when no ancestor declares it.
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               // The text YYYY-MM-DDTHH:MM:SS is built by hand. Each part is padded by prepending
               // the first (4 or 2 minus its length) characters of a zero string, so month 3
               // becomes "0"+"3" = "03" and year 987 becomes "0"+"987" = "0987".
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtApplicationSDT_Clientrevoked)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtApplicationSDT_Clientrevoked)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtApplicationSDT_Clientrevoked)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtApplicationSDT_Clientrevoked)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtApplicationSDT_Clientrevoked)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtApplicationSDT_Clientrevoked)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               // The namespace attribute sits inside this branch because WriteElement leaves an
               // element for the attribute to attach to; the nil branch has already closed its
               // element with WriteEndElement.
               oWriter.WriteElement("ClientRevoked", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("ClientAllowRemoteAuthentication", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationSDT_Clientallowremoteauthentication)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ClientAllowGetUserAdditionalData", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldata)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ClientAllowGetUserRoles", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationSDT_Clientallowgetuserroles)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ClientLocalLoginURL", StringUtil.RTrim( gxTv_SdtApplicationSDT_Clientlocalloginurl));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ClientCallbackURL", StringUtil.RTrim( gxTv_SdtApplicationSDT_Clientcallbackurl));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ClientImageURL", StringUtil.RTrim( gxTv_SdtApplicationSDT_Clientimageurl));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ClientEncryptionKey", StringUtil.RTrim( gxTv_SdtApplicationSDT_Clientencryptionkey));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("ClientAutoRegisterAnomymousUser", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationSDT_Clientautoregisteranomymoususer)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // DateCreated follows the same pattern: nil element for MinValue, otherwise the
            // zero-padded layout that readxml cuts at fixed positions.
            if ( (DateTime.MinValue==gxTv_SdtApplicationSDT_Datecreated) )
            {
               oWriter.WriteStartElement("DateCreated");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtApplicationSDT_Datecreated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtApplicationSDT_Datecreated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtApplicationSDT_Datecreated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtApplicationSDT_Datecreated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtApplicationSDT_Datecreated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtApplicationSDT_Datecreated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("DateCreated", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("UserCreated", StringUtil.RTrim( gxTv_SdtApplicationSDT_Usercreated));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // DateUpdated uses the same nil-or-padded pattern as the other two dates.
            if ( (DateTime.MinValue==gxTv_SdtApplicationSDT_Dateupdated) )
            {
               oWriter.WriteStartElement("DateUpdated");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtApplicationSDT_Dateupdated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtApplicationSDT_Dateupdated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtApplicationSDT_Dateupdated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtApplicationSDT_Dateupdated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtApplicationSDT_Dateupdated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtApplicationSDT_Dateupdated)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("DateUpdated", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("UserUpdated", StringUtil.RTrim( gxTv_SdtApplicationSDT_Userupdated));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Collections are written only when set. Each entry is written as Item, which is the
            // element name readxmlcollection expects when reading back.
            if ( gxTv_SdtApplicationSDT_Descriptions != null)
            {
               if (StringUtil.StrCmp(sNameSpace, "jalnora.security" )==0 ) sNameSpace1 = "[*:nosend]jalnora.security"; else sNameSpace1 = "jalnora.security";
               gxTv_SdtApplicationSDT_Descriptions.writexmlcollection(oWriter, "Descriptions", sNameSpace1, "Item", sNameSpace1);
            }
            if ( gxTv_SdtApplicationSDT_Properties != null)
            {
               if (StringUtil.StrCmp(sNameSpace, "jalnora.security" )==0 ) sNameSpace1 = "[*:nosend]jalnora.security"; else sNameSpace1 = "jalnora.security";
               gxTv_SdtApplicationSDT_Properties.writexmlcollection(oWriter, "Properties", sNameSpace1, "Item", sNameSpace1);
            }
            // Closes the element opened with sName, after the last collection.
            oWriter.WriteEndElement();
   }

      /// <summary>
      /// Builds the JSON with state included, through the overload below.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }
      /// <summary>
      /// Adds each field to the base JSON object under the same names as the XML elements, passing
      /// false to every AddObjectProperty call. Nested objects and collections are left out while
      /// null. Each date becomes YYYY-MM-DDTHH:MM:SS text with no nil case, so an unset MinValue
      /// date comes out as a padded year 0001 timestamp instead of null. includeState is not
      /// consulted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTv_SdtApplicationSDT_Id, false);
         AddObjectProperty("GUID", gxTv_SdtApplicationSDT_Guid, false);
         AddObjectProperty("Version", gxTv_SdtApplicationSDT_Version, false);
         AddObjectProperty("Name", gxTv_SdtApplicationSDT_Name, false);
         AddObjectProperty("Description", gxTv_SdtApplicationSDT_Description, false);
         if (gxTv_SdtApplicationSDT_Environment != null)
         {
            // The nested object is passed as is, so its own JSON form decides how it appears here.
            AddObjectProperty("Environment", gxTv_SdtApplicationSDT_Environment, false);
         }
         AddObjectProperty("CompanyName", gxTv_SdtApplicationSDT_Companyname, false);
         AddObjectProperty("Copyright", gxTv_SdtApplicationSDT_Copyright, false);
         AddObjectProperty("IsBaseApplication", gxTv_SdtApplicationSDT_Isbaseapplication, false);
         AddObjectProperty("ApplicationParent", gxTv_SdtApplicationSDT_Applicationparent, false);
         AddObjectProperty("ApplicationBase", gxTv_SdtApplicationSDT_Applicationbase, false);
         AddObjectProperty("ReturnMenuOptionsWithoutPermission", gxTv_SdtApplicationSDT_Returnmenuoptionswithoutpermission, false);
         AddObjectProperty("AccessRequiresPermission", gxTv_SdtApplicationSDT_Accessrequirespermission, false);
         AddObjectProperty("IsAuthorizationDelegated", gxTv_SdtApplicationSDT_Isauthorizationdelegated, false);
         if (gxTv_SdtApplicationSDT_Delegateauthorization != null)
         {
            AddObjectProperty("DelegateAuthorization", gxTv_SdtApplicationSDT_Delegateauthorization, false);
         }
         AddObjectProperty("Order", gxTv_SdtApplicationSDT_Order, false);
         AddObjectProperty("Type", gxTv_SdtApplicationSDT_Type, false);
         AddObjectProperty("ClientId", gxTv_SdtApplicationSDT_Clientid, false);
         AddObjectProperty("ClientSecret", gxTv_SdtApplicationSDT_Clientsecret, false);
         AddObjectProperty("ClientAccessUniqueByUser", gxTv_SdtApplicationSDT_Clientaccessuniquebyuser, false);

         // datetime_STZ holds whichever date is being formatted, so the same steps serve each of
         // the three date fields. Like sDateCnv and sNumToPad, it is instance state overwritten on
         // every call.
         datetime_STZ = gxTv_SdtApplicationSDT_Clientrevoked;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Padding as in writexml: year 5 gives "000"+"5" = "0005".
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // Added as text, so JSON readers receive the padded string, not a date value.
         AddObjectProperty("ClientRevoked", sDateCnv, false);
         AddObjectProperty("ClientAllowRemoteAuthentication", gxTv_SdtApplicationSDT_Clientallowremoteauthentication, false);
         AddObjectProperty("ClientAllowGetUserAdditionalData", gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldata, false);
         AddObjectProperty("ClientAllowGetUserRoles", gxTv_SdtApplicationSDT_Clientallowgetuserroles, false);
         AddObjectProperty("ClientLocalLoginURL", gxTv_SdtApplicationSDT_Clientlocalloginurl, false);
         AddObjectProperty("ClientCallbackURL", gxTv_SdtApplicationSDT_Clientcallbackurl, false);
         AddObjectProperty("ClientImageURL", gxTv_SdtApplicationSDT_Clientimageurl, false);
         AddObjectProperty("ClientEncryptionKey", gxTv_SdtApplicationSDT_Clientencryptionkey, false);
         AddObjectProperty("ClientAutoRegisterAnomymousUser", gxTv_SdtApplicationSDT_Clientautoregisteranomymoususer, false);

         // DateCreated goes through the same padding steps; MinValue is not special-cased here.
         datetime_STZ = gxTv_SdtApplicationSDT_Datecreated;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("DateCreated", sDateCnv, false);
         AddObjectProperty("UserCreated", gxTv_SdtApplicationSDT_Usercreated, false);

         // DateUpdated goes through the same steps.
         datetime_STZ = gxTv_SdtApplicationSDT_Dateupdated;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("DateUpdated", sDateCnv, false);
         AddObjectProperty("UserUpdated", gxTv_SdtApplicationSDT_Userupdated, false);
         // Descriptions is added only when set. Reading gxTpr_Descriptions beforehand would create
         // an empty collection and make it appear here.
         if (gxTv_SdtApplicationSDT_Descriptions != null)
         {
            AddObjectProperty("Descriptions", gxTv_SdtApplicationSDT_Descriptions, false);
         }
         if (gxTv_SdtApplicationSDT_Properties != null)
         {
            AddObjectProperty("Properties", gxTv_SdtApplicationSDT_Properties, false);
         }
         return;
      }
      /// <summary>
      /// Plain accessors like this one read and write the backing field. The SoapElement and
      /// XmlElement attributes give the element names that ToXml, FromXml and SOAP use.
      /// </summary>
      [  SoapElement( ElementName = "Id" )]
      [  XmlElement( ElementName = "Id"   )]
       public long gxTpr_Id
      {
         get {
            return gxTv_SdtApplicationSDT_Id ;
         }

         set {
            gxTv_SdtApplicationSDT_Id = value;
         }

      }

      [  SoapElement( ElementName = "GUID" )]
      [  XmlElement( ElementName = "GUID"   )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationSDT_Guid ;
         }

         set {
            gxTv_SdtApplicationSDT_Guid = value;
         }

      }

      [  SoapElement( ElementName = "Version" )]
      [  XmlElement( ElementName = "Version"   )]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtApplicationSDT_Version ;
         }

         set {
            gxTv_SdtApplicationSDT_Version = value;
         }

      }

      [  SoapElement( ElementName = "Name" )]
      [  XmlElement( ElementName = "Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationSDT_Name ;
         }

         set {
            gxTv_SdtApplicationSDT_Name = value;
         }

      }

      [  SoapElement( ElementName = "Description" )]
      [  XmlElement( ElementName = "Description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtApplicationSDT_Description ;
         }

         set {
            gxTv_SdtApplicationSDT_Description = value;
         }

      }

      /// <summary>
      /// The getter creates an empty Environment on first read. Merely reading this property
      /// therefore makes the field non-null and causes writexml and ToJSON to include the element.
      /// Use the IsNull method to test without creating it.
      /// </summary>
      [  SoapElement( ElementName = "Environment" )]
      [  XmlElement( ElementName = "Environment"   )]
      public SdtApplicationEnvironmentSDT gxTpr_Environment
      {
         get {
            if ( gxTv_SdtApplicationSDT_Environment == null )
            {
               gxTv_SdtApplicationSDT_Environment = new SdtApplicationEnvironmentSDT(context);
            }
            return gxTv_SdtApplicationSDT_Environment ;
         }

         // Assigning null is allowed and has the same effect as the SetNull method.
         set {
            gxTv_SdtApplicationSDT_Environment = value;
         }

      }

      /// <summary>
      /// Clears Environment so that writexml and ToJSON omit it; the next read of gxTpr_Environment
      /// creates a new empty one.
      /// </summary>
      public void gxTv_SdtApplicationSDT_Environment_SetNull()
      {
         gxTv_SdtApplicationSDT_Environment = null;
         return  ;
      }

      /// <summary>
      /// Tests the field directly, without the lazy creation the getter performs.
      /// </summary>
      public bool gxTv_SdtApplicationSDT_Environment_IsNull()
      {
         if ( gxTv_SdtApplicationSDT_Environment == null )
         {
            return true ;
         }
         return false ;
      }

      [  SoapElement( ElementName = "CompanyName" )]
      [  XmlElement( ElementName = "CompanyName"   )]
      public string gxTpr_Companyname
      {
         get {
            return gxTv_SdtApplicationSDT_Companyname ;
         }

         set {
            gxTv_SdtApplicationSDT_Companyname = value;
         }

      }

      [  SoapElement( ElementName = "Copyright" )]
      [  XmlElement( ElementName = "Copyright"   )]
      public string gxTpr_Copyright
      {
         get {
            return gxTv_SdtApplicationSDT_Copyright ;
         }

         set {
            gxTv_SdtApplicationSDT_Copyright = value;
         }

      }

      [  SoapElement( ElementName = "IsBaseApplication" )]
      [  XmlElement( ElementName = "IsBaseApplication"   )]
      public bool gxTpr_Isbaseapplication
      {
         get {
            return gxTv_SdtApplicationSDT_Isbaseapplication ;
         }

         set {
            gxTv_SdtApplicationSDT_Isbaseapplication = value;
         }

      }

      [  SoapElement( ElementName = "ApplicationParent" )]
      [  XmlElement( ElementName = "ApplicationParent"   )]
      public long gxTpr_Applicationparent
      {
         get {
            return gxTv_SdtApplicationSDT_Applicationparent ;
         }

         set {
            gxTv_SdtApplicationSDT_Applicationparent = value;
         }

      }

      [  SoapElement( ElementName = "ApplicationBase" )]
      [  XmlElement( ElementName = "ApplicationBase"   )]
      public long gxTpr_Applicationbase
      {
         get {
            return gxTv_SdtApplicationSDT_Applicationbase ;
         }

         set {
            gxTv_SdtApplicationSDT_Applicationbase = value;
         }

      }

      [  SoapElement( ElementName = "ReturnMenuOptionsWithoutPermission" )]
      [  XmlElement( ElementName = "ReturnMenuOptionsWithoutPermission"   )]
      public bool gxTpr_Returnmenuoptionswithoutpermission
      {
         get {
            return gxTv_SdtApplicationSDT_Returnmenuoptionswithoutpermission ;
         }

         set {
            gxTv_SdtApplicationSDT_Returnmenuoptionswithoutpermission = value;
         }

      }

      [  SoapElement( ElementName = "AccessRequiresPermission" )]
      [  XmlElement( ElementName = "AccessRequiresPermission"   )]
      public bool gxTpr_Accessrequirespermission
      {
         get {
            return gxTv_SdtApplicationSDT_Accessrequirespermission ;
         }

         set {
            gxTv_SdtApplicationSDT_Accessrequirespermission = value;
         }

      }

      [  SoapElement( ElementName = "IsAuthorizationDelegated" )]
      [  XmlElement( ElementName = "IsAuthorizationDelegated"   )]
      public bool gxTpr_Isauthorizationdelegated
      {
         get {
            return gxTv_SdtApplicationSDT_Isauthorizationdelegated ;
         }

         set {
            gxTv_SdtApplicationSDT_Isauthorizationdelegated = value;
         }

      }

      /// <summary>
      /// Lazy like Environment: the first read creates an empty object with this instance's
      /// context, and from then on the element is written.
      /// </summary>
      [  SoapElement( ElementName = "DelegateAuthorization" )]
      [  XmlElement( ElementName = "DelegateAuthorization"   )]
      public SdtApplicationSDT_DelegateAuthorization gxTpr_Delegateauthorization
      {
         get {
            if ( gxTv_SdtApplicationSDT_Delegateauthorization == null )
            {
               gxTv_SdtApplicationSDT_Delegateauthorization = new SdtApplicationSDT_DelegateAuthorization(context);
            }
            return gxTv_SdtApplicationSDT_Delegateauthorization ;
         }

         set {
            gxTv_SdtApplicationSDT_Delegateauthorization = value;
         }

      }

      /// <summary>
      /// Clears the nested object so it is left out of XML and JSON until it is read or set again.
      /// </summary>
      public void gxTv_SdtApplicationSDT_Delegateauthorization_SetNull()
      {
         gxTv_SdtApplicationSDT_Delegateauthorization = null;
         return  ;
      }

      /// <summary>
      /// Checks the field without triggering the getter's creation.
      /// </summary>
      public bool gxTv_SdtApplicationSDT_Delegateauthorization_IsNull()
      {
         if ( gxTv_SdtApplicationSDT_Delegateauthorization == null )
         {
            return true ;
         }
         return false ;
      }

      [  SoapElement( ElementName = "Order" )]
      [  XmlElement( ElementName = "Order"   )]
      public int gxTpr_Order
      {
         get {
            return gxTv_SdtApplicationSDT_Order ;
         }

         set {
            gxTv_SdtApplicationSDT_Order = value;
         }

      }

      /// <summary>
      /// Holds a short. A runtime instance defaults to 1 and a serializer-built one to 0.
      /// </summary>
      [  SoapElement( ElementName = "Type" )]
      [  XmlElement( ElementName = "Type"   )]
      public short gxTpr_Type
      {
         get {
            return gxTv_SdtApplicationSDT_Type ;
         }

         set {
            gxTv_SdtApplicationSDT_Type = value;
         }

      }

      [  SoapElement( ElementName = "ClientId" )]
      [  XmlElement( ElementName = "ClientId"   )]
      public string gxTpr_Clientid
      {
         get {
            return gxTv_SdtApplicationSDT_Clientid ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientid = value;
         }

      }

      [  SoapElement( ElementName = "ClientSecret" )]
      [  XmlElement( ElementName = "ClientSecret"   )]
      public string gxTpr_Clientsecret
      {
         get {
            return gxTv_SdtApplicationSDT_Clientsecret ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientsecret = value;
         }

      }

      [  SoapElement( ElementName = "ClientAccessUniqueByUser" )]
      [  XmlElement( ElementName = "ClientAccessUniqueByUser"   )]
      public bool gxTpr_Clientaccessuniquebyuser
      {
         get {
            return gxTv_SdtApplicationSDT_Clientaccessuniquebyuser ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientaccessuniquebyuser = value;
         }

      }

      /// <summary>
      /// String view of ClientRevoked used by XmlSerializer. MinValue maps to null, so the element
      /// is written as nil; any other value is formatted by GxDatetimeString.
      /// </summary>
      [  SoapElement( ElementName = "ClientRevoked" )]
      [  XmlElement( ElementName = "ClientRevoked" , IsNullable=true )]
      public string gxTpr_Clientrevoked_Nullable
      {
         get {
            if ( gxTv_SdtApplicationSDT_Clientrevoked == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplicationSDT_Clientrevoked).value ;
         }

         // A null or GxDatetimeString.NullValue gives MinValue. Any other text goes to
         // DateTime.Parse, which uses the current culture and throws FormatException for text it
         // cannot read.
         set {
            if (value == null || value == GxDatetimeString.NullValue )
                gxTv_SdtApplicationSDT_Clientrevoked = DateTime.MinValue;
            else
            gxTv_SdtApplicationSDT_Clientrevoked = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// Typed accessor for code. It is hidden from both serializers so ClientRevoked is not
      /// emitted twice.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Clientrevoked
      {
         get {
            return gxTv_SdtApplicationSDT_Clientrevoked ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientrevoked = value;
         }

      }

      [  SoapElement( ElementName = "ClientAllowRemoteAuthentication" )]
      [  XmlElement( ElementName = "ClientAllowRemoteAuthentication"   )]
      public bool gxTpr_Clientallowremoteauthentication
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowremoteauthentication ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowremoteauthentication = value;
         }

      }

      [  SoapElement( ElementName = "ClientAllowGetUserAdditionalData" )]
      [  XmlElement( ElementName = "ClientAllowGetUserAdditionalData"   )]
      public bool gxTpr_Clientallowgetuseradditionaldata
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldata ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldata = value;
         }

      }

      [  SoapElement( ElementName = "ClientAllowGetUserRoles" )]
      [  XmlElement( ElementName = "ClientAllowGetUserRoles"   )]
      public bool gxTpr_Clientallowgetuserroles
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetuserroles ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetuserroles = value;
         }

      }

      [  SoapElement( ElementName = "ClientLocalLoginURL" )]
      [  XmlElement( ElementName = "ClientLocalLoginURL"   )]
      public string gxTpr_Clientlocalloginurl
      {
         get {
            return gxTv_SdtApplicationSDT_Clientlocalloginurl ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientlocalloginurl = value;
         }

      }

      [  SoapElement( ElementName = "ClientCallbackURL" )]
      [  XmlElement( ElementName = "ClientCallbackURL"   )]
      public string gxTpr_Clientcallbackurl
      {
         get {
            return gxTv_SdtApplicationSDT_Clientcallbackurl ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientcallbackurl = value;
         }

      }

      [  SoapElement( ElementName = "ClientImageURL" )]
      [  XmlElement( ElementName = "ClientImageURL"   )]
      public string gxTpr_Clientimageurl
      {
         get {
            return gxTv_SdtApplicationSDT_Clientimageurl ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientimageurl = value;
         }

      }

      [  SoapElement( ElementName = "ClientEncryptionKey" )]
      [  XmlElement( ElementName = "ClientEncryptionKey"   )]
      public string gxTpr_Clientencryptionkey
      {
         get {
            return gxTv_SdtApplicationSDT_Clientencryptionkey ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientencryptionkey = value;
         }

      }

      [  SoapElement( ElementName = "ClientAutoRegisterAnomymousUser" )]
      [  XmlElement( ElementName = "ClientAutoRegisterAnomymousUser"   )]
      public bool gxTpr_Clientautoregisteranomymoususer
      {
         get {
            return gxTv_SdtApplicationSDT_Clientautoregisteranomymoususer ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientautoregisteranomymoususer = value;
         }

      }

      /// <summary>
      /// Serializer view of DateCreated, with the same MinValue-to-null mapping as ClientRevoked.
      /// </summary>
      [  SoapElement( ElementName = "DateCreated" )]
      [  XmlElement( ElementName = "DateCreated" , IsNullable=true )]
      public string gxTpr_Datecreated_Nullable
      {
         get {
            if ( gxTv_SdtApplicationSDT_Datecreated == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplicationSDT_Datecreated).value ;
         }

         // Same parsing as the ClientRevoked setter: null or NullValue gives MinValue, and other
         // text goes through DateTime.Parse.
         set {
            if (value == null || value == GxDatetimeString.NullValue )
                gxTv_SdtApplicationSDT_Datecreated = DateTime.MinValue;
            else
            gxTv_SdtApplicationSDT_Datecreated = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// Hidden from the serializers; code reads and writes the DateTime here.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Datecreated
      {
         get {
            return gxTv_SdtApplicationSDT_Datecreated ;
         }

         set {
            gxTv_SdtApplicationSDT_Datecreated = value;
         }

      }

      [  SoapElement( ElementName = "UserCreated" )]
      [  XmlElement( ElementName = "UserCreated"   )]
      public string gxTpr_Usercreated
      {
         get {
            return gxTv_SdtApplicationSDT_Usercreated ;
         }

         set {
            gxTv_SdtApplicationSDT_Usercreated = value;
         }

      }

      /// <summary>
      /// Serializer view of DateUpdated, with the same null and parse rules as the other dates.
      /// </summary>
      [  SoapElement( ElementName = "DateUpdated" )]
      [  XmlElement( ElementName = "DateUpdated" , IsNullable=true )]
      public string gxTpr_Dateupdated_Nullable
      {
         get {
            if ( gxTv_SdtApplicationSDT_Dateupdated == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtApplicationSDT_Dateupdated).value ;
         }

         set {
            if (value == null || value == GxDatetimeString.NullValue )
                gxTv_SdtApplicationSDT_Dateupdated = DateTime.MinValue;
            else
            gxTv_SdtApplicationSDT_Dateupdated = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// Typed accessor, hidden from the serializers like the other DateTime properties.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Dateupdated
      {
         get {
            return gxTv_SdtApplicationSDT_Dateupdated ;
         }

         set {
            gxTv_SdtApplicationSDT_Dateupdated = value;
         }

      }

      [  SoapElement( ElementName = "UserUpdated" )]
      [  XmlElement( ElementName = "UserUpdated"   )]
      public string gxTpr_Userupdated
      {
         get {
            return gxTv_SdtApplicationSDT_Userupdated ;
         }

         set {
            gxTv_SdtApplicationSDT_Userupdated = value;
         }

      }

      /// <summary>
      /// XmlSerializer view of Descriptions. The array element is Descriptions, and each entry may
      /// be an Item element (SdtDescriptionSDT) or a DescriptionSDT element (the compatibility
      /// subclass), so input using either name is accepted.
      /// </summary>
      [  SoapElement( ElementName = "Descriptions" )]
      [  XmlArray( ElementName = "Descriptions"   )]
      [  XmlArrayItem( Type = typeof( gxTv_SdtApplicationSDT_Descriptions_SdtDescriptionSDT_80compatibility ), ElementName = "DescriptionSDT" , IsNullable=false, Namespace = "jalnora.security")]
      [  XmlArrayItem( Type = typeof( SdtDescriptionSDT ), ElementName = "Item" , IsNullable=false, Namespace = "jalnora.security")]
      public GxObjectCollection gxTpr_Descriptions_GxObjectCollection
      {
         get {
            if ( gxTv_SdtApplicationSDT_Descriptions == null )
            {
               gxTv_SdtApplicationSDT_Descriptions = new GxObjectCollection(context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
            }
            // The cast throws InvalidCastException if the field holds an IGxCollection that is not
            // a GxObjectCollection.
            return (GxObjectCollection)gxTv_SdtApplicationSDT_Descriptions ;
         }

         // Whatever the branch, the incoming value ends up in the field, so assigning null leaves
         // Descriptions null.
         set {
            if ( gxTv_SdtApplicationSDT_Descriptions == null )
            {
               gxTv_SdtApplicationSDT_Descriptions = new GxObjectCollection(context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtApplicationSDT_Descriptions = value;
         }

      }

      /// <summary>
      /// Typed accessor for code. It also creates an empty collection on first read, which makes
      /// Descriptions appear in later output.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public IGxCollection gxTpr_Descriptions
      {
         get {
            if ( gxTv_SdtApplicationSDT_Descriptions == null )
            {
               gxTv_SdtApplicationSDT_Descriptions = new GxObjectCollection(context, "DescriptionSDT", "jalnora.security", "SdtDescriptionSDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtApplicationSDT_Descriptions ;
         }

         set {
            gxTv_SdtApplicationSDT_Descriptions = value;
         }

      }

      /// <summary>
      /// Clears the collection so writexml and ToJSON skip Descriptions.
      /// </summary>
      public void gxTv_SdtApplicationSDT_Descriptions_SetNull()
      {
         gxTv_SdtApplicationSDT_Descriptions = null;
         return  ;
      }

      /// <summary>
      /// Tests the field directly, without the creation the getters perform.
      /// </summary>
      public bool gxTv_SdtApplicationSDT_Descriptions_IsNull()
      {
         if ( gxTv_SdtApplicationSDT_Descriptions == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// XmlSerializer view of Properties: entries named Item map to SdtPropertySDT, and entries
      /// named PropertySDT map to the compatibility subclass.
      /// </summary>
      [  SoapElement( ElementName = "Properties" )]
      [  XmlArray( ElementName = "Properties"   )]
      [  XmlArrayItem( Type = typeof( gxTv_SdtApplicationSDT_Properties_SdtPropertySDT_80compatibility ), ElementName = "PropertySDT" , IsNullable=false, Namespace = "jalnora.security")]
      [  XmlArrayItem( Type = typeof( SdtPropertySDT ), ElementName = "Item" , IsNullable=false, Namespace = "jalnora.security")]
      public GxObjectCollection gxTpr_Properties_GxObjectCollection
      {
         get {
            if ( gxTv_SdtApplicationSDT_Properties == null )
            {
               gxTv_SdtApplicationSDT_Properties = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
            }
            // Throws InvalidCastException if the field holds another IGxCollection implementation.
            return (GxObjectCollection)gxTv_SdtApplicationSDT_Properties ;
         }

         set {
            if ( gxTv_SdtApplicationSDT_Properties == null )
            {
               gxTv_SdtApplicationSDT_Properties = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtApplicationSDT_Properties = value;
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public IGxCollection gxTpr_Properties
      {
         get {
            if ( gxTv_SdtApplicationSDT_Properties == null )
            {
               gxTv_SdtApplicationSDT_Properties = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtApplicationSDT_Properties ;
         }

         set {
            gxTv_SdtApplicationSDT_Properties = value;
         }

      }

      /// <summary>
      /// Clears Properties so it is omitted from XML and JSON.
      /// </summary>
      public void gxTv_SdtApplicationSDT_Properties_SetNull()
      {
         gxTv_SdtApplicationSDT_Properties = null;
         return  ;
      }

      /// <summary>
      /// Tests the field without creating it.
      /// </summary>
      public bool gxTv_SdtApplicationSDT_Properties_IsNull()
      {
         if ( gxTv_SdtApplicationSDT_Properties == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Runtime defaults, called by the context constructor: empty strings, MinValue dates, Order
      /// 0, Type 1, four of the flags false, and empty scratch fields. Nested objects and
      /// collections are not touched, so they stay null until they are first read or set.
      /// </summary>
      public void initialize( )
      {
	 
         gxTv_SdtApplicationSDT_Guid = "";

         gxTv_SdtApplicationSDT_Version = "";

         gxTv_SdtApplicationSDT_Name = "";

         gxTv_SdtApplicationSDT_Description = "";

         gxTv_SdtApplicationSDT_Companyname = "";

         gxTv_SdtApplicationSDT_Copyright = "";

         gxTv_SdtApplicationSDT_Clientid = "";

         gxTv_SdtApplicationSDT_Clientsecret = "";

         gxTv_SdtApplicationSDT_Clientrevoked = DateTime.MinValue;

         gxTv_SdtApplicationSDT_Clientlocalloginurl = "";

         gxTv_SdtApplicationSDT_Clientcallbackurl = "";

         gxTv_SdtApplicationSDT_Clientimageurl = "";

         gxTv_SdtApplicationSDT_Clientencryptionkey = "";

         gxTv_SdtApplicationSDT_Datecreated = DateTime.MinValue;

         gxTv_SdtApplicationSDT_Usercreated = "";

         gxTv_SdtApplicationSDT_Dateupdated = DateTime.MinValue;

         gxTv_SdtApplicationSDT_Userupdated = "";

         gxTv_SdtApplicationSDT_Returnmenuoptionswithoutpermission = false;

         gxTv_SdtApplicationSDT_Accessrequirespermission = false;

         gxTv_SdtApplicationSDT_Order = 0;

         // 1 is the starting Type for instances built with a context. The parameterless
         // constructor leaves 0.
         gxTv_SdtApplicationSDT_Type = 1;

         gxTv_SdtApplicationSDT_Clientaccessuniquebyuser = false;

         gxTv_SdtApplicationSDT_Clientautoregisteranomymoususer = false;

         // Scratch values used by readxml, writexml and ToJSON start empty.
         sTagName = "";

         sDateCnv = "";
         sNumToPad = "";
         // The cast is a no-op on a value that is already a DateTime.
         datetime_STZ = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Loop state used only by readxml: readOk flags whether the current pass handled an element.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Number of passes made by the current readxml call; the failure return value is built from
      /// it.
      /// </summary>
      protected short nOutParmCount ;
      protected int gxTv_SdtApplicationSDT_Order ;
      /// <summary>
      /// Written with width 12 in writexml and read back as a long.
      /// </summary>
      protected long gxTv_SdtApplicationSDT_Id ;
      protected long gxTv_SdtApplicationSDT_Applicationparent ;
      protected long gxTv_SdtApplicationSDT_Applicationbase ;
      protected short gxTv_SdtApplicationSDT_Type ;
      protected String gxTv_SdtApplicationSDT_Guid ;
      protected String gxTv_SdtApplicationSDT_Version ;
      protected String gxTv_SdtApplicationSDT_Name ;
      protected String gxTv_SdtApplicationSDT_Description ;
      protected String gxTv_SdtApplicationSDT_Companyname ;
      protected String gxTv_SdtApplicationSDT_Copyright ;
      protected String gxTv_SdtApplicationSDT_Clientid ;
      protected String gxTv_SdtApplicationSDT_Clientsecret ;
      protected String gxTv_SdtApplicationSDT_Clientlocalloginurl ;
      protected String gxTv_SdtApplicationSDT_Clientcallbackurl ;
      protected String gxTv_SdtApplicationSDT_Clientimageurl ;
      protected String gxTv_SdtApplicationSDT_Clientencryptionkey ;
      protected String gxTv_SdtApplicationSDT_Usercreated ;
      protected String gxTv_SdtApplicationSDT_Userupdated ;
      /// <summary>
      /// Name of the element readxml is currently inside; each Read is compared with it to find the
      /// closing tag.
      /// </summary>
      protected String sTagName ;
      /// <summary>
      /// MinValue in these three fields means no date. readxml, writexml and the _Nullable
      /// properties all map it to and from nil or null.
      /// </summary>
      protected DateTime gxTv_SdtApplicationSDT_Clientrevoked ;
      protected DateTime gxTv_SdtApplicationSDT_Datecreated ;
      protected DateTime gxTv_SdtApplicationSDT_Dateupdated ;
      protected bool gxTv_SdtApplicationSDT_Isbaseapplication ;
      protected bool gxTv_SdtApplicationSDT_Returnmenuoptionswithoutpermission ;
      protected bool gxTv_SdtApplicationSDT_Accessrequirespermission ;
      protected bool gxTv_SdtApplicationSDT_Isauthorizationdelegated ;
      protected bool gxTv_SdtApplicationSDT_Clientaccessuniquebyuser ;
      protected bool gxTv_SdtApplicationSDT_Clientallowremoteauthentication ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldata ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetuserroles ;
      protected bool gxTv_SdtApplicationSDT_Clientautoregisteranomymoususer ;
       /// <summary>
       /// The ObjectCollection attribute records SdtDescriptionSDT as the item type of this
       /// otherwise untyped collection field.
       /// </summary>
       [ObjectCollection(ItemType=typeof( SdtDescriptionSDT ))]
      protected IGxCollection gxTv_SdtApplicationSDT_Descriptions=null ;
       /// <summary>
       /// Marks SdtPropertySDT as the item type; stays null until read, set or filled by readxml.
       /// </summary>
       [ObjectCollection(ItemType=typeof( SdtPropertySDT ))]
      protected IGxCollection gxTv_SdtApplicationSDT_Properties=null ;
      /// <summary>
      /// Adds no members. It gives XmlSerializer a separate type to bind to the DescriptionSDT
      /// element name, alongside Item for the base type.
      /// </summary>
      public class gxTv_SdtApplicationSDT_Descriptions_SdtDescriptionSDT_80compatibility : SdtDescriptionSDT
      {
         public gxTv_SdtApplicationSDT_Descriptions_SdtDescriptionSDT_80compatibility() : base()
         {
         }
      }

      /// <summary>
      /// Same role for Properties: a memberless subclass bound to the PropertySDT element name.
      /// </summary>
      public class gxTv_SdtApplicationSDT_Properties_SdtPropertySDT_80compatibility : SdtPropertySDT
      {
         public gxTv_SdtApplicationSDT_Properties_SdtPropertySDT_80compatibility() : base()
         {
         }
      }

      /// <summary>
      /// Scratch strings for date formatting in writexml and ToJSON: sNumToPad holds one unpadded
      /// part, and sDateCnv holds the text built so far.
      /// </summary>
      protected String sDateCnv ;
      protected String sNumToPad ;
      /// <summary>
      /// Null until it is set, read through the lazy getter, or filled by readxml.
      /// </summary>
      protected SdtApplicationSDT_DelegateAuthorization gxTv_SdtApplicationSDT_Delegateauthorization=null ;
      protected SdtApplicationEnvironmentSDT gxTv_SdtApplicationSDT_Environment=null ;
      /// <summary>
      /// The date ToJSON is formatting at the moment.
      /// </summary>
      protected DateTime datetime_STZ ;
   }
}
