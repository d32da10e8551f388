/*
 * Wraps a WebIdeProxy GxBusinessProcessDiagramObject so program code can call it through Sdt
 * types. Every member first creates a blank proxy object if none is held. It then either returns a
 * value from the proxy or puts the proxy's result into a new wrapper by setting that wrapper's
 * ExternalInstance. The get and getversion calls unwrap their model and key arguments by casting
 * each argument's ExternalInstance to the matching proxy type, so callers must pass wrappers
 * holding proxy objects of those types. Each read builds a fresh wrapper, so two reads of the same
 * property return distinct wrapper objects.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Collections;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Cryptography;
	using GeneXus.Data.NTier;
	using GeneXus.Search;
	using GeneXus.Storage;
	using GeneXus.Security;
	[Serializable]
	public class SdtGxBusinessProcessDiagramObject : GxUserType, IGxExternalObject
	{
		public SdtGxBusinessProcessDiagramObject()
		{
			/*Constructor*/
		}
		public SdtGxBusinessProcessDiagramObject( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// mapper is private and nothing in this class adds entries, so it is created empty and
		/// every lookup returns null.
		/// </summary>
		public override string JsonMap(string value) {
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; }
		/// <summary>
		/// The held proxy object only performs the lookup. The loaded diagram goes into a new
		/// wrapper that shares this wrapper's context, and this instance keeps pointing at its own
		/// proxy.
		/// </summary>
		public SdtGxBusinessProcessDiagramObject get( SdtGxKBModel gxTp_model ,
		SdtGxEntityKey gxTp_key )
		{
			if (GxBusinessProcessDiagramObject_externalReference == null )
			{
				GxBusinessProcessDiagramObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject();
			}
			SdtGxBusinessProcessDiagramObject returntowtcobj ;
			Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject externalParm0;
			// Casts the wrapped instances. A wrapper holding a different proxy type makes these
			// casts throw InvalidCastException.
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			returntowtcobj = new SdtGxBusinessProcessDiagramObject(context);
			externalParm0 = GxBusinessProcessDiagramObject_externalReference.Get(externalParm1, externalParm2);
			returntowtcobj.ExternalInstance = externalParm0;
			return returntowtcobj ;
		}

		/// <summary>
		/// Follows the same flow as get and passes gxTp_versionId through to the proxy's
		/// GetVersion.
		/// </summary>
		public SdtGxBusinessProcessDiagramObject getversion( SdtGxKBModel gxTp_model ,
		SdtGxEntityKey gxTp_key ,
		int gxTp_versionId )
		{
			if (GxBusinessProcessDiagramObject_externalReference == null )
			{
				GxBusinessProcessDiagramObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject();
			}
			SdtGxBusinessProcessDiagramObject returntowtcobj ;
			Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject externalParm3;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm4 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm5 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			returntowtcobj = new SdtGxBusinessProcessDiagramObject(context);
			externalParm3 = GxBusinessProcessDiagramObject_externalReference.GetVersion(externalParm4, externalParm5, gxTp_versionId);
			returntowtcobj.ExternalInstance = externalParm3;
			return returntowtcobj ;
		}

		/// <summary>
		/// Returns the same proxy viewed as a GxKBObject, wrapped in a new SdtGxKBObject.
		/// </summary>
		public SdtGxKBObject getasgxkbobject( )
		{
			if (GxBusinessProcessDiagramObject_externalReference == null )
			{
				GxBusinessProcessDiagramObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject();
			}
			SdtGxKBObject returntowtcobj ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm6;
			returntowtcobj = new SdtGxKBObject(context);
			externalParm6 = GxBusinessProcessDiagramObject_externalReference.GetAsGxKBObject();
			returntowtcobj.ExternalInstance = externalParm6;
			return returntowtcobj ;
		}

		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if (GxBusinessProcessDiagramObject_externalReference == null )
				{
					GxBusinessProcessDiagramObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject();
				}
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm7;
				// Definition is read through the proxy's GxKBObject base type, and Properties
				// below is read the same way.
				externalParm7 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxBusinessProcessDiagramObject_externalReference).Definition;
				SdtPrireNorObjectDefinition returntowtcobj = new SdtPrireNorObjectDefinition(context);
				returntowtcobj.ExternalInstance = externalParm7;
				return returntowtcobj ;
			}
		}

		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if (GxBusinessProcessDiagramObject_externalReference == null )
				{
					GxBusinessProcessDiagramObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject();
				}
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm8;
				externalParm8 = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxBusinessProcessDiagramObject_externalReference).Properties;
				SdtPrireNorObject returntowtcobj = new SdtPrireNorObject(context);
				returntowtcobj.ExternalInstance = externalParm8;
				return returntowtcobj ;
			}
		}

		public SdtGxRelevantDataSetPart gxTpr_Relevantdataset
		{
			get {
				if (GxBusinessProcessDiagramObject_externalReference == null )
				{
					GxBusinessProcessDiagramObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject();
				}
				Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantDataSetPart externalParm9;
				externalParm9 = GxBusinessProcessDiagramObject_externalReference.RelevantDataSet;
				SdtGxRelevantDataSetPart returntowtcobj = new SdtGxRelevantDataSetPart(context);
				returntowtcobj.ExternalInstance = externalParm9;
				return returntowtcobj ;
			}
		}

		public SdtGxDocumentationPart gxTpr_Documentation
		{
			get {
				if (GxBusinessProcessDiagramObject_externalReference == null )
				{
					GxBusinessProcessDiagramObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject();
				}
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm10;
				externalParm10 = GxBusinessProcessDiagramObject_externalReference.Documentation;
				SdtGxDocumentationPart returntowtcobj = new SdtGxDocumentationPart(context);
				returntowtcobj.ExternalInstance = externalParm10;
				return returntowtcobj ;
			}
		}

		/// <summary>
		/// The getter never returns null because it creates a blank proxy first. The setter casts,
		/// so a value of another type throws, while null clears the reference and the next access
		/// creates a new blank one.
		/// </summary>
		public  Object ExternalInstance
		{
			get{
				if (GxBusinessProcessDiagramObject_externalReference == null )
				{
					GxBusinessProcessDiagramObject_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject();
				}
				return GxBusinessProcessDiagramObject_externalReference; }
			set{ GxBusinessProcessDiagramObject_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject) value;}
		}
		public void initialize()
		{
		}
		/// <summary>
		/// Starts null. The first member that needs it fills it lazily, or the ExternalInstance
		/// setter assigns it.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxBusinessProcessDiagramObject GxBusinessProcessDiagramObject_externalReference=null ;
		private static Hashtable mapper;
	}
}
