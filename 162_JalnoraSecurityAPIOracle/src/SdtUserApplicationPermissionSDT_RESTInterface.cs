/*
 * Exposes a SdtUserApplicationPermissionSDT as the data contract UserApplicationPermissionSDT in
 * namespace jalnora.security. It has twelve members ordered 0 to 11, and each reads and writes
 * through the wrapped instance held by the base class. Strings are right-trimmed on output except
 * UserCreated and UserUpdated, numbers and dates travel as text, and an OnDeserializing hook
 * supplies the instance before members are filled.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;
using System.ServiceModel;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   [DataContract(Name = @"UserApplicationPermissionSDT", Namespace = "jalnora.security")]
   public class SdtUserApplicationPermissionSDT_RESTInterface : GxGenericCollectionItem<SdtUserApplicationPermissionSDT>, IRequiresSessionState
   {
      public SdtUserApplicationPermissionSDT_RESTInterface( ) : base()
      {	
      }

      public SdtUserApplicationPermissionSDT_RESTInterface( SdtUserApplicationPermissionSDT psdt ) : base(psdt)
      {	
      }

      #region Json
      [DataMember(Name="UserGUID", Order=0)]
      public  String gxTpr_Userguid
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Userguid);
         }

         set { 
            sdt.gxTpr_Userguid = value;
         }
      }
      [DataMember(Name="ApplicationId", Order=1)]
      public  string gxTpr_Applicationid
      {
         get { 
            // ApplicationId is formatted with Str at length 12 and left-trimmed, and it is parsed
            // back with '.' as separator, so clients send and receive it as a string.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0));
         }

         set { 
            sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
         }
      }
      [DataMember(Name="PermissionGUID", Order=2)]
      public  String gxTpr_Permissionguid
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Permissionguid);
         }

         set { 
            sdt.gxTpr_Permissionguid = value;
         }
      }
      [DataMember(Name="PermissionName", Order=3)]
      public  String gxTpr_Permissionname
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Permissionname);
         }

         set { 
            sdt.gxTpr_Permissionname = value;
         }
      }
      [DataMember(Name="PermissionToken", Order=4)]
      public  String gxTpr_Permissiontoken
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Permissiontoken);
         }

         set { 
            sdt.gxTpr_Permissiontoken = value;
         }
      }
      [DataMember(Name="PermissionType", Order=5)]
      public  String gxTpr_Permissiontype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Permissiontype);
         }

         set { 
            sdt.gxTpr_Permissiontype = value;
         }
      }
      [DataMember(Name="PermissionInherit", Order=6)]
      public  bool gxTpr_Permissioninherit
      {
         get { 
            // PermissionInherit is passed through unchanged as a JSON boolean.
            return sdt.gxTpr_Permissioninherit;
         }

         set { 
            sdt.gxTpr_Permissioninherit = value;
         }
      }
      [DataMember(Name="DateCreated", Order=7)]
      public  String gxTpr_Datecreated
      {
         get {
            // Dates are converted to text with DateTimeUtil.TToC2 on output and back with CToT2 on
            // input; DateUpdated uses the same pair.
            return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated);
         }

         set {
            sdt.gxTpr_Datecreated = DateTimeUtil.CToT2( value);
         }

      }
      [DataMember(Name="UserCreated", Order=8)]
      public  String gxTpr_Usercreated
      {
         get { 
            return sdt.gxTpr_Usercreated;
         }

         set { 
            sdt.gxTpr_Usercreated = value;
         }
      }
      [DataMember(Name="DateUpdated", Order=9)]
      public  String gxTpr_Dateupdated
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated);
         }

         set {
            sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2( value);
         }

      }
      [DataMember(Name="UserUpdated", Order=10)]
      public  String gxTpr_Userupdated
      {
         get { 
            return sdt.gxTpr_Userupdated;
         }

         set { 
            sdt.gxTpr_Userupdated = value;
         }
      }
      [DataMember(Name="Properties", Order=11)]
      public GxGenericCollection<SdtPropertySDT_RESTInterface> gxTpr_Properties
      {
         get {
            // The getter wraps the wrapped instance's Properties collection, and the setter loads
            // incoming items into that collection rather than replacing it.
            return new GxGenericCollection<SdtPropertySDT_RESTInterface>(sdt.gxTpr_Properties);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Properties);
         }
      }


      #endregion

      public SdtUserApplicationPermissionSDT sdt
      {
         get { 
            return (SdtUserApplicationPermissionSDT)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this hook creates the wrapped
      /// instance before any setter writes through sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUserApplicationPermissionSDT() ;
         }
      }
   }
}
