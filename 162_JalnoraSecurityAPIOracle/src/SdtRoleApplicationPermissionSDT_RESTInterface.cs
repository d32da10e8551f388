/*
 * Exposes one role-application permission record to REST/JSON clients as a DataContract wrapper
 * around an SdtRoleApplicationPermissionSDT held by the base class. Each property reads from or
 * writes into that wrapped object, turning the numeric ids and the timestamps into text and
 * right-trimming most strings on the way out. Deserialization relies on checkSdt running first, so
 * the setters have an object to write into.
 */
using System;
using GeneXus.Utils;
using GeneXus.Metadata;
using System.Runtime.Serialization;
using System.Web.SessionState;

namespace Jalnora.Security.API
{
   [DataContract(Name = @"RoleApplicationPermissionSDT", Namespace = "jalnora.security")]
   public class SdtRoleApplicationPermissionSDT_RESTInterface : GxGenericCollectionItem<SdtRoleApplicationPermissionSDT>, IRequiresSessionState
   {
      public SdtRoleApplicationPermissionSDT_RESTInterface() : base()
      {	
      }

      public SdtRoleApplicationPermissionSDT_RESTInterface( SdtRoleApplicationPermissionSDT psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// The Order values fix where each member appears in the serialized output, from RoleId at 0
      /// to Properties at 11.
      /// </summary>
      [DataMember(Name = @"RoleId", Order = 0)]
      public  string gxTpr_Roleid
      {
         get { 
            // The id goes out as text: Str formats it with 12 digits and no decimals, and LTrim
            // removes any leading padding, so 42 becomes "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 12, 0));
         }
         set { 
            // Parses the text with "." as the decimal separator and casts to long, so "42" stores
            // 42 and a fractional text such as "7.9" loses its fraction in the cast.
            sdt.gxTpr_Roleid = (long)(NumberUtil.Val( value, "."));
         }
      
      }

      [DataMember(Name = @"ApplicationId", Order = 1)]
      public  string gxTpr_Applicationid
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0));
         }
         set { 
            sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
         }
      
      }

      [DataMember(Name = @"PermissionGUID", Order = 2)]
      public  string gxTpr_Permissionguid
      {
         get { 
            // Trailing blanks are trimmed on output only; the setter stores the incoming text
            // unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Permissionguid);
         }
         set { 
            sdt.gxTpr_Permissionguid = (string)(value);
         }
      
      }

      [DataMember(Name = @"PermissionName", Order = 3)]
      public  string gxTpr_Permissionname
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Permissionname);
         }
         set { 
            sdt.gxTpr_Permissionname = (string)(value);
         }
      
      }

      [DataMember(Name = @"PermissionToken", Order = 4)]
      public  string gxTpr_Permissiontoken
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Permissiontoken);
         }
         set { 
            sdt.gxTpr_Permissiontoken = (string)(value);
         }
      
      }

      [DataMember(Name = @"PermissionType", Order = 5)]
      public  string gxTpr_Permissiontype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Permissiontype);
         }
         set { 
            sdt.gxTpr_Permissiontype = (string)(value);
         }
      
      }

      [DataMember(Name = @"PermissionInherit", Order = 6)]
      public  bool gxTpr_Permissioninherit
      {
         get { 
            return sdt.gxTpr_Permissioninherit;
         }
         set { 
            sdt.gxTpr_Permissioninherit = value;
         }
      
      }

      [DataMember(Name = @"DateCreated", Order = 7)]
      public  string gxTpr_Datecreated
      {
         get { 
            // Timestamps travel as text: TToC2 formats on read and CToT2 parses on write.
            return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated);
         }
         set { 
            sdt.gxTpr_Datecreated = DateTimeUtil.CToT2( value);
         }
      
      }

      [DataMember(Name = @"UserCreated", Order = 8)]
      public  string gxTpr_Usercreated
      {
         get { 
            // Unlike the other string members, the user fields are passed through with no
            // trimming.
            return sdt.gxTpr_Usercreated;
         }
         set { 
            sdt.gxTpr_Usercreated = (string)(value);
         }
      
      }

      [DataMember(Name = @"DateUpdated", Order = 9)]
      public  string gxTpr_Dateupdated
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated);
         }
         set { 
            sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2( value);
         }
      
      }

      [DataMember(Name = @"UserUpdated", Order = 10)]
      public  string gxTpr_Userupdated
      {
         get { 
            return sdt.gxTpr_Userupdated;
         }
         set { 
            sdt.gxTpr_Userupdated = (string)(value);
         }
      
      }

      [DataMember(Name = @"Properties", Order = 11)]
      public GxGenericCollection<SdtPropertySDT_RESTInterface> gxTpr_Properties
      {
         get {
            // Each read builds a new collection wrapper over the wrapped object's Properties list.
            return new GxGenericCollection<SdtPropertySDT_RESTInterface>(sdt.gxTpr_Properties);
         }
         set {
            // On write, the wrapped object's Properties list is handed to the incoming
            // collection's LoadCollection.
            value.LoadCollection(sdt.gxTpr_Properties);
         }
      
      }

      #endregion

      #region Utility functions
      /// <summary>
      /// Typed view of the base class's Sdt; both branches of the setter store the given value
      /// there, null included.
      /// </summary>
      public SdtRoleApplicationPermissionSDT sdt
      {
         get { 
            return (SdtRoleApplicationPermissionSDT)Sdt;
         }
         set { 
		if ( value == null )
		{
			Sdt = null;
		}
		else
		{
			Sdt = value;
		}

         }
      
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so without this hook sdt would be
      /// null and the first property setter would throw; it creates an empty
      /// SdtRoleApplicationPermissionSDT before any member is set.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
			if ( sdt == null )
			{
				sdt = new SdtRoleApplicationPermissionSDT() ;
			}
	}
      #endregion

   }
}
