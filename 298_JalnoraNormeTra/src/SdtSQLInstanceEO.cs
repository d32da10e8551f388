/*
 * Wraps an external SQLInstance entity and exposes its Url and Name as read-write strings under
 * the XML element names in the attributes. Every member except the ExternalInstance setter creates
 * the entity when the field is null, and setters write through and then mark the named field
 * dirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[ XmlRootAttribute("SQLInstanceEO", IsNullable=false), Serializable]
	public class SdtSQLInstanceEO : GxUserType, IGxExternalObject
	{
		private static Hashtable mapper;
		/// <summary>
		/// Holds the wrapped entity; all properties act on this one object, created on first use.
		/// </summary>
		protected EldeRen.ContinuousIntegration.Common.Entities.SQLInstance SQLInstanceEO_externalReference = null ;

		public SdtSQLInstanceEO( )
		{
		}

		public SdtSQLInstanceEO(IGxContext context)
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
			// Returns null for any value, since the private map is never given entries.
			return (string)mapper[value];;
		}

		[ XmlElement(ElementName="Url")]
		public string gxTpr_Url
		{
			get { 
				if(SQLInstanceEO_externalReference == null )
				{
					SQLInstanceEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.SQLInstance();
				}
				return SQLInstanceEO_externalReference.Url ;
			}
			set {
				if(SQLInstanceEO_externalReference == null )
				{
					SQLInstanceEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.SQLInstance();
				}
				SQLInstanceEO_externalReference.Url=value;
				// Marks only after the entity holds the new value, so the dirty flag and the
				// stored value never disagree at the return.
				SetDirty("Url");
			}

		}

		[ XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				if(SQLInstanceEO_externalReference == null )
				{
					SQLInstanceEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.SQLInstance();
				}
				return SQLInstanceEO_externalReference.Name ;
			}
			set {
				if(SQLInstanceEO_externalReference == null )
				{
					SQLInstanceEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.SQLInstance();
				}
				SQLInstanceEO_externalReference.Name=value;
				SetDirty("Name");
			}

		}

		[ XmlIgnore]
		public object ExternalInstance
		{
			get { 
				if(SQLInstanceEO_externalReference == null )
				{
					SQLInstanceEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.SQLInstance();
				}
				return SQLInstanceEO_externalReference;
			}
			set { 
				// Swaps the entity without marking fields dirty; a value of another type throws
				// InvalidCastException, and null leads to a new empty entity on next access.
				SQLInstanceEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.SQLInstance)(value);
			}
		}

		public void initialize()
		{
			return  ;
		}
	}
}
