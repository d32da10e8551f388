/*
 * Wraps an external GXObject entity so GeneXus code can read and write its Action, Name and Guid
 * and get its JSON. Every member creates the wrapped entity on first use if none is held, so a
 * wrapper built with either constructor works without setup. Setters write straight through to the
 * entity and then mark the field dirty. ExternalInstance lets callers swap in an entity obtained
 * elsewhere.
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
	public class SdtGXObjectEO : GxUserType , GeneXus.Utils.IGxExternalObject
	{

		/// <summary>
		/// Shared by all instances; it is created empty on the first JsonMap call and never filled
		/// in this class.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		public SdtGXObjectEO()
		{
		}

		public SdtGXObjectEO(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Nothing in this class adds entries, so any non-null name maps to null; a null name makes
		/// the Hashtable indexer throw ArgumentNullException.
		/// </summary>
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
		/// Delegates entirely to the entity's GetJSON, creating an empty entity first if none is
		/// held.
		/// </summary>
		public string getjson( )
		{
			if (GXObjectEO_externalReference == null)
			{
				GXObjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXObject();
			}
			string returngetjson = "";
			returngetjson = GXObjectEO_externalReference.GetJSON();
			return returngetjson;
		}

		public string gxTpr_Action
		{
			get {
				if (GXObjectEO_externalReference == null)
				{
					GXObjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXObject();
				}
				return GXObjectEO_externalReference.Action;
			}

			// The value is written to the entity first, and then the inherited SetDirty records
			// the field name.
			set {
				if (GXObjectEO_externalReference == null)
				{
					GXObjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXObject();
				}
				GXObjectEO_externalReference.Action = value;
				SetDirty("Action");
			}

		}

		public string gxTpr_Name
		{
			get {
				if (GXObjectEO_externalReference == null)
				{
					GXObjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXObject();
				}
				return GXObjectEO_externalReference.Name;
			}

			set {
				if (GXObjectEO_externalReference == null)
				{
					GXObjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXObject();
				}
				GXObjectEO_externalReference.Name = value;
				SetDirty("Name");
			}

		}

		public string gxTpr_Guid
		{
			get {
				if (GXObjectEO_externalReference == null)
				{
					GXObjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXObject();
				}
				return GXObjectEO_externalReference.Guid;
			}

			set {
				if (GXObjectEO_externalReference == null)
				{
					GXObjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXObject();
				}
				GXObjectEO_externalReference.Guid = value;
				SetDirty("Guid");
			}

		}

		public Object ExternalInstance
		{
			get {
				if (GXObjectEO_externalReference == null)
				{
					GXObjectEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.GXObject();
				}
				return GXObjectEO_externalReference;
			}

			// Casts without a type check: a value that is not a GXObject throws
			// InvalidCastException, while null is accepted and the next access builds a fresh
			// entity.
			set {
				GXObjectEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.GXObject)(value);
			}


		}

		public  void initialize( )
		{
		}

		/// <summary>
		/// Null until first use or until ExternalInstance is set.
		/// </summary>
		protected EldeRen.ContinuousIntegration.Common.Entities.GXObject GXObjectEO_externalReference=null;
	}

}
