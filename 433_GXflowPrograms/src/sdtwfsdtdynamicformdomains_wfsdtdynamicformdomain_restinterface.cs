/*
 * Exposes a dynamic form domain record (Id, Description, Type, GUID) as a data contract for REST
 * services, reading and writing each member through the wrapped instance kept by the generic
 * collection item base.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace GXflow.Programs {
	[DataContract(Name = @"WFSDTDynamicFormDomains.WFSDTDynamicFormDomain", Namespace = "GXflow")]
	public class SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_RESTInterface : GxGenericCollectionItem<SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain>, IRequiresSessionState
	{
	   public SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_RESTInterface( ) : base()
	   {
	   }

	   public SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain_RESTInterface( SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain psdt ) : base(psdt)
	   {
	   }

	   #region Rest Properties
	   /// <summary>
	   /// A null Id is stored as 0, because the wrapped value is a plain int.
	   /// </summary>
	   [DataMember( Name = "Id" , Order = 0 )]
	   public Nullable<int> gxTpr_Id
	   {
	      get {
	         return sdt.gxTpr_Id ;
	      }

	      set {
	         sdt.gxTpr_Id = value.HasValue ? value.Value : 0;
	      }
	   }

	   /// <summary>
	   /// Strings lose trailing spaces when read but are passed through unchanged when written.
	   /// </summary>
	   [DataMember( Name = "Description" , Order = 1 )]
	   public String gxTpr_Description
	   {
	      get {
	         return StringUtil.RTrim( sdt.gxTpr_Description) ;
	      }

	      set {
	         sdt.gxTpr_Description = value;
	      }
	   }

	   [DataMember( Name = "Type" , Order = 2 )]
	   public String gxTpr_Type
	   {
	      get {
	         return StringUtil.RTrim( sdt.gxTpr_Type) ;
	      }

	      set {
	         sdt.gxTpr_Type = value;
	      }
	   }

	   [DataMember( Name = "GUID" , Order = 3 )]
	   public Guid gxTpr_Guid
	   {
	      get {
	         return sdt.gxTpr_Guid ;
	      }

	      set {
	         sdt.gxTpr_Guid = value;
	      }
	   }

	   #endregion

	   #region Rest Initialization properties
	   #endregion

		/// <summary>
		/// Casts the base class's Sdt to the domain type.
		/// </summary>
		public SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain sdt
		{
			get { 
				return (SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data contract deserialization fills the members and runs no constructor, so
		/// the setters always have an instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTDynamicFormDomains_WFSDTDynamicFormDomain() ;
			}
		}

		#region Static PrepareCollection
		#endregion

		#region Static ItemList setter from collection SDT
		#endregion
	}
}
