/*
 * Wraps a query-object proxy for generated code. It supports lookup by model and key, lookup of a
 * given version, and conversion to and from the generic knowledge-base object wrapper. It also
 * gives read-only access to the structure, SQL sentence, documentation, properties and definition.
 * Each member builds the proxy if none was supplied, unwraps argument wrappers through
 * ExternalInstance, calls the proxy, and puts any object result into a fresh wrapper sharing this
 * context. asgxkbobject and fromgxkbobject convert in opposite directions, and both return new
 * wrappers without changing this wrapper's proxy.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	[ Serializable]
	public  class SdtGxQueryObject : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static Hashtable mapper;
		/// <summary>
		/// Backing proxy for all members; null until first read or until ExternalInstance is
		/// assigned.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject GxQueryObject_externalReference=null;
		public  SdtGxQueryObject()
		{
		}

		public  SdtGxQueryObject( IGxContext context )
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
			return (string)mapper[value];
		}
		public Object ExternalInstance
		{
			get {
				if (GxQueryObject_externalReference == null )
				{
					GxQueryObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject();
				}
				return GxQueryObject_externalReference;
			}
			set {
				// A value that is not a GxQueryObject proxy throws InvalidCastException. Assigning
				// null makes the next access build a new default proxy.
				GxQueryObject_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject)value;
			}

		}
		public  SdtGxQueryObject @get(  SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key )
		{
			if (GxQueryObject_externalReference == null )
			{
				GxQueryObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject();
			}
			SdtGxQueryObject returnobject;
			returnobject = new SdtGxQueryObject(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject externalParm0;
			// Get runs on this instance's proxy with the unwrapped model and key. Its result lands
			// in a new wrapper, so the caller must use the returned object rather than this one.
			externalParm0 = GxQueryObject_externalReference.Get((Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance,
			(Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance);
			returnobject.ExternalInstance = externalParm0;
			return returnobject ;
		}

		public  SdtGxKBObject asgxkbobject( )
		{
			if (GxQueryObject_externalReference == null )
			{
				GxQueryObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject();
			}
			SdtGxKBObject returnobject;
			returnobject = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm1;
			externalParm1 = GxQueryObject_externalReference.asGxKBObject();
			returnobject.ExternalInstance = externalParm1;
			return returnobject ;
		}

		/// <summary>
		/// fromGxKBObject is called on this instance's proxy, and its result is stored directly
		/// into the new wrapper. If gxTp_obj holds something other than a GxKBObject proxy, the
		/// cast throws InvalidCastException; a null gxTp_obj throws NullReferenceException.
		/// </summary>
		public  SdtGxQueryObject fromgxkbobject(  SdtGxKBObject gxTp_obj )
		{
			if (GxQueryObject_externalReference == null )
			{
				GxQueryObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject();
			}
			SdtGxQueryObject returnobject;
			returnobject = new SdtGxQueryObject(context);
			returnobject.ExternalInstance = GxQueryObject_externalReference.fromGxKBObject((Jalnora.Elderen.WebIdeProxy.GxKBObject)gxTp_obj.ExternalInstance);
			return returnobject ;
		}

		public  SdtGxQueryObject getversion(  SdtGxKBModel gxTp_model ,  SdtGxEntityKey gxTp_key ,  int gxTp_version )
		{
			if (GxQueryObject_externalReference == null )
			{
				GxQueryObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject();
			}
			SdtGxQueryObject returnobject;
			returnobject = new SdtGxQueryObject(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject externalParm2;
			// Like @get, but gxTp_version is handed to GetVersion unchanged as the third argument.
			externalParm2 = GxQueryObject_externalReference.GetVersion((Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance,
			(Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance,
			gxTp_version);
			returnobject.ExternalInstance = externalParm2;
			return returnobject ;
		}

		/// <summary>
		/// Each read creates a new part wrapper, so wrappers from earlier reads are not refreshed;
		/// Sqlsentence and Documentation behave the same way.
		/// </summary>
		public  SdtGxQueryStructurePart gxTpr_Structure
		{
			get { 
				if (GxQueryObject_externalReference == null )
				{
					GxQueryObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject();
				}
				SdtGxQueryStructurePart returntb;
				returntb = new SdtGxQueryStructurePart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxQueryStructurePart externalParm3;
				externalParm3 = GxQueryObject_externalReference.Structure;
				returntb.ExternalInstance = externalParm3;
				return returntb;
			}
		}
		public  SdtGxQuerySQLSentencePart gxTpr_Sqlsentence
		{
			get { 
				if (GxQueryObject_externalReference == null )
				{
					GxQueryObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject();
				}
				SdtGxQuerySQLSentencePart returntb;
				returntb = new SdtGxQuerySQLSentencePart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxQuerySQLSentencePart externalParm4;
				externalParm4 = GxQueryObject_externalReference.SQLSentence;
				returntb.ExternalInstance = externalParm4;
				return returntb;
			}
		}
		public  SdtGxDocumentationPart gxTpr_Documentation
		{
			get { 
				if (GxQueryObject_externalReference == null )
				{
					GxQueryObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject();
				}
				SdtGxDocumentationPart returntb;
				returntb = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm5;
				externalParm5 = GxQueryObject_externalReference.Documentation;
				returntb.ExternalInstance = externalParm5;
				return returntb;
			}
		}
		public  SdtPrireNorObject gxTpr_Properties
		{
			get { 
				if (GxQueryObject_externalReference == null )
				{
					GxQueryObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject();
				}
				SdtPrireNorObject returntb;
				returntb = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm6;
				// Properties, and Definition below, are read through the GxKBObject type of the
				// proxy rather than the query type itself.
				externalParm6 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxQueryObject_externalReference).Properties;
				returntb.ExternalInstance = externalParm6;
				return returntb;
			}
		}
		public  SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get { 
				if (GxQueryObject_externalReference == null )
				{
					GxQueryObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxQueryObject();
				}
				SdtPrireNorObjectDefinition returntb;
				returntb = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm7;
				externalParm7 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxQueryObject_externalReference).Definition;
				returntb.ExternalInstance = externalParm7;
				return returntb;
			}
		}
		public void initialize()
		{

		}

	}
}
