/*
 * Exposes a SdtApplicationMenuOptionSDT to data-contract (REST) serialization by wrapping it and
 * presenting its fields under fixed member names and order. Every property reads and writes
 * through to the wrapped sdt instead of holding its own state: numeric ids travel as strings,
 * dates as formatted strings, and the nested description and property lists as collections of
 * their own REST wrappers. The sdt property is a typed view of the base class's Sdt, and checkSdt
 * makes sure that object exists before deserialization starts calling the setters.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
using Jalnora.Security.API.Oracle;

namespace Jalnora.Security.API
{
    [DataContract(Name = @"ApplicationMenuOptionSDT", Namespace = "jalnora.security")]
    public class SdtApplicationMenuOptionSDT_RESTInterface : GxGenericCollectionItem<SdtApplicationMenuOptionSDT>, System.Web.SessionState.IRequiresSessionState
    {
       public SdtApplicationMenuOptionSDT_RESTInterface(): base()
       {
       }

       public SdtApplicationMenuOptionSDT_RESTInterface( SdtApplicationMenuOptionSDT psdt ):base(psdt)
       {
       }

       #region Rest Properties
       /// <summary>
       /// Order fixes where each member appears when serialized. The getter formats the long with
       /// 12 digits and no decimals, then LTrim drops the leading padding, so 42 comes out as "42".
       /// </summary>
       [DataMember(Name = "ApplicationId", Order = 0)]
       public  string gxTpr_Applicationid 
       {
          get {
             return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0));
          }

          set {
             // Val parses with "." as the decimal separator and the cast to long truncates toward
             // zero, so "7.9" is stored as 7.
             sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, ".")) ;
          }

       }

       [DataMember(Name = "MenuId", Order = 1)]
       public  string gxTpr_Menuid 
       {
          get {
             return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Menuid), 12, 0));
          }

          set {
             sdt.gxTpr_Menuid = (long)(NumberUtil.Val( value, ".")) ;
          }

       }

       [DataMember(Name = "Id", Order = 2)]
       public  string gxTpr_Id 
       {
          get {
             return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 12, 0));
          }

          set {
             sdt.gxTpr_Id = (long)(NumberUtil.Val( value, ".")) ;
          }

       }

       [DataMember(Name = "GUID", Order = 3)]
       public  string gxTpr_Guid 
       {
          get {
             // Text fields lose trailing blanks on the way out, but the setter stores the incoming
             // value unchanged.
             return StringUtil.RTrim( sdt.gxTpr_Guid);
          }

          set {
             sdt.gxTpr_Guid = value;
          }

       }

       [DataMember(Name = "Name", Order = 4)]
       public  string gxTpr_Name 
       {
          get {
             return StringUtil.RTrim( sdt.gxTpr_Name);
          }

          set {
             sdt.gxTpr_Name = value;
          }

       }

       [DataMember(Name = "Description", Order = 5)]
       public  string gxTpr_Description 
       {
          get {
             return StringUtil.RTrim( sdt.gxTpr_Description);
          }

          set {
             sdt.gxTpr_Description = value;
          }

       }

       [DataMember(Name = "Type", Order = 6)]
       public  string gxTpr_Type 
       {
          get {
             return StringUtil.RTrim( sdt.gxTpr_Type);
          }

          set {
             sdt.gxTpr_Type = value;
          }

       }

       [DataMember(Name = "RelatedApplicationId", Order = 7)]
       public  string gxTpr_Relatedapplicationid 
       {
          get {
             return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Relatedapplicationid), 12, 0));
          }

          set {
             sdt.gxTpr_Relatedapplicationid = (long)(NumberUtil.Val( value, ".")) ;
          }

       }

       [DataMember(Name = "RelatedMenuId", Order = 8)]
       public  string gxTpr_Relatedmenuid 
       {
          get {
             return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Relatedmenuid), 12, 0));
          }

          set {
             sdt.gxTpr_Relatedmenuid = (long)(NumberUtil.Val( value, ".")) ;
          }

       }

       [DataMember(Name = "RelatedResourceId", Order = 9)]
       public  string gxTpr_Relatedresourceid 
       {
          get {
             // Unlike the other ids, this one is an int, so it is formatted with 9 digits and cast
             // to int on set.
             return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Relatedresourceid), 9, 0));
          }

          set {
             sdt.gxTpr_Relatedresourceid = (int)(NumberUtil.Val( value, ".")) ;
          }

       }

       [DataMember(Name = "RelatedResourceParameters", Order = 10)]
       public  string gxTpr_Relatedresourceparameters 
       {
          get {
             return StringUtil.RTrim( sdt.gxTpr_Relatedresourceparameters);
          }

          set {
             sdt.gxTpr_Relatedresourceparameters = value;
          }

       }

       [DataMember(Name = "Order", Order = 11)]
       public Nullable<short>  gxTpr_Order 
       {
          get {
             return sdt.gxTpr_Order;
          }

          set {
             // A missing or null Order is stored as 0, so after a set a null and an explicit 0
             // cannot be told apart, and the getter never yields null.
             sdt.gxTpr_Order = (short)(value.HasValue ? value.Value : 0);
          }

       }

       [DataMember(Name = "DateCreated", Order = 12)]
       public string gxTpr_Datecreated
       {
          get {
             // Dates go out as strings via TToC2 and are parsed back with CToT2 on set.
             return DateTimeUtil.TToC2(sdt.gxTpr_Datecreated);
          }

          set {
             sdt.gxTpr_Datecreated = DateTimeUtil.CToT2(value);
          }

       }

       [DataMember(Name = "UserCreated", Order = 13)]
       public string gxTpr_Usercreated
       {
          get {
             // The user fields are passed through without the RTrim applied to the other text
             // fields.
             return sdt.gxTpr_Usercreated;
          }

          set {
             sdt.gxTpr_Usercreated = value;
          }

       }

       [DataMember(Name = "DateUpdated", Order = 14)]
       public string gxTpr_Dateupdated
       {
          get {
             return DateTimeUtil.TToC2(sdt.gxTpr_Dateupdated);
          }

          set {
             sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2(value);
          }

       }

       [DataMember(Name = "UserUpdated", Order = 15)]
       public string gxTpr_Userupdated
       {
          get {
             return sdt.gxTpr_Userupdated;
          }

          set {
             sdt.gxTpr_Userupdated = value;
          }

       }

       [DataMember(Name = "Descriptions", Order = 16)]
       public GxGenericCollection<SdtDescriptionSDT_RESTInterface> gxTpr_Descriptions
       {
          get {
             // Each read builds a new wrapper collection over the sdt's description list.
             return  new GxGenericCollection<SdtDescriptionSDT_RESTInterface>(sdt.gxTpr_Descriptions);
          }

          set {
             // The setter loads the incoming items into the sdt's existing collection rather than
             // replacing the collection object.
             value.LoadCollection(sdt.gxTpr_Descriptions);
          }
       }

       [DataMember(Name = "Properties", Order = 17)]
       public GxGenericCollection<SdtPropertySDT_RESTInterface> gxTpr_Properties
       {
          get {
             return  new GxGenericCollection<SdtPropertySDT_RESTInterface>(sdt.gxTpr_Properties);
          }

          set {
             value.LoadCollection(sdt.gxTpr_Properties);
          }
       }


   #endregion

       /// <summary>
       /// Typed access to the base class's Sdt; the cast assumes the wrapped object is a
       /// SdtApplicationMenuOptionSDT.
       /// </summary>
       public SdtApplicationMenuOptionSDT sdt
       {
          get { 
             return (SdtApplicationMenuOptionSDT)Sdt;
          }

          set { 
             Sdt = value;
          }
       }

       /// <summary>
       /// The data-contract serializer does not run constructors, so without this hook sdt would be
       /// null when the property setters run during deserialization; an existing instance is left
       /// as is.
       /// </summary>
       [OnDeserializing]
       void checkSdt( StreamingContext ctx )
       {
          if ( sdt == null )
          {
             sdt = new SdtApplicationMenuOptionSDT() ;
          }
       }
   }

}
