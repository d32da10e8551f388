/*
 * Wraps an external GXRevision entity, exposing its revision, date, message, user and list of
 * GXObject entries to GeneXus code. Each member lazily creates the wrapped entity if none is held,
 * then reads or writes through to it. Setters also record the changed field with SetDirty. The
 * Objects property converts between the entity's List<GXObject> and a GXExternalCollection of
 * SdtGXObjectEO wrappers, in both directions, using CollectionUtils. ExternalInstance exposes or
 * replaces the wrapped entity directly.
 */
namespace Jalnora.NormeTra
{
	using System;

	using GeneXus.Application;
	using GeneXus.Utils;
	using System;
	using System.Xml.Serialization;

	using EldeRen.ContinuousIntegration.Common.Entities;
	using EldeRen.ContinuousIntegration.Common;

	[Serializable]
	public class SdtGXRevisionEO : GxUserType , GeneXus.Utils.IGxExternalObject
	{

		/// <summary>
		/// Shared across instances and never filled in this class, so JsonMap returns null for
		/// every non-null name.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		public SdtGXRevisionEO()
		{
		}

		public SdtGXRevisionEO(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		public override  string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}
		#endregion
		/// <summary>
		/// Returns whatever the entity's GetJSON produces; an instance that never had an entity
		/// serializes a freshly created empty one.
		/// </summary>
		public string getjson( )
		{
			if (GXRevisionEO_externalReference == null)
			{
				GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
			}
			string returngetjson = "";
			returngetjson = GXRevisionEO_externalReference.GetJSON();
			return returngetjson;
		}

		public string gxTpr_Revision
		{
			get {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				return GXRevisionEO_externalReference.Revision;
			}

			set {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				GXRevisionEO_externalReference.Revision = value;
				SetDirty("Revision");
			}

		}

		/// <summary>
		/// The date is carried as a string and passed through without parsing in either direction.
		/// </summary>
		public string gxTpr_Date
		{
			get {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				return GXRevisionEO_externalReference.Date;
			}

			set {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				GXRevisionEO_externalReference.Date = value;
				SetDirty("Date");
			}

		}

		public string gxTpr_Message
		{
			get {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				return GXRevisionEO_externalReference.Message;
			}

			set {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				GXRevisionEO_externalReference.Message = value;
				SetDirty("Message");
			}

		}

		public string gxTpr_User
		{
			get {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				return GXRevisionEO_externalReference.User;
			}

			set {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				GXRevisionEO_externalReference.User = value;
				SetDirty("User");
			}

		}

		/// <summary>
		/// Each read builds a new collection wrapper, typed by the item class name and namespace,
		/// so two reads never return the same instance.
		/// </summary>
		public GXExternalCollection<SdtGXObjectEO> gxTpr_Objects
		{
			get {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				GXExternalCollection<SdtGXObjectEO> gxTp_objects = new GXExternalCollection<SdtGXObjectEO>(context, "SdtGXObjectEO", "Jalnora.NormeTra");
				System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.GXObject> externalParmOut = GXRevisionEO_externalReference.Objects;
				// ConvertToInternal turns the entity's List<GXObject> into the IList that the
				// GeneXus collection holds as its ExternalInstance.
				gxTp_objects.ExternalInstance = (System.Collections.IList)GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.GXObject>), externalParmOut);
				return gxTp_objects;
			}

			set {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				// A null value throws NullReferenceException on the next line, where its
				// ExternalInstance is read.
				GXExternalCollection<SdtGXObjectEO> externalParm0 = value;
				// ConvertToExternal maps the collection's contents back to a List<GXObject>, which
				// then replaces the entity's Objects outright rather than merging with them.
				System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.GXObject> externalParm1 = (System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.GXObject>)GeneXus.Utils.CollectionUtils.ConvertToExternal(typeof(System.Collections.Generic.List<EldeRen.ContinuousIntegration.Common.Entities.GXObject>), externalParm0.ExternalInstance);
				GXRevisionEO_externalReference.Objects = externalParm1;
				SetDirty("Objects");
			}

		}

		public Object ExternalInstance
		{
			get {
				if (GXRevisionEO_externalReference == null)
				{
					GXRevisionEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXRevision();
				}
				return GXRevisionEO_externalReference;
			}

			// Casts without checking: a value that is not a GXRevision throws
			// InvalidCastException, and null makes the next access create a new entity.
			set {
				GXRevisionEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.GXRevision)(value);
			}


		}

		public  void initialize( )
		{
		}

		protected EldeRen.ContinuousIntegration.Common.Entities.GXRevision GXRevisionEO_externalReference=null;
	}

}
