/*
 * Wraps an external Provider entity and exposes its Url as a string and its Credentials through a
 * credentials wrapper, under the XML element names in the attributes. Every member except the
 * ExternalInstance setter creates the entity when the field is null, then reads or writes through
 * it. Setters mark the field dirty after storing the value, and getjson leaves JSON output to the
 * entity.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[ XmlRootAttribute("ProviderEO", IsNullable=false), Serializable]
	public class SdtProviderEO : GxUserType, IGxExternalObject
	{
		private static Hashtable mapper;
		/// <summary>
		/// The single entity behind all members; null until first access or assignment.
		/// </summary>
		protected EldeRen.ContinuousIntegration.Common.Entities.Provider ProviderEO_externalReference = null ;

		public SdtProviderEO( )
		{
		}

		public SdtProviderEO(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// The private map is never filled, so this returns null for every value.
			return (string)mapper[value];;
		}

		public string getjson( )
		{
			if(ProviderEO_externalReference == null )
			{
				ProviderEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Provider();
			}
			string retValue = "";
			// On a fresh wrapper this serializes a newly created, empty Provider.
			retValue = ProviderEO_externalReference.GetJSON();
			return  retValue ;
		}

		[ XmlElement(ElementName="Url")]
		public string gxTpr_Url
		{
			get { 
				if(ProviderEO_externalReference == null )
				{
					ProviderEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Provider();
				}
				return ProviderEO_externalReference.Url ;
			}
			set {
				if(ProviderEO_externalReference == null )
				{
					ProviderEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Provider();
				}
				ProviderEO_externalReference.Url=value;
				SetDirty("Url");
			}

		}

		/// <summary>
		/// Each read builds a new credentials wrapper around whatever Credentials returns, so
		/// changes made through that wrapper act on the object the wrapper holds.
		/// </summary>
		[ XmlElement(ElementName="Credentials")]
		public SdtBasicCredentialsEO gxTpr_Credentials
		{
			get { 
				if(ProviderEO_externalReference == null )
				{
					ProviderEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Provider();
				}
				SdtBasicCredentialsEO returnSdtBasicCredentialsEO = new SdtBasicCredentialsEO(context);
				EldeRen.ContinuousIntegration.Common.Entities.BasicCredentials returnobj;
				returnobj = ProviderEO_externalReference.Credentials;
				returnSdtBasicCredentialsEO.ExternalInstance = returnobj;
				return returnSdtBasicCredentialsEO;
			}
			set {
				if(ProviderEO_externalReference == null )
				{
					ProviderEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Provider();
				}
				SdtBasicCredentialsEO obj;
				obj = value;
				// Stores the object held by the given wrapper, not the wrapper itself; a null
				// value throws NullReferenceException before anything changes, and the cast throws
				// if the wrapper holds another type.
				ProviderEO_externalReference.Credentials = (EldeRen.ContinuousIntegration.Common.Entities.BasicCredentials)(obj.ExternalInstance);
				SetDirty("Credentials");
			}

		}

		[ XmlIgnore]
		public object ExternalInstance
		{
			get { 
				if(ProviderEO_externalReference == null )
				{
					ProviderEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Provider();
				}
				return ProviderEO_externalReference;
			}
			set { 
				// Replaces the entity without dirty tracking; null is accepted and leads to a
				// fresh empty entity on next access.
				ProviderEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.Provider)(value);
			}
		}

		public void initialize()
		{
			return  ;
		}
	}
}
