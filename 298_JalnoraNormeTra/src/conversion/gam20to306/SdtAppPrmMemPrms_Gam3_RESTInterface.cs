/*
 * Wraps an SdtAppPrmMemPrms_Gam3 object as a data contract for REST serialization, and forwards
 * each serialized member to the matching property of the wrapped object. Most members pass their
 * values through unchanged. Date members convert between the inner value and text with
 * DateTimeUtil, and Initialized converts between a number and decimal text. The wrapped object is
 * stored by the base collection item and reached through the typed sdt property. A deserialization
 * hook creates that object when none is present, so the setters run during deserialization have an
 * object to write to.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web.UI.WebControls;

namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// The contract name and namespace set the element names used on the wire, so changing them
	/// changes the serialized format that clients see.
	/// </summary>
	[DataContract(Name = @"AppPrmMemPrms_Gam3", Namespace = "Jalnora.NormeTra")]
   [GeneXus.Utils.GxUnWrappedJson()]
	public class SdtAppPrmMemPrms_Gam3_RESTInterface : GxGenericCollectionItem<SdtAppPrmMemPrms_Gam3>, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Leaves the base without a wrapped object, so sdt stays null until it is assigned or the
		/// deserialization hook fills it; getters called before then would dereference null.
		/// </summary>
		public SdtAppPrmMemPrms_Gam3_RESTInterface() : base()
		{
		}

		/// <summary>
		/// Wraps an existing object rather than copying it, so setters on this wrapper change the
		/// object that was passed in.
		/// </summary>
		public SdtAppPrmMemPrms_Gam3_RESTInterface( SdtAppPrmMemPrms_Gam3 psdt ) : base(psdt)
		{
		}

      /// <summary>
      /// Each Order value fixes the member's position in the output; the values run from 0 to 21
      /// with no gaps, and new members need a value that does not clash with these.
      /// </summary>
      [DataMember(Name = @"RepId", Order = 0)]
      public string gxTpr_Repid
      {
         get { 
            return sdt.gxTpr_Repid;
         }

         set { 
            sdt.gxTpr_Repid = value;
         }
      }

      [DataMember(Name = @"AppId", Order = 1)]
      public string gxTpr_Appid
      {
         get { 
            return sdt.gxTpr_Appid;
         }

         set { 
            sdt.gxTpr_Appid = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmParent", Order = 2)]
      public string gxTpr_Appprmmemprmparent
      {
         get { 
            return sdt.gxTpr_Appprmmemprmparent;
         }

         set { 
            sdt.gxTpr_Appprmmemprmparent = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmChild", Order = 3)]
      public string gxTpr_Appprmmemprmchild
      {
         get { 
            return sdt.gxTpr_Appprmmemprmchild;
         }

         set { 
            sdt.gxTpr_Appprmmemprmchild = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmCreDate", Order = 4)]
      public string gxTpr_Appprmmemprmcredate
      {
         get { 
            // The inner date is turned into text by TToC2, and the setter parses text back with
            // CToT2, so clients exchange dates only as strings in the form those two helpers use.
            return DateTimeUtil.TToC2( sdt.gxTpr_Appprmmemprmcredate) ;
         }
         set
         {
            sdt.gxTpr_Appprmmemprmcredate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name = @"AppPrmMemPrmCreUser", Order = 5)]
      public string gxTpr_Appprmmemprmcreuser
      {
         get { 
            return sdt.gxTpr_Appprmmemprmcreuser;
         }

         set { 
            sdt.gxTpr_Appprmmemprmcreuser = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmUpdDate", Order = 6)]
      public string gxTpr_Appprmmemprmupddate
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Appprmmemprmupddate) ;
         }
         set
         {
            sdt.gxTpr_Appprmmemprmupddate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name = @"AppPrmMemPrmUpdUser", Order = 7)]
      public string gxTpr_Appprmmemprmupduser
      {
         get { 
            return sdt.gxTpr_Appprmmemprmupduser;
         }

         set { 
            sdt.gxTpr_Appprmmemprmupduser = value;
         }
      }

      [DataMember(Name = @"Mode", Order = 8)]
      public string gxTpr_Mode
      {
         get { 
            return sdt.gxTpr_Mode;
         }

         set { 
            sdt.gxTpr_Mode = value;
         }
      }

      [DataMember(Name = @"Initialized", Order = 9)]
      public string gxTpr_Initialized
      {
         get { 
            // Formats the number as text ten characters wide with five decimals and trims the
            // leading padding, so an inner value of 1 is sent as "1.00000".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Initialized), 10, 5));
         }
         set
         {
            // Parses with "." as the decimal separator, so the text produced by the getter reads
            // back to the same value.
            sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// The members ending in _Z forward to the inner fields of the same name in the same way as
      /// the members above, and those holding dates use the same text conversion.
      /// </summary>
      [DataMember(Name = @"RepId_Z", Order = 10)]
      public string gxTpr_Repid_z
      {
         get { 
            return sdt.gxTpr_Repid_z;
         }

         set { 
            sdt.gxTpr_Repid_z = value;
         }
      }

      [DataMember(Name = @"AppId_Z", Order = 11)]
      public string gxTpr_Appid_z
      {
         get { 
            return sdt.gxTpr_Appid_z;
         }

         set { 
            sdt.gxTpr_Appid_z = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmParent_Z", Order = 12)]
      public string gxTpr_Appprmmemprmparent_z
      {
         get { 
            return sdt.gxTpr_Appprmmemprmparent_z;
         }

         set { 
            sdt.gxTpr_Appprmmemprmparent_z = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmChild_Z", Order = 13)]
      public string gxTpr_Appprmmemprmchild_z
      {
         get { 
            return sdt.gxTpr_Appprmmemprmchild_z;
         }

         set { 
            sdt.gxTpr_Appprmmemprmchild_z = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmCreDate_Z", Order = 14)]
      public string gxTpr_Appprmmemprmcredate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Appprmmemprmcredate_z) ;
         }
         set
         {
            sdt.gxTpr_Appprmmemprmcredate_z = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name = @"AppPrmMemPrmCreUser_Z", Order = 15)]
      public string gxTpr_Appprmmemprmcreuser_z
      {
         get { 
            return sdt.gxTpr_Appprmmemprmcreuser_z;
         }

         set { 
            sdt.gxTpr_Appprmmemprmcreuser_z = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmUpdDate_Z", Order = 16)]
      public string gxTpr_Appprmmemprmupddate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Appprmmemprmupddate_z) ;
         }
         set
         {
            sdt.gxTpr_Appprmmemprmupddate_z = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name = @"AppPrmMemPrmUpdUser_Z", Order = 17)]
      public string gxTpr_Appprmmemprmupduser_z
      {
         get { 
            return sdt.gxTpr_Appprmmemprmupduser_z;
         }

         set { 
            sdt.gxTpr_Appprmmemprmupduser_z = value;
         }
      }

      /// <summary>
      /// The _N members are Int16 values passed through without conversion, so unlike the other
      /// members they are serialized as numbers rather than strings.
      /// </summary>
      [DataMember(Name = @"AppPrmMemPrmCreDate_N", Order = 18)]
      public Int16 gxTpr_Appprmmemprmcredate_n
      {
         get { 
            return sdt.gxTpr_Appprmmemprmcredate_n;
         }

         set { 
            sdt.gxTpr_Appprmmemprmcredate_n = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmCreUser_N", Order = 19)]
      public Int16 gxTpr_Appprmmemprmcreuser_n
      {
         get { 
            return sdt.gxTpr_Appprmmemprmcreuser_n;
         }

         set { 
            sdt.gxTpr_Appprmmemprmcreuser_n = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmUpdDate_N", Order = 20)]
      public Int16 gxTpr_Appprmmemprmupddate_n
      {
         get { 
            return sdt.gxTpr_Appprmmemprmupddate_n;
         }

         set { 
            sdt.gxTpr_Appprmmemprmupddate_n = value;
         }
      }

      [DataMember(Name = @"AppPrmMemPrmUpdUser_N", Order = 21)]
      public Int16 gxTpr_Appprmmemprmupduser_n
      {
         get { 
            return sdt.gxTpr_Appprmmemprmupduser_n;
         }

         set { 
            sdt.gxTpr_Appprmmemprmupduser_n = value;
         }
      }

		/// <summary>
		/// Casts the base's untyped Sdt to the concrete type; the cast throws if the base holds an
		/// object of another type.
		/// </summary>
		public SdtAppPrmMemPrms_Gam3 sdt
		{
			get { 
				return (SdtAppPrmMemPrms_Gam3)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not call constructors, so the wrapped object would be null
		/// when member setters run during deserialization; creating it here before any member is
		/// set prevents a null dereference in every setter.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppPrmMemPrms_Gam3() ;
			}
		}
   }
}
