/*
 * Represents one row of a permissions grid: a permission's name, its GUID text and whether the row
 * is selected. The item class keeps the three values in protected fields, passes each property's
 * name to SetDirty on write, and writes all three to JSON in ToJSON. The REST wrapper exposes the
 * same values as an ordered DataContract by forwarding to the wrapped item. Unlike
 * SdtSDTPermission, the selection flag is part of the data, and this wrapper carries no
 * GxUnWrappedJson attribute.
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
   [XmlRoot(ElementName="SDTPermissionsGridItem")]
   [XmlType(TypeName="SDTPermissionsGridItem" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSDTPermissionsGrid_SDTPermissionsGridItem : GxUserType
   {
      /// <summary>
      /// Starts the two strings empty, and PermissionSelected keeps the bool default false; context
      /// is assigned only by the other constructor.
      /// </summary>
      public SdtSDTPermissionsGrid_SDTPermissionsGridItem( )
      {
         gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionname = "";

         gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionguid = "";
      }

      /// <summary>
      /// Stores context before initialize runs; initialize resets only the two strings, so the
      /// selection flag stays false.
      /// </summary>
      public SdtSDTPermissionsGrid_SDTPermissionsGridItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The static table is created on first use and never filled in this class, so any key maps
      /// to null.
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
         // The JSON names PermissionName and PermissionGUID differ in case from the names given to
         // SetDirty, Permissionname and Permissionguid. The two spellings are independent, so
         // renaming one does not rename the other.
         AddObjectProperty("PermissionName", gxTpr_Permissionname, false);

         AddObjectProperty("PermissionGUID", gxTpr_Permissionguid, false);

         AddObjectProperty("PermissionSelected", gxTpr_Permissionselected, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="PermissionName" )]
      [XmlElement(ElementName="PermissionName"   )]
      public string gxTpr_Permissionname
      {
         get {
            return gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionname ;
         }

         set {
            gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionname = value;
            SetDirty("Permissionname");
         }
      }


      [SoapElement(ElementName="PermissionGUID" )]
      [XmlElement(ElementName="PermissionGUID"   )]
      public string gxTpr_Permissionguid
      {
         get {
            return gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionguid ;
         }

         set {
            gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionguid = value;
            SetDirty("Permissionguid");
         }
      }


      [SoapElement(ElementName="PermissionSelected" )]
      [XmlElement(ElementName="PermissionSelected"   )]
      public bool gxTpr_Permissionselected
      {
         get {
            return gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionselected ;
         }

         set {
            // A write passes "Permissionselected" to SetDirty even when the value is unchanged.
            gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionselected = value;
            SetDirty("Permissionselected");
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
         gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionname = "";
         gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionguid = "";
         return  ;
      }




      #endregion

      #region Declaration

      protected string gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionname;


      protected string gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionguid;
      protected bool gxTv_SdtSDTPermissionsGrid_SDTPermissionsGridItem_Permissionselected;


      #endregion
   }

	#region Rest interface

	[DataContract(Name=@"SDTPermissionsGridItem", Namespace="Jalnora.NormeTra")]
	public class SdtSDTPermissionsGrid_SDTPermissionsGridItem_RESTInterface : GxGenericCollectionItem<SdtSDTPermissionsGrid_SDTPermissionsGridItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTPermissionsGrid_SDTPermissionsGridItem_RESTInterface( ) : base()
		{	
		}

		public SdtSDTPermissionsGrid_SDTPermissionsGridItem_RESTInterface( SdtSDTPermissionsGrid_SDTPermissionsGridItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties

		[DataMember(Name="PermissionName", Order=0)]
		public  string gxTpr_Permissionname
		{
			get {
				// Returned without trailing blanks, so a stored "Admin   " comes back as "Admin";
				// the setter stores the incoming text as it is.
				return StringUtil.RTrim( sdt.gxTpr_Permissionname) ;
			}

			set {
				sdt.gxTpr_Permissionname = (string)(value);
			}
		}

		[DataMember(Name="PermissionGUID", Order=1)]
		public  string gxTpr_Permissionguid
		{
			get {
				// Trimmed in the same way as PermissionName, so a GUID text with trailing blanks
				// comes back without them.
				return StringUtil.RTrim( sdt.gxTpr_Permissionguid) ;
			}

			set {
				sdt.gxTpr_Permissionguid = (string)(value);
			}
		}

		[DataMember(Name="PermissionSelected", Order=2)]
		public bool gxTpr_Permissionselected
		{
			get {
				return sdt.gxTpr_Permissionselected ;
			}

			set {
				sdt.gxTpr_Permissionselected = value;
			}
		}

		#endregion

		#region Rest Initialization

		/// <summary>
		/// DataContract deserialization does not call constructors, so this runs before members are
		/// set and builds the item with the parameterless constructor, which leaves it without a
		/// context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTPermissionsGrid_SDTPermissionsGridItem() ;
			}
		}


		#endregion

		public SdtSDTPermissionsGrid_SDTPermissionsGridItem sdt
		{
			get { 
				return (SdtSDTPermissionsGrid_SDTPermissionsGridItem)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
	}
	#endregion
}
