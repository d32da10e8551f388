/*
 * Wraps an installation entity from a continuous-integration library and exposes its Name and Url
 * as readable and writable serializable members. The entity is held in MSBuildEO_externalReference
 * and created on first access by any member, so setting a value before any read works. Each setter
 * writes straight through to the entity and then reports the changed member by its contract name
 * through SetDirty.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.XMLSchema;
using System.Runtime.Serialization;
namespace Jalnora.NormeTra
{
	[DataContract(Name="MSBuildEO.MSBuildEO", Namespace="Jalnora.NormeTra")]
	[Serializable()]
	public class SdtMSBuildEO : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Static and shared; JsonMap creates it empty, so it maps every name to null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		protected EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation MSBuildEO_externalReference = null;

		public SdtMSBuildEO( )
		{

		}

		public SdtMSBuildEO(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		[DataMember( Name="Name", Order=0 , EmitDefaultValue=false)]
		public  string gxTpr_Name
		{
			get {
				if (  MSBuildEO_externalReference == null )
				{
					MSBuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation();
				}
				return  MSBuildEO_externalReference.Name ;
			}

			// Creates the entity if needed, assigns the value unchanged (null included), then
			// calls SetDirty with "Name", the same text as the DataMember name.
			set {
				if (  MSBuildEO_externalReference == null )
				{
					MSBuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation();
				}
				MSBuildEO_externalReference.Name = value;
				SetDirty("Name");
			}

		}

		[DataMember( Name="Url", Order=1 , EmitDefaultValue=false)]
		public  string gxTpr_Url
		{
			get {
				if (  MSBuildEO_externalReference == null )
				{
					MSBuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation();
				}
				return  MSBuildEO_externalReference.Url ;
			}

			// Same write-through as Name, reporting "Url" to SetDirty.
			set {
				if (  MSBuildEO_externalReference == null )
				{
					MSBuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation();
				}
				MSBuildEO_externalReference.Url = value;
				SetDirty("Url");
			}

		}

		/// <summary>
		/// The getter always returns an entity, creating one first if needed. The setter casts, so
		/// another type throws InvalidCastException, and null leads to a new empty entity on the
		/// next access.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (  MSBuildEO_externalReference == null )
				{
					MSBuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation();
				}
				return  MSBuildEO_externalReference ;
			}

			set {
				MSBuildEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.MSBuildInstallation)(value);
			}

		}

		/// <summary>
		/// Called by the context constructor; there is no state to prepare.
		/// </summary>
		public void initialize( )
		{
		}

	}
}
