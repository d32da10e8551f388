/*
 * Describes a user: a long Id, a name, an authorization type, a password, a first and last name,
 * an email and an optional list of SdtSDTRol, so one user nests roles and, through them,
 * permission lists. Scalar properties store their value and pass their name to SetDirty. ToJSON
 * writes every scalar and adds Roles only when the list field is non-null. The roles list follows
 * the same pattern as the permission lists in SdtSDTRol: a null field with an _N flag, creation on
 * demand in both getters, SetNull to drop the list, and a Count check for JSON output.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Xml;
namespace Jalnora.NormeTra
{
   [XmlRoot(ElementName="SDTUser")]
   [XmlType(TypeName="SDTUser" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSDTUser : GxUserType
   {
      /// <summary>
      /// Empties all six strings, and Id stays 0. Context is assigned only by the other
      /// constructor, and the Roles flag is set only by initialize.
      /// </summary>
      public SdtSDTUser( )
      {
         gxTv_SdtSDTUser_Name = "";

         gxTv_SdtSDTUser_Authorizationtype = "";

         gxTv_SdtSDTUser_Password = "";

         gxTv_SdtSDTUser_Firstname = "";

         gxTv_SdtSDTUser_Lastname = "";

         gxTv_SdtSDTUser_Email = "";
      }

      /// <summary>
      /// Context is stored first, and roles lists created later by the getters are built with it.
      /// </summary>
      public SdtSDTUser( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// Created lazily and never filled in this class, so every lookup returns null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Id is a long here, whereas role and permission Ids are short.
         AddObjectProperty("Id", gxTpr_Id, false);

         AddObjectProperty("Name", gxTpr_Name, false);

         AddObjectProperty("AuthorizationType", gxTpr_Authorizationtype, false);

         AddObjectProperty("Password", gxTpr_Password, false);

         AddObjectProperty("FirstName", gxTpr_Firstname, false);

         AddObjectProperty("LastName", gxTpr_Lastname, false);

         AddObjectProperty("Email", gxTpr_Email, false);
         // Tests the field directly, so a list that an earlier getter read created empty is still
         // written as Roles.
         if ( gxTv_SdtSDTUser_Roles != null )
         {
            AddObjectProperty("Roles", gxTv_SdtSDTUser_Roles, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtSDTUser_Id ;
         }

         set {
            gxTv_SdtSDTUser_Id = value;
            SetDirty("Id");
         }
      }


      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtSDTUser_Name ;
         }

         set {
            gxTv_SdtSDTUser_Name = value;
            SetDirty("Name");
         }
      }


      [SoapElement(ElementName="AuthorizationType" )]
      [XmlElement(ElementName="AuthorizationType"   )]
      public string gxTpr_Authorizationtype
      {
         get {
            return gxTv_SdtSDTUser_Authorizationtype ;
         }

         set {
            gxTv_SdtSDTUser_Authorizationtype = value;
            SetDirty("Authorizationtype");
         }
      }


      [SoapElement(ElementName="Password" )]
      [XmlElement(ElementName="Password"   )]
      public string gxTpr_Password
      {
         get {
            return gxTv_SdtSDTUser_Password ;
         }

         set {
            gxTv_SdtSDTUser_Password = value;
            SetDirty("Password");
         }
      }


      [SoapElement(ElementName="FirstName" )]
      [XmlElement(ElementName="FirstName"   )]
      public string gxTpr_Firstname
      {
         get {
            return gxTv_SdtSDTUser_Firstname ;
         }

         set {
            gxTv_SdtSDTUser_Firstname = value;
            SetDirty("Firstname");
         }
      }


      [SoapElement(ElementName="LastName" )]
      [XmlElement(ElementName="LastName"   )]
      public string gxTpr_Lastname
      {
         get {
            return gxTv_SdtSDTUser_Lastname ;
         }

         set {
            gxTv_SdtSDTUser_Lastname = value;
            SetDirty("Lastname");
         }
      }


      [SoapElement(ElementName="Email" )]
      [XmlElement(ElementName="Email"   )]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtSDTUser_Email ;
         }

         set {
            gxTv_SdtSDTUser_Email = value;
            SetDirty("Email");
         }
      }


      #region GXBaseCollection

      [SoapElement(ElementName="Roles" )]
      [XmlArray(ElementName="Roles"  )]
      [XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
      public GXBaseCollection<Jalnora.NormeTra.SdtSDTRol> gxTpr_Roles_GXBaseCollection
      {
         // Builds an empty list on first read without changing the _N flag; this is the property
         // the XML attributes bind to.
         get {
            if ( gxTv_SdtSDTUser_Roles == null )
            {
               gxTv_SdtSDTUser_Roles = new GXBaseCollection<Jalnora.NormeTra.SdtSDTRol>( context, "SDTRol", "");
            }
            return gxTv_SdtSDTUser_Roles ;
         }
         // Clears the flag without calling SetDirty, unlike the gxTpr_Roles setter.
         set {
            gxTv_SdtSDTUser_Roles_N = false;
            gxTv_SdtSDTUser_Roles = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<Jalnora.NormeTra.SdtSDTRol> gxTpr_Roles
      {
         get {
            if ( gxTv_SdtSDTUser_Roles == null )
            {
               gxTv_SdtSDTUser_Roles = new GXBaseCollection<Jalnora.NormeTra.SdtSDTRol>( context, "SDTRol", "");
            }
            // Every read clears the flag, so reading after SetNull leaves a new empty list and the
            // flag false.
            gxTv_SdtSDTUser_Roles_N = false;
            return gxTv_SdtSDTUser_Roles ;
         }
         set {
            gxTv_SdtSDTUser_Roles_N = false;
            gxTv_SdtSDTUser_Roles = value;
            SetDirty("Roles");
         }
      }
      /// <summary>
      /// Setting the field to null makes the next getter build a new empty list instead of reusing
      /// the old one.
      /// </summary>
      public void gxTv_SdtSDTUser_Roles_SetNull()
      {
         gxTv_SdtSDTUser_Roles_N = true;
         gxTv_SdtSDTUser_Roles = null;
      }

      /// <summary>
      /// Looks only at the field, not at the _N flag.
      /// </summary>
      public bool gxTv_SdtSDTUser_Roles_IsNull()
      {
         return (gxTv_SdtSDTUser_Roles==null) ;
      }

      /// <summary>
      /// True only from one role upward: Count 0 gives false, even though ToJSON would still write
      /// the empty list.
      /// </summary>
      public bool ShouldSerializegxTpr_Roles_GXBaseCollection_Json()
      {
         return (gxTv_SdtSDTUser_Roles!=null) && (gxTv_SdtSDTUser_Roles.Count>0) ;
      }
      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Marks Roles as null without touching the field, which its initializer already leaves null;
      /// Id keeps its default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTUser_Name = "";
         gxTv_SdtSDTUser_Authorizationtype = "";
         gxTv_SdtSDTUser_Password = "";
         gxTv_SdtSDTUser_Firstname = "";
         gxTv_SdtSDTUser_Lastname = "";
         gxTv_SdtSDTUser_Email = "";
         gxTv_SdtSDTUser_Roles_N = true;
         return  ;
      }




      #endregion

      #region Declaration

      protected long gxTv_SdtSDTUser_Id;


      protected string gxTv_SdtSDTUser_Name;


      protected string gxTv_SdtSDTUser_Authorizationtype;


      protected string gxTv_SdtSDTUser_Password;


      protected string gxTv_SdtSDTUser_Firstname;


      protected string gxTv_SdtSDTUser_Lastname;

      protected string gxTv_SdtSDTUser_Email;


      /// <summary>
      /// Set to true by initialize and SetNull, and to false by both setters and by the gxTpr_Roles
      /// getter.
      /// </summary>
      protected bool gxTv_SdtSDTUser_Roles_N;
      protected GXBaseCollection<Jalnora.NormeTra.SdtSDTRol> gxTv_SdtSDTUser_Roles=null ;



      #endregion
   }
}
