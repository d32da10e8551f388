/*
 * Wraps a BasicCredentials entity so GeneXus code can read and write its User and Token through
 * GxUserType properties. Every member goes through one protected reference. A member that finds it
 * null first creates an empty BasicCredentials. So no caller can get a null entity back unless it
 * assigns null through ExternalInstance, and even then the next access replaces it.
 */
using EldeRen.ContinuousIntegration.Common.Entities ;
using GeneXus.Messaging.Framework ;
using GeneXus.Messaging.Event ;
using System ;
using System.Collections ;
using System.Xml.Serialization;
using Newtonsoft.Json;
using GeneXus.Utils;
using System.Data.SqlClient ;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace Jalnora.NormeTra
{
	[System.Serializable()]
	public class SdtBasicCredentialsEO : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Static, so every instance shares one table; it is allocated on the first JsonMap call.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// The wrapped entity. The ExternalInstance setter replaces it, and any member that finds
		/// it null creates it with the default constructor.
		/// </summary>
		protected BasicCredentials BasicCredentialsEO_externalReference = null ;

      public SdtBasicCredentialsEO(  )
      {
      }

      /// <summary>
      /// Stores the context for the GxUserType base. initialize does nothing, so the entity is
      /// still created lazily on first use.
      /// </summary>
      public SdtBasicCredentialsEO( IGxContext context )
      {
         this.context = context;
         initialize();
      }

		/// <summary>
		/// Looks up the JSON name for a property. A name with no entry yields null, because a
		/// Hashtable indexer returns null for missing keys.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public  string gxTpr_User
		{
			get { 
				if ( BasicCredentialsEO_externalReference == null )
				{
					BasicCredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.BasicCredentials();
				}
				return BasicCredentialsEO_externalReference.User ;
			}

			// Writes through to the wrapped entity and then calls SetDirty so the base type
			// records that User changed. The Token setter follows the same order.
			set { 
				if ( BasicCredentialsEO_externalReference == null )
				{
					BasicCredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.BasicCredentials();
				}
				BasicCredentialsEO_externalReference.User = value;
				SetDirty("User");
			}
		}

		public  string gxTpr_Token
		{
			get { 
				if ( BasicCredentialsEO_externalReference == null )
				{
					BasicCredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.BasicCredentials();
				}
				return BasicCredentialsEO_externalReference.Token ;
			}

			set { 
				if ( BasicCredentialsEO_externalReference == null )
				{
					BasicCredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.BasicCredentials();
				}
				BasicCredentialsEO_externalReference.Token = value;
				SetDirty("Token");
			}
		}

		public Object ExternalInstance
		{
			get { 
				if ( BasicCredentialsEO_externalReference == null )
				{
					BasicCredentialsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.BasicCredentials();
				}
				return BasicCredentialsEO_externalReference ;
			}

			// The cast throws InvalidCastException for an object that is not BasicCredentials.
			// Null is accepted and stored, and the next member access creates a new empty entity
			// in its place.
			set { 
				BasicCredentialsEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.BasicCredentials)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
