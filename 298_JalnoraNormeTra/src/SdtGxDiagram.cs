/*
 * Wraps a diagram object from the web IDE proxy library so GeneXus code can use it as an external
 * object. One proxy diagram is held in a protected field, and every property and method first
 * creates a default one if none is set, then forwards to it. Each property read and method result
 * builds a new wrapper that shares this context and points its ExternalInstance at the proxy's
 * return value. get and getversion load a diagram through the proxy into a separate wrapper and
 * leave this one's instance unchanged, while save acts on the instance this wrapper holds.
 */
using System;
namespace Jalnora.NormeTra

{
	using System.Collections;
	using GeneXus.Application;
	using GeneXus.Utils;
	/// <summary>
	/// General Diagram
	/// </summary>
	[Serializable]
	public class SdtGxDiagram : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Stores the context before anything else so the wrappers that the properties and methods
		/// build later receive it.
		/// </summary>
		public SdtGxDiagram( IGxContext context )
		{
			this.context = context;		
			initialize();
		}
		/// <summary>
		/// Does not set context, so wrappers built from an instance made this way get whatever
		/// context holds.
		/// </summary>
		public SdtGxDiagram()
		{
		}
		#region Attributes
		/// <summary>
		/// Each read returns a new wrapper over the proxy's Documentation value, so two reads give
		/// distinct wrapper objects; compare them through ExternalInstance, not by reference.
		/// </summary>
		public SdtGxDocumentationPart gxTpr_Documentation
		{
			get
			{
				// Creating the proxy here means reading a property on a fresh wrapper returns a
				// default diagram's value instead of throwing NullReferenceException.
				if ( GxDiagram_externalReference == null )
				{
					GxDiagram_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram();
				}
				SdtGxDocumentationPart intValue;
				intValue = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart externalParm0;
				externalParm0 = GxDiagram_externalReference.Documentation;
				(intValue).ExternalInstance = externalParm0;
				return intValue;
			}
		}
		public SdtPrireNorObject gxTpr_Properties
		{
			get
			{
				if ( GxDiagram_externalReference == null )
				{
					GxDiagram_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram();
				}
				SdtPrireNorObject intValue;
				intValue = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm1;
				externalParm1 = GxDiagram_externalReference.Properties;
				(intValue).ExternalInstance = externalParm1;
				return intValue;
			}
		}
		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get
			{
				if ( GxDiagram_externalReference == null )
				{
					GxDiagram_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram();
				}
				SdtPrireNorObjectDefinition intValue;
				intValue = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm2;
				externalParm2 = GxDiagram_externalReference.Definition;
				(intValue).ExternalInstance = externalParm2;
				return intValue;
			}
		}
		public Object ExternalInstance
		{
			get
			{
				// Because a default proxy is created when none is held, this getter never returns
				// null.
				if ( GxDiagram_externalReference == null )
				{
					GxDiagram_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram();
				}
				return GxDiagram_externalReference;
			}
			set
			{
				// The cast throws InvalidCastException for a value of another type; null is
				// accepted, and the next access then creates a fresh default diagram.
				GxDiagram_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram)(value);
			}
		}
		#endregion
		#region Externalized methods
		/// <summary>
		/// Unwraps the model and key into their proxy instances and asks this wrapper's proxy to
		/// fetch the diagram; a null model or key throws NullReferenceException before the proxy is
		/// reached. The result goes into a new wrapper, and this wrapper's own instance is not
		/// replaced.
		/// </summary>
		public SdtGxDiagram get(SdtGxKBModel gxTp_model, SdtGxEntityKey gxTp_key)
		{
			if ( GxDiagram_externalReference == null )
			{
				GxDiagram_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram();
			}
			SdtGxDiagram returntb;
			returntb = new SdtGxDiagram(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram externalParm3;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0;
			externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1;
			externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			externalParm3 = GxDiagram_externalReference.Get(externalParm0, externalParm1);
			(returntb).ExternalInstance = externalParm3;
			return returntb;
		}
		/// <summary>
		/// Works like get, and passes the version id to the proxy's GetVersion unchanged.
		/// </summary>
		public SdtGxDiagram getversion(SdtGxKBModel gxTp_model, SdtGxEntityKey gxTp_key, int gxTp_versionId)
		{
			if ( GxDiagram_externalReference == null )
			{
				GxDiagram_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram();
			}
			SdtGxDiagram returntb;
			returntb = new SdtGxDiagram(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram externalParm4;
			Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm0;
			externalParm0 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
			Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1;
			externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
			externalParm4 = GxDiagram_externalReference.GetVersion(externalParm0, externalParm1, (int)gxTp_versionId);
			(returntb).ExternalInstance = externalParm4;
			return returntb;
		}
		/// <summary>
		/// Persists whatever this wrapper's proxy holds; on a wrapper that was never loaded or
		/// assigned, that is a newly created default diagram.
		/// </summary>
		public void save()
		{
			if ( GxDiagram_externalReference == null )
			{
				GxDiagram_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram();
			}
			GxDiagram_externalReference.Save();
		}
		/// <summary>
		/// Returns a general KB object wrapper over the proxy's asGxKBObject result, for code that
		/// handles any kind of KB object.
		/// </summary>
		public SdtGxKBObject asgxkbobject()
		{
			if ( GxDiagram_externalReference == null )
			{
				GxDiagram_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram();
			}
			SdtGxKBObject returntb;
			returntb = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm5;
			externalParm5 = GxDiagram_externalReference.asGxKBObject();
			(returntb).ExternalInstance = externalParm5;
			return returntb;
		}
		/// <summary>
		/// The static table is shared by all instances and created on the first call; this class
		/// adds no entries to it, so every name maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		#endregion
		#region Initialize
		public void initialize( )
		{
		}
		#endregion
		#region Instance fields and multiple inheritance clones
		/// <summary>
		/// Holds the single proxy diagram; it stays null until the first member access or an
		/// assignment through ExternalInstance.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxDiagram GxDiagram_externalReference = null;
		#endregion
		#region Static fields
		static Hashtable mapper;
		#endregion
	}
}
