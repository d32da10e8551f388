/*
 * Describes a role: a short Id, a Name, a Description and two optional lists of SdtSDTPermission,
 * one for server permissions and one for knowledge-base permissions. Each list lives in a field
 * that starts null, paired with an _N flag. The getters create the list on demand, SetNull drops
 * it, and ToJSON writes a list only when its field is non-null. The same field backs two
 * properties per list: an XML-serialized _GXBaseCollection property, and a plain property that
 * also clears the _N flag and passes its name to SetDirty. SdtSDTRol_RESTInterface forwards to the
 * wrapped role and leaves empty lists out of its contract; SdtSDTUser holds collections of roles.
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
   [XmlRoot(ElementName="SDTRol")]
   [XmlType(TypeName="SDTRol" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSDTRol : GxUserType
   {
      /// <summary>
      /// Sets the strings empty but leaves both _N flags false and context unassigned; only
      /// initialize, called by the context constructor, sets the flags to true.
      /// </summary>
      public SdtSDTRol( )
      {
         gxTv_SdtSDTRol_Name = "";

         gxTv_SdtSDTRol_Description = "";
      }

      public SdtSDTRol( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The table is created on the first call and never filled in this class, so every name maps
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
         AddObjectProperty("Id", gxTpr_Id, false);

         AddObjectProperty("Name", gxTpr_Name, false);

         AddObjectProperty("Description", gxTpr_Description, false);

         // Checks the field rather than a getter, because the getters would create an empty list.
         // A list that a getter has already created is written even when it holds no items.
         if ( gxTv_SdtSDTRol_Serverpermissions != null )
         {
            AddObjectProperty("ServerPermissions", gxTv_SdtSDTRol_Serverpermissions, false);
         }

         if ( gxTv_SdtSDTRol_Knowledgebasepermissions != null )
         {
            AddObjectProperty("KnowledgeBasePermissions", gxTv_SdtSDTRol_Knowledgebasepermissions, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="Id" )]
      [XmlElement(ElementName="Id"   )]
      public short gxTpr_Id
      {
         get {
            return gxTv_SdtSDTRol_Id ;
         }

         set {
            gxTv_SdtSDTRol_Id = value;
            SetDirty("Id");
         }
      }


      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtSDTRol_Name ;
         }

         set {
            gxTv_SdtSDTRol_Name = value;
            SetDirty("Name");
         }
      }


      [SoapElement(ElementName="Description" )]
      [XmlElement(ElementName="Description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtSDTRol_Description ;
         }

         set {
            gxTv_SdtSDTRol_Description = value;
            SetDirty("Description");
         }
      }


      #region GXBaseCollection

      [SoapElement(ElementName="ServerPermissions" )]
      [XmlArray(ElementName="ServerPermissions"  )]
      [XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
      public GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTPermission> gxTpr_Serverpermissions_GXBaseCollection
      {
         // Creates an empty list on first read but leaves the _N flag unchanged, whereas
         // gxTpr_Serverpermissions clears it.
         get {
            if ( gxTv_SdtSDTRol_Serverpermissions == null )
            {
               gxTv_SdtSDTRol_Serverpermissions = new GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTPermission>( context, "SDTPermission", "");
            }
            return gxTv_SdtSDTRol_Serverpermissions ;
         }
         // Assigning clears the _N flag but, unlike the plain property's setter, does not call
         // SetDirty. Assigning null leaves the field null with the flag false.
         set {
            gxTv_SdtSDTRol_Serverpermissions_N = false;
            gxTv_SdtSDTRol_Serverpermissions = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTPermission> gxTpr_Serverpermissions
      {
         get {
            if ( gxTv_SdtSDTRol_Serverpermissions == null )
            {
               gxTv_SdtSDTRol_Serverpermissions = new GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTPermission>( context, "SDTPermission", "");
            }
            // Every read clears the flag, so reading the list after SetNull sets the flag back to
            // false and leaves a fresh empty list.
            gxTv_SdtSDTRol_Serverpermissions_N = false;
            return gxTv_SdtSDTRol_Serverpermissions ;
         }
         set {
            gxTv_SdtSDTRol_Serverpermissions_N = false;
            gxTv_SdtSDTRol_Serverpermissions = value;
            SetDirty("Serverpermissions");
         }
      }
      /// <summary>
      /// After this, the next getter call sees null and builds a new empty list instead of reusing
      /// the old one.
      /// </summary>
      public void gxTv_SdtSDTRol_Serverpermissions_SetNull()
      {
         gxTv_SdtSDTRol_Serverpermissions_N = true;
         gxTv_SdtSDTRol_Serverpermissions = null;
      }

      /// <summary>
      /// Checks only the field, not the _N flag, so after a setter assigns null this returns true
      /// while the flag is false.
      /// </summary>
      public bool gxTv_SdtSDTRol_Serverpermissions_IsNull()
      {
         return (gxTv_SdtSDTRol_Serverpermissions==null) ;
      }

      /// <summary>
      /// Requires at least one item: a null list and a list with Count 0 both give false, while a
      /// role with 2 server permissions gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Serverpermissions_GXBaseCollection_Json()
      {
         return (gxTv_SdtSDTRol_Serverpermissions!=null) && (gxTv_SdtSDTRol_Serverpermissions.Count>0) ;
      }

      [SoapElement(ElementName="KnowledgeBasePermissions" )]
      [XmlArray(ElementName="KnowledgeBasePermissions"  )]
      [XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
      public GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTPermission> gxTpr_Knowledgebasepermissions_GXBaseCollection
      {
         get {
            if ( gxTv_SdtSDTRol_Knowledgebasepermissions == null )
            {
               gxTv_SdtSDTRol_Knowledgebasepermissions = new GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTPermission>( context, "SDTPermission", "");
            }
            return gxTv_SdtSDTRol_Knowledgebasepermissions ;
         }
         set {
            gxTv_SdtSDTRol_Knowledgebasepermissions_N = false;
            gxTv_SdtSDTRol_Knowledgebasepermissions = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTPermission> gxTpr_Knowledgebasepermissions
      {
         get {
            if ( gxTv_SdtSDTRol_Knowledgebasepermissions == null )
            {
               gxTv_SdtSDTRol_Knowledgebasepermissions = new GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTPermission>( context, "SDTPermission", "");
            }
            gxTv_SdtSDTRol_Knowledgebasepermissions_N = false;
            return gxTv_SdtSDTRol_Knowledgebasepermissions ;
         }
         set {
            gxTv_SdtSDTRol_Knowledgebasepermissions_N = false;
            gxTv_SdtSDTRol_Knowledgebasepermissions = value;
            SetDirty("Knowledgebasepermissions");
         }
      }
      public void gxTv_SdtSDTRol_Knowledgebasepermissions_SetNull()
      {
         gxTv_SdtSDTRol_Knowledgebasepermissions_N = true;
         gxTv_SdtSDTRol_Knowledgebasepermissions = null;
      }

      public bool gxTv_SdtSDTRol_Knowledgebasepermissions_IsNull()
      {
         return (gxTv_SdtSDTRol_Knowledgebasepermissions==null) ;
      }

      /// <summary>
      /// Same rule as the server list: false for a null or empty list, true from one item upward.
      /// </summary>
      public bool ShouldSerializegxTpr_Knowledgebasepermissions_GXBaseCollection_Json()
      {
         return (gxTv_SdtSDTRol_Knowledgebasepermissions!=null) && (gxTv_SdtSDTRol_Knowledgebasepermissions.Count>0) ;
      }


      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Marks both lists as null through their _N flags without touching the list fields, which
      /// their initializers already leave null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRol_Name = "";
         gxTv_SdtSDTRol_Description = "";
         gxTv_SdtSDTRol_Serverpermissions_N = true;
         gxTv_SdtSDTRol_Knowledgebasepermissions_N = true;
         return  ;
      }




      #endregion

      #region Declaration

      protected short gxTv_SdtSDTRol_Id;


      protected string gxTv_SdtSDTRol_Name;


      protected string gxTv_SdtSDTRol_Description;

      /// <summary>
      /// Each flag is set to true only by initialize and by its SetNull method, and set to false by
      /// every setter and by the plain getter.
      /// </summary>
      protected bool gxTv_SdtSDTRol_Serverpermissions_N;
      protected bool gxTv_SdtSDTRol_Knowledgebasepermissions_N;
      protected GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTPermission> gxTv_SdtSDTRol_Serverpermissions=null ;

      protected GeneXus.Utils.GXBaseCollection<Jalnora.NormeTra.SdtSDTPermission> gxTv_SdtSDTRol_Knowledgebasepermissions=null ;



      #endregion
   }

	#region Rest interface

	[GxUnWrappedJson()]
	[DataContract(Name=@"SDTRol", Namespace="Jalnora.NormeTra")]
	public class SdtSDTRol_RESTInterface : GxGenericCollectionItem<SdtSDTRol>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTRol_RESTInterface( ) : base()
		{	
		}

		public SdtSDTRol_RESTInterface( SdtSDTRol psdt ) : base(psdt)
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
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}

			set {
				sdt.gxTpr_Name = (string)(value);
			}
		}

		[DataMember(Name="Description", Order=2)]
		public  string gxTpr_Description
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Description) ;
			}

			set {
				sdt.gxTpr_Description = (string)(value);
			}
		}

		/// <summary>
		/// EmitDefaultValue=false drops the member when the getter returns null, which happens for
		/// a missing or empty list. Otherwise a new wrapper collection is built over the role's
		/// list on each read.
		/// </summary>
		[DataMember(Name="ServerPermissions", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<Jalnora.NormeTra.SdtSDTPermission_RESTInterface> gxTpr_Serverpermissions
		{
			get {
				return sdt.ShouldSerializegxTpr_Serverpermissions_GXBaseCollection_Json()? new GxGenericCollection<SdtSDTPermission_RESTInterface>(sdt.gxTpr_Serverpermissions): null;
			}
			// The getter used here creates the role's list if needed and clears its flag before
			// the incoming value's LoadCollection receives that list.
			set{
				value.LoadCollection(sdt.gxTpr_Serverpermissions);
			}
		}

		[DataMember(Name="KnowledgeBasePermissions", Order=4, EmitDefaultValue=false)]
		public GxGenericCollection<Jalnora.NormeTra.SdtSDTPermission_RESTInterface> gxTpr_Knowledgebasepermissions
		{
			get {
				return sdt.ShouldSerializegxTpr_Knowledgebasepermissions_GXBaseCollection_Json()? new GxGenericCollection<SdtSDTPermission_RESTInterface>(sdt.gxTpr_Knowledgebasepermissions): null;
			}
			set{
				value.LoadCollection(sdt.gxTpr_Knowledgebasepermissions);
			}
		}

		#endregion

		#region Rest Initialization

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the role before
		/// the collection setters read sdt. The new role comes from the parameterless constructor,
		/// so it has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTRol() ;
			}
		}


		#endregion

		public SdtSDTRol sdt
		{
			get { 
				return (SdtSDTRol)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
	}
	#endregion
}
