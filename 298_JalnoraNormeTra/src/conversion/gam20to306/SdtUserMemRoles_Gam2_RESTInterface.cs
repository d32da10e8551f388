/*
 * Exposes one SdtUserMemRoles_Gam2 record as a data contract for REST JSON, turning each field
 * into a string, or an Int16 for the _N members, that a serializer can read and write. Each
 * property getter formats a value read from the wrapped object, and each setter parses incoming
 * text and writes it back, so the wrapper holds no field values of its own. The deserialization
 * hook creates the wrapped object before any setter runs, which lets an incoming payload be read
 * into a fresh instance.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Services;
using System.Xml.Serialization;
using System.Security;
using System.Runtime.Serialization;
using System.Web.SessionState;

namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// The Order values in the DataMember attributes fix the sequence of members in the serialized
   /// output, from UserId at 0 to UserMemRoleUpdUser_N at 19.
   /// </summary>
   [DataContract(Name = @"UserMemRoles_Gam2", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtUserMemRoles_Gam2_RESTInterface : GxGenericCollectionItem<SdtUserMemRoles_Gam2>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped object unset; when deserializing, checkSdt supplies it.
      /// </summary>
      public SdtUserMemRoles_Gam2_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Wraps an existing record so that its fields are read and written through the properties
      /// below.
      /// </summary>
      public SdtUserMemRoles_Gam2_RESTInterface( SdtUserMemRoles_Gam2 psdt ) : base(psdt)
      {	
      }

      #region Non-Writeable properties

        [DataMember( Name = "UserId" , Order = 0 )]
        public  string gxTpr_Userid
        {
           // Formats the integer to width 9 with no decimals, and LTrim then strips the leading
           // padding, so 42 is sent as "42" rather than "       42".
           get { 
                return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userid), 9, 0));
           }
           // Val parses the text with "." as the decimal separator, and the cast to int drops any
           // fraction, so "42.9" is stored as 42.
           set { 
                sdt.gxTpr_Userid = (int)(NumberUtil.Val( value, ".")); 
           }
        }

        [DataMember( Name = "RepId" , Order = 1 )]
        public  string gxTpr_Repid
        {
           get { 
                return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
           }
           set { 
                sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, ".")); 
           }
        }

        [DataMember( Name = "UserMemRoleRoleId" , Order = 2 )]
        public  string gxTpr_Usermemroleroleid
        {
           get { 
                return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usermemroleroleid), 9, 0));
           }
           set { 
                sdt.gxTpr_Usermemroleroleid = (int)(NumberUtil.Val( value, ".")); 
           }
        }

        /// <summary>
        /// Dates go out as text through TToC2 and come back through CToT2, so a value a client
        /// sends must use the form that CToT2 accepts.
        /// </summary>
        [DataMember( Name = "UserMemRoleCreDate" , Order = 3 )]
        public  string gxTpr_Usermemrolecredate
        {
           get { 
                return DateTimeUtil.TToC2( sdt.gxTpr_Usermemrolecredate);
           }
           set { 
                sdt.gxTpr_Usermemrolecredate = DateTimeUtil.CToT2( value);
           }
        }

        /// <summary>
        /// Text fields pass through unchanged in both directions, with no trimming or formatting.
        /// </summary>
        [DataMember( Name = "UserMemRoleCreUser" , Order = 4 )]
        public  string gxTpr_Usermemrolecreuser
        {
           get { 
                return sdt.gxTpr_Usermemrolecreuser;
           }
           set { 
                sdt.gxTpr_Usermemrolecreuser = value;
           }
        }

        [DataMember( Name = "UserMemRoleUpdDate" , Order = 5 )]
        public  string gxTpr_Usermemroleupddate
        {
           get { 
                return DateTimeUtil.TToC2( sdt.gxTpr_Usermemroleupddate);
           }
           set { 
                sdt.gxTpr_Usermemroleupddate = DateTimeUtil.CToT2( value);
           }
        }

        [DataMember( Name = "UserMemRoleUpdUser" , Order = 6 )]
        public  string gxTpr_Usermemroleupduser
        {
           get { 
                return sdt.gxTpr_Usermemroleupduser;
           }
           set { 
                sdt.gxTpr_Usermemroleupduser = value;
           }
        }

        [DataMember( Name = "Mode" , Order = 7 )]
        public  string gxTpr_Mode
        {
           get { 
                return sdt.gxTpr_Mode;
           }
           set { 
                sdt.gxTpr_Mode = value;
           }
        }

        /// <summary>
        /// Unlike the ids, this value is not cast to int.
        /// </summary>
        [DataMember( Name = "Initialized" , Order = 8 )]
        public  string gxTpr_Initialized
        {
           // Width 10 with 5 decimals, so a value of 1 is sent as "1.00000" after LTrim removes
           // the padding.
           get { 
                return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));
           }
           // The parsed value is stored as is, without truncation, so a fraction survives the
           // round trip.
           set { 
                sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
           }
        }

        /// <summary>
        /// The _Z members use the same formatting and parsing as their base fields, so each pair
        /// round-trips in the same way.
        /// </summary>
        [DataMember( Name = "UserId_Z" , Order = 9 )]
        public  string gxTpr_Userid_z
        {
           get { 
                return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Userid_z), 9, 0));
           }
           set { 
                sdt.gxTpr_Userid_z = (int)(NumberUtil.Val( value, ".")); 
           }
        }

        [DataMember( Name = "RepId_Z" , Order = 10 )]
        public  string gxTpr_Repid_z
        {
           get { 
                return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid_z), 9, 0));
           }
           set { 
                sdt.gxTpr_Repid_z = (int)(NumberUtil.Val( value, ".")); 
           }
        }

        [DataMember( Name = "UserMemRoleRoleId_Z" , Order = 11 )]
        public  string gxTpr_Usermemroleroleid_z
        {
           get { 
                return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Usermemroleroleid_z), 9, 0));
           }
           set { 
                sdt.gxTpr_Usermemroleroleid_z = (int)(NumberUtil.Val( value, ".")); 
           }
        }

        [DataMember( Name = "UserMemRoleCreDate_Z" , Order = 12 )]
        public  string gxTpr_Usermemrolecredate_z
        {
           get { 
                return DateTimeUtil.TToC2( sdt.gxTpr_Usermemrolecredate_z);
           }
           set { 
                sdt.gxTpr_Usermemrolecredate_z = DateTimeUtil.CToT2( value);
           }
        }

        [DataMember( Name = "UserMemRoleCreUser_Z" , Order = 13 )]
        public  string gxTpr_Usermemrolecreuser_z
        {
           get { 
                return sdt.gxTpr_Usermemrolecreuser_z;
           }
           set { 
                sdt.gxTpr_Usermemrolecreuser_z = value;
           }
        }

        [DataMember( Name = "UserMemRoleUpdDate_Z" , Order = 14 )]
        public  string gxTpr_Usermemroleupddate_z
        {
           get { 
                return DateTimeUtil.TToC2( sdt.gxTpr_Usermemroleupddate_z);
           }
           set { 
                sdt.gxTpr_Usermemroleupddate_z = DateTimeUtil.CToT2( value);
           }
        }

        [DataMember( Name = "UserMemRoleUpdUser_Z" , Order = 15 )]
        public  string gxTpr_Usermemroleupduser_z
        {
           get { 
                return sdt.gxTpr_Usermemroleupduser_z;
           }
           set { 
                sdt.gxTpr_Usermemroleupduser_z = value;
           }
        }

        /// <summary>
        /// The _N members are exposed as plain Int16 values with no text conversion, unlike the
        /// fields they accompany.
        /// </summary>
        [DataMember( Name = "UserMemRoleCreDate_N" , Order = 16 )]
        public  Int16 gxTpr_Usermemrolecredate_n
        {
           get { 
                return sdt.gxTpr_Usermemrolecredate_n;
           }
           set { 
                sdt.gxTpr_Usermemrolecredate_n = value;
           }
        }

        [DataMember( Name = "UserMemRoleCreUser_N" , Order = 17 )]
        public  Int16 gxTpr_Usermemrolecreuser_n
        {
           get { 
                return sdt.gxTpr_Usermemrolecreuser_n;
           }
           set { 
                sdt.gxTpr_Usermemrolecreuser_n = value;
           }
        }

        [DataMember( Name = "UserMemRoleUpdDate_N" , Order = 18 )]
        public  Int16 gxTpr_Usermemroleupddate_n
        {
           get { 
                return sdt.gxTpr_Usermemroleupddate_n;
           }
           set { 
                sdt.gxTpr_Usermemroleupddate_n = value;
           }
        }

        [DataMember( Name = "UserMemRoleUpdUser_N" , Order = 19 )]
        public  Int16 gxTpr_Usermemroleupduser_n
        {
           get { 
                return sdt.gxTpr_Usermemroleupduser_n;
           }
           set { 
                sdt.gxTpr_Usermemroleupduser_n = value;
           }
        }

   #endregion

   #region Non-Writeable properties
      /// <summary>
      /// Gives typed access to the object held by the base class; every property above goes through
      /// it, so a null value makes each of them throw.
      /// </summary>
      public SdtUserMemRoles_Gam2 sdt
      {
         get {
                // The cast assumes the base class holds an SdtUserMemRoles_Gam2; any other type
                // would fail here with an InvalidCastException.
                return (SdtUserMemRoles_Gam2)Sdt;
         }
         set {
                Sdt = value;
         }
      }
   
      /// <summary>
      /// Runs before the serializer assigns any member. DataContractSerializer does not call the
      /// constructors when it builds the object, so without this hook sdt would be null and the
      /// first setter would throw a NullReferenceException.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         // Only creates a new record when none is present, so a wrapper that already holds an
         // object keeps it.
         if ( sdt == null )
         {
            sdt = new SdtUserMemRoles_Gam2() ;
         }
      }

   #endregion
   }
}
