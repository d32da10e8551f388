/*
 * Wraps an external GxTable object so GeneXus code can load a table from a knowledge base model by
 * key, optionally at a given version, save it, and reach its structure, indexes, properties and
 * definition. Methods unwrap their SdtGxKBModel, SdtGxEntityKey or SdtGxKBObject arguments to the
 * external instances, call the matching method on the table, and wrap the result in a new
 * SdtGxTable or part wrapper that shares this instance's context. Every member except
 * castfromkbobject lazily creates an empty table first if none is held. None of the members call
 * SetDirty.
 */
namespace Jalnora.NormeTra
{
	using System;

	using GeneXus.Application;
	using GeneXus.Utils;
	using System;
	using System.Xml.Serialization;

	using Jalnora.Elderen.WebIdeProxy.Objects;
	using Jalnora.Elderen.WebIdeProxy;

	[Serializable]
	public class SdtGxTable : GxUserType , GeneXus.Utils.IGxExternalObject
	{

		/// <summary>
		/// Never filled in this class, so JsonMap returns null for any non-null name.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		public SdtGxTable()
		{
		}

		public SdtGxTable(IGxContext context)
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
		/// Does not change this wrapper: it calls Get on the held table, creating one if absent,
		/// and returns the loaded table in a separate new wrapper.
		/// </summary>
		public SdtGxTable get( SdtGxKBModel gxTp_model ,
								SdtGxEntityKey gxTp_key )
		{
			if (GxTable_externalReference == null)
			{
				GxTable_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTable();
			}
			SdtGxTable returnget = new SdtGxTable(context);
			// A null model or key throws NullReferenceException here, and an ExternalInstance of
			// another type throws InvalidCastException.
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.Objects.GxTable externalParmOut = GxTable_externalReference.Get(externalParm1,externalParm2);
			returnget.ExternalInstance = externalParmOut;
			return returnget;
		}

		/// <summary>
		/// Follows the same flow as get, passing the version number unchanged to GetVersion.
		/// </summary>
		public SdtGxTable getversion( SdtGxKBModel gxTp_model ,
										SdtGxEntityKey gxTp_key ,
										int gxTp_versionId )
		{
			if (GxTable_externalReference == null)
			{
				GxTable_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTable();
			}
			SdtGxTable returngetversion = new SdtGxTable(context);
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm3 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm4 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.Objects.GxTable externalParmOut = GxTable_externalReference.GetVersion(externalParm3,externalParm4,gxTp_versionId);
			returngetversion.ExternalInstance = externalParmOut;
			return returngetversion;
		}

		/// <summary>
		/// Saves the held table; on a wrapper that has loaded nothing, this is a newly created
		/// empty table.
		/// </summary>
		public void save()
		{
			if (GxTable_externalReference == null)
			{
				GxTable_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTable();
			}
			GxTable_externalReference.Save();
			return  ;
		}

		/// <summary>
		/// Needs no held table, because it calls the static CastFromKbObject on the unwrapped
		/// object, so it works on a wrapper that has never loaded anything.
		/// </summary>
		public SdtGxTable castfromkbobject( SdtGxKBObject gxTp_kbo )
		{
			SdtGxTable returncastfromkbobject = new SdtGxTable(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm5 = (Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_kbo.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.Objects.GxTable externalParmOut = Jalnora.Elderen.WebIdeProxy.Objects.GxTable.CastFromKbObject(externalParm5);
			returncastfromkbobject.ExternalInstance = externalParmOut;
			return returncastfromkbobject;
		}

		/// <summary>
		/// Converts the held table to a GxKBObject and wraps it, the reverse direction of
		/// castfromkbobject.
		/// </summary>
		public SdtGxKBObject asgxkbobject( )
		{
			if (GxTable_externalReference == null)
			{
				GxTable_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTable();
			}
			SdtGxKBObject returnasgxkbobject = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParmOut = GxTable_externalReference.asGxKBObject();
			returnasgxkbobject.ExternalInstance = externalParmOut;
			return returnasgxkbobject;
		}

		/// <summary>
		/// Each part property returns, on every read, a new wrapper around the held table's current
		/// part.
		/// </summary>
		public SdtGxTableStructurePart gxTpr_Structure
		{
			get {
				if (GxTable_externalReference == null)
				{
					GxTable_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTable();
				}
				SdtGxTableStructurePart gxTp_structure = new SdtGxTableStructurePart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxTableStructurePart externalParmOut = GxTable_externalReference.Structure;
				gxTp_structure.ExternalInstance = externalParmOut;
				return gxTp_structure;
			}
		}
		public SdtGxTableIndexesPart gxTpr_Indexes
		{
			get {
				if (GxTable_externalReference == null)
				{
					GxTable_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTable();
				}
				SdtGxTableIndexesPart gxTp_indexes = new SdtGxTableIndexesPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexesPart externalParmOut = GxTable_externalReference.Indexes;
				gxTp_indexes.ExternalInstance = externalParmOut;
				return gxTp_indexes;
			}
		}
		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if (GxTable_externalReference == null)
				{
					GxTable_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTable();
				}
				SdtPrireNorObject gxTp_properties = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParmOut = GxTable_externalReference.Properties;
				gxTp_properties.ExternalInstance = externalParmOut;
				return gxTp_properties;
			}
		}
		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if (GxTable_externalReference == null)
				{
					GxTable_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTable();
				}
				SdtPrireNorObjectDefinition gxTp_definition = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParmOut = GxTable_externalReference.Definition;
				gxTp_definition.ExternalInstance = externalParmOut;
				return gxTp_definition;
			}
		}

		public Object ExternalInstance
		{
			get {
				if (GxTable_externalReference == null)
				{
					GxTable_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxTable();
				}
				return GxTable_externalReference;
			}

			// Casts without checking: a value that is not a GxTable throws InvalidCastException,
			// and null is accepted until the next access creates an empty table.
			set {
				GxTable_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxTable)(value);
			}


		}

		public  void initialize( )
		{
		}

		protected Jalnora.Elderen.WebIdeProxy.Objects.GxTable GxTable_externalReference=null;
	}

}
