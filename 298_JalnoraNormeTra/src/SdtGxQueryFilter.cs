/*
 * Wraps a proxy GxQueryFilter so that GeneXus code can read its expression, set it through
 * Structure and list the attributes it references. Expression and ExternalInstance create the
 * proxy object on first read. Structure and getreferencedattributes reach it through
 * ExternalInstance, so they inherit that lazy creation.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxQueryFilter : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Private and only ever created empty, so JsonMap returns null for every non-null key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtGxQueryFilter ( )
		{
		}

		public SdtGxQueryFilter( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public  override String JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)(mapper[value]);
		}
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilter GxQueryFilter_externalReference = null ;

		public String gxTpr_Expression
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilter)(this.GxQueryFilter_externalReference) == null )
				{
					GxQueryFilter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilter();
				}
				return  GxQueryFilter_externalReference.Expression ;
			}

		}

		public String gxTpr_Structure
		{
			get {
				// Structure reads back the same text as Expression. It adds no storage of its own.
				return gxTpr_Expression ;
			}

			set {
				// TrySetExpression reports failure through gxTv_error. That message is discarded,
				// so a rejected expression leaves no trace for the caller, and no SetDirty call is
				// made.
				string gxTv_error ;
				((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilter)ExternalInstance).TrySetExpression(value, out gxTv_error) ;
			}

		}

		public GxSimpleCollection<string> getreferencedattributes( )
		{
			GxSimpleCollection<string> returnnames = new GxSimpleCollection<string>();
			// The proxy's list of referenced names is converted by
			// CollectionUtils.ConvertToInternal and placed as the collection's ExternalInstance,
			// so the result is built anew on every call.
			returnnames.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<string>), ((Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilter)ExternalInstance).GetReferencedAttributes());
			return returnnames ;
		}

		public Object ExternalInstance
		{
			get {
				if ( (Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilter)(this.GxQueryFilter_externalReference) == null )
				{
					GxQueryFilter_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilter();
				}
				return GxQueryFilter_externalReference ;
			}

			set {
				GxQueryFilter_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxQueryFilter)(value);
			}

		}

		public  void initialize( )
		{
			return  ;
		}

	}

}
