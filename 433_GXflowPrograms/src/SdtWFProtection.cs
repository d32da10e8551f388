/*
 * Exposes license-protection operations to generated GeneXus code as an external object. Each
 * public method forwards its arguments to a static member of agxpgetlicinfo.agxpgetlicinfo and
 * returns that member's integer or string result unchanged. Because those calls are static, they
 * do not go through the instance behind ExternalInstance, which is created only when that property
 * is first read. The class keeps no state of its own besides that reference and the JSON map.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using agxpgetlicinfo;
namespace GXflow.Programs {
   [Serializable]
	public class SdtWFProtection : GxUserType, IGxExternalObject
	{
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call; nothing in this class adds
      /// entries to it.
      /// </summary>
      private static Hashtable mapper;
		public SdtWFProtection( )
		{
			initialize();
		}

		public SdtWFProtection(IGxContext context)
		{
			this.context = context;
			initialize();

		}

      /// <summary>
      /// Creates the shared map if needed, then looks the name up; since the map stays empty here,
      /// every lookup returns null, which is what Hashtable gives for a missing key.
      /// </summary>
      public override String JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

		/// <summary>
		/// Passes the product and version ids straight to StartProtection and returns its code as
		/// is; no range or sign check is made here.
		/// </summary>
		public int startprotection( int gxTp_ProductId ,
                              int gxTp_VersionId )
		{
			int intValue ;
			intValue = agxpgetlicinfo.agxpgetlicinfo.StartProtection(gxTp_ProductId, gxTp_VersionId);
			return intValue ;
		}

		public int getcopies( )
		{
			int intValue ;
			intValue = agxpgetlicinfo.agxpgetlicinfo.GetCopies();
			return intValue ;
		}

		public int getremainingdays( )
		{
			int intValue ;
			intValue = agxpgetlicinfo.agxpgetlicinfo.GetRemainingDays();
			return intValue ;
		}

		public int closeprotection( )
		{
			int intValue ;
			intValue = agxpgetlicinfo.agxpgetlicinfo.CloseProtection();
			return intValue ;
		}

		/// <summary>
		/// Reads the code from the static GetErrorCode each time; no value is cached in this
		/// object.
		/// </summary>
		public int geterrorcode( )
		{
			int intValue ;
			intValue = agxpgetlicinfo.agxpgetlicinfo.GetErrorCode();
			return intValue ;
		}

		public string geterrordescription( )
		{
			string stringValue ;
			stringValue = agxpgetlicinfo.agxpgetlicinfo.GetErrorDescription();
			return stringValue ;
		}

		public int getunassignedcopies( int gxTp_ProductId ,
											int gxTp_VersionId )
		{
			int intValue ;
			intValue = agxpgetlicinfo.agxpgetlicinfo.GetUnassignedCopies(gxTp_ProductId, gxTp_VersionId);
			return intValue ;
		}

		public int isnominated( int gxTp_ProductId ,
									int gxTp_VersionId ,
									string gxTp_UserId )
		{
			int intValue ;
			intValue = agxpgetlicinfo.agxpgetlicinfo.IsNominated(gxTp_ProductId, gxTp_VersionId, gxTp_UserId);
			return intValue ;
		}

		public int nominate( int gxTp_ProductId ,
                       int gxTp_VersionId ,
                       string gxTp_UserId )
		{
			int intValue ;
			intValue = agxpgetlicinfo.agxpgetlicinfo.Nominate(gxTp_ProductId, gxTp_VersionId, gxTp_UserId);
			return intValue ;
		}

		public int unnominate( int gxTp_ProductId ,
                         int gxTp_VersionId ,
                         string gxTp_UserId )
		{
			int intValue ;
			intValue = agxpgetlicinfo.agxpgetlicinfo.UnNominate(gxTp_ProductId, gxTp_VersionId, gxTp_UserId);
			return intValue ;
		}

		/// <summary>
		/// The getter creates an agxpgetlicinfo.agxpgetlicinfo on first read and returns that same
		/// object afterwards. The setter casts, so a value of another type throws
		/// InvalidCastException, while null is accepted and leads to a new instance on the next
		/// read.
		/// </summary>
		public  Object ExternalInstance
		{
			get {
				if ( WFProtection_externalReference == null )
				{
					WFProtection_externalReference = new agxpgetlicinfo.agxpgetlicinfo();
				}
				return WFProtection_externalReference ;
			}

			set {
				WFProtection_externalReference = (agxpgetlicinfo.agxpgetlicinfo)(value);
			}

		}

		public void initialize()
		{
		}

		/// <summary>
		/// Backing field for ExternalInstance; null until first read or assignment.
		/// </summary>
		protected agxpgetlicinfo.agxpgetlicinfo WFProtection_externalReference=null ;
	}
}
