/*
 * Holds one permission as an Id and a Name, and exposes it in three wire forms. The element
 * attributes on the properties give the XML and SOAP form, ToJSON gives the JSON form, and
 * SdtSDTPermission_RESTInterface gives a DataContract REST form. The REST wrapper keeps no data of
 * its own: every property reads or writes the SdtSDTPermission held in the base's Sdt, so both
 * views show the same values. SdtSDTRol keeps collections of this type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Xml;
namespace Jalnora.NormeTra
{
   [XmlRoot(ElementName="SDTPermission")]
   [XmlType(TypeName="SDTPermission" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSDTPermission : GxUserType
   {
      /// <summary>
      /// Leaves Id at 0 and Name empty, and does not assign context, unlike the other constructor.
      /// </summary>
      public SdtSDTPermission( )
      {
         gxTv_SdtSDTPermission_Name = "";
      }

      public SdtSDTPermission( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created on the first JsonMap call; nothing in this class adds entries, so each lookup
      /// returns null.
      /// </summary>
      private static Hashtable mapper;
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
         AddObjectProperty("Id", gxTpr_Id, false);

         AddObjectProperty("Name", gxTpr_Name, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public short gxTpr_Id
      {
         get {
            return gxTv_SdtSDTPermission_Id ;
         }

         // Every write passes "Id" to SetDirty, even when the value is unchanged.
         set {
            gxTv_SdtSDTPermission_Id = value;
            SetDirty("Id");
         }
      }


      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtSDTPermission_Name ;
         }

         set {
            gxTv_SdtSDTPermission_Name = value;
            SetDirty("Name");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTPermission_Name = "";
         return  ;
      }




      #endregion

      #region Declaration

      protected short gxTv_SdtSDTPermission_Id;

      protected string gxTv_SdtSDTPermission_Name;


      #endregion
   }

	#region Rest interface

	[GxUnWrappedJson()]
	[DataContract(Name=@"SDTPermission", Namespace="Jalnora.NormeTra")]
	public class SdtSDTPermission_RESTInterface : GxGenericCollectionItem<SdtSDTPermission>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTPermission_RESTInterface( ) : base()
		{	
		}

		public SdtSDTPermission_RESTInterface( SdtSDTPermission psdt ) : base(psdt)
		{	
		}

		#region Rest Properties

		[DataMember(Name="Id", Order=0)]
		public  short gxTpr_Id
		{
			get {
				return sdt.gxTpr_Id ;
			}

			set {
				sdt.gxTpr_Id = (short)(value);
			}
		}

		[DataMember(Name="Name", Order=1)]
		public  string gxTpr_Name
		{
			get {
				// Trailing blanks are stripped only on the way out, so a stored "Read  " is
				// returned as "Read" while the stored Name keeps its blanks.
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}

			set {
				sdt.gxTpr_Name = (string)(value);
			}
		}

		#endregion

		#region Rest Initialization

		/// <summary>
		/// DataContract deserialization does not run constructors, so this callback creates the
		/// wrapped object before any member setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTPermission() ;
			}
		}


		#endregion

		public SdtSDTPermission sdt
		{
			get { 
				return (SdtSDTPermission)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
	}
	#endregion
}
