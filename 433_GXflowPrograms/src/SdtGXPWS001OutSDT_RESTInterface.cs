/*
 * Adapts the GXportal WS001 output object to data-contract serialization, with fourteen members
 * ordered 0 to 13. Each member reads and writes straight through to the wrapped object held in the
 * base class's Sdt slot. Integers are exposed as nullable, the user id travels as text, strings
 * lose trailing blanks on output, and the role list is wrapped in REST item adapters. checkSdt
 * creates the wrapped object when deserialization starts, because the setters write into it.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GXflow.Programs {
[DataContract(Name = @"GXPWS001OutSDT", Namespace = "GXportal")]
public class SdtGXPWS001OutSDT_RESTInterface : GxGenericCollectionItem<SdtGXPWS001OutSDT>, System.Web.SessionState.IRequiresSessionState
{

   public SdtGXPWS001OutSDT_RESTInterface( ) : base()
   {
   }

   public SdtGXPWS001OutSDT_RESTInterface( SdtGXPWS001OutSDT psdt ) : base(psdt)
   {
   }

   /// <summary>
   /// A null incoming value is stored as 0, so null and 0 cannot be told apart after a set, and the
   /// getter always returns a value; WEBSITEID, CHANNELID, PAGEID and SECTORID follow the same
   /// rule.
   /// </summary>
   [DataMember(Name="MESSAGEID", Order=0)]
   public Nullable<int> gxTpr_Messageid
   {
      get {
         return sdt.gxTpr_Messageid ;
      }

      set {
         sdt.gxTpr_Messageid = (int)(value.HasValue ? value.Value : 0);
      }

   }

   /// <summary>
   /// The long id travels as a string. The getter formats it with Str at length 12 with no decimals
   /// and LTrim removes the padding, so 42 is sent as the text 42. The setter parses with
   /// NumberUtil.Val using a period as decimal separator and casts the result to long.
   /// </summary>
   [DataMember(Name="USERID", Order=1)]
   public string gxTpr_Userid
   {
      get {
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userid), 12, 0)) ;
      }

      set {
         sdt.gxTpr_Userid = (long)(NumberUtil.Val( value, "."));
      }

   }

   /// <summary>
   /// As with every string member here, trailing blanks are removed when read and values are stored
   /// unchanged when set.
   /// </summary>
   [DataMember(Name="USERIDEXT", Order=2)]
   public string gxTpr_Useridext
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Useridext) ;
      }

      set {
         sdt.gxTpr_Useridext = value;
      }

   }

   [DataMember(Name="USERLOGIN", Order=3)]
   public string gxTpr_Userlogin
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Userlogin) ;
      }

      set {
         sdt.gxTpr_Userlogin = value;
      }

   }

   [DataMember(Name="USERPROFID", Order=4)]
   public string gxTpr_Userprofid
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Userprofid) ;
      }

      set {
         sdt.gxTpr_Userprofid = value;
      }

   }

   [DataMember(Name="USERPROFIDEXT", Order=5)]
   public string gxTpr_Userprofidext
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Userprofidext) ;
      }

      set {
         sdt.gxTpr_Userprofidext = value;
      }

   }

   [DataMember(Name="USERLASTNAME", Order=6)]
   public string gxTpr_Userlastname
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Userlastname) ;
      }

      set {
         sdt.gxTpr_Userlastname = value;
      }

   }

   [DataMember(Name="USERFIRSTNAME", Order=7)]
   public string gxTpr_Userfirstname
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Userfirstname) ;
      }

      set {
         sdt.gxTpr_Userfirstname = value;
      }

   }

   [DataMember(Name="WEBSITEID", Order=8)]
   public Nullable<int> gxTpr_Websiteid
   {
      get {
         return sdt.gxTpr_Websiteid ;
      }

      set {
         sdt.gxTpr_Websiteid = (int)(value.HasValue ? value.Value : 0);
      }

   }

   [DataMember(Name="CHANNELID", Order=9)]
   public Nullable<int> gxTpr_Channelid
   {
      get {
         return sdt.gxTpr_Channelid ;
      }

      set {
         sdt.gxTpr_Channelid = (int)(value.HasValue ? value.Value : 0);
      }

   }

   [DataMember(Name="PAGEID", Order=10)]
   public Nullable<int> gxTpr_Pageid
   {
      get {
         return sdt.gxTpr_Pageid ;
      }

      set {
         sdt.gxTpr_Pageid = (int)(value.HasValue ? value.Value : 0);
      }

   }

   [DataMember(Name="SECTORID", Order=11)]
   public Nullable<int> gxTpr_Sectorid
   {
      get {
         return sdt.gxTpr_Sectorid ;
      }

      set {
         sdt.gxTpr_Sectorid = (int)(value.HasValue ? value.Value : 0);
      }

   }

   [DataMember(Name="STATUSVIEW", Order=12)]
   public string gxTpr_Statusview
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Statusview) ;
      }

      set {
         sdt.gxTpr_Statusview = value;
      }

   }

   /// <summary>
   /// Each get builds a new collection wrapper over the wrapped object's Roles. The setter passes
   /// that existing Roles collection to LoadCollection, so incoming items are loaded into it and
   /// the reference itself is not reassigned.
   /// </summary>
   [DataMember(Name="Roles", Order=13)]
   public GxGenericCollection<SdtGXPWS001OutSDT_RoleItem_RESTInterface> gxTpr_Roles
   {
      get {
         return new GxGenericCollection<SdtGXPWS001OutSDT_RoleItem_RESTInterface>(sdt.gxTpr_Roles) ;
      }

      set {
         value.LoadCollection(sdt.gxTpr_Roles);
      }

   }

   public SdtGXPWS001OutSDT sdt
   {
      get {
         return (SdtGXPWS001OutSDT)Sdt ;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// Runs before any member setter during deserialization, when the wrapped object may still be
   /// null.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtGXPWS001OutSDT();
      }
   }

}
}
