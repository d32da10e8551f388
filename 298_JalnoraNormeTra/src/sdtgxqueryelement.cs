/*
 * Wraps a query element object from the WebIdeProxy parts library so it can be used as a GeneXus
 * user type. Each gxTpr_ property forwards to one member of the wrapped element, and an empty
 * element is created first when none has been set, so a fresh wrapper reads the defaults of a new
 * element. The element is shared through ExternalInstance: other wrappers can hand one in, and the
 * Format and Grouping getters hand the element's parts to new wrappers in the same way. The
 * methods forward to the element's formula and attribute queries and turn the lists they get back
 * into GxSimpleCollection values.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra{
	[Serializable]
	public class SdtGxQueryElement : GxUserType, IGxExternalObject
	{
		public SdtGxQueryElement( )
		{
		}

		public SdtGxQueryElement( IGxContext context )
		{
			this.context = context;
			initialize();
		}


		/// <summary>
		/// Null until needed. Any member that reads it first creates an empty element when it is
		/// null, either directly or through ExternalInstance.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element GxQueryElement_externalReference=null ;
		/// <summary>
		/// Nothing adds entries to this table, so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}


		public String gxTpr_Name
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference.Name ;
			}
			// The setter goes through ExternalInstance, which creates the element when needed, so
			// a set before any read still works.
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element)ExternalInstance).Name = value; }

		}

		public String gxTpr_Description
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference.Description ;
			}
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element)ExternalInstance).Description = value; }

		}

		public String gxTpr_Order
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference.Order ;
			}
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element)ExternalInstance).Order = value; }

		}

		/// <summary>
		/// Has no setter, like Expression, Isclientsideformula and Datatype; these values can only
		/// be read from the wrapped element.
		/// </summary>
		public String gxTpr_Aggregation
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference.Aggregation ;
			}

		}

		public bool gxTpr_Percentage
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference.Percentage ;
			}
			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element)ExternalInstance).Percentage = value; }

		}

		/// <summary>
		/// Reads and writes only through ExternalInstance, whose getter creates the element when it
		/// is null, so it behaves like its neighbours.
		/// </summary>
		public bool gxTpr_Showallvalues
		{
			get {
				return ((Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element)ExternalInstance).ShowAllValues ;
			}

			set { ((Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element)ExternalInstance).ShowAllValues = value; }
		}

		/// <summary>
		/// Returns the same Expression as gxTpr_Structure, but cannot be set.
		/// </summary>
		public String gxTpr_Expression
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference.Expression ;
			}

		}

		/// <summary>
		/// The element's structure, its expression text; an expression that does not parse leaves the
		/// element as it was (TrySetExpression).
		/// </summary>
		public String gxTpr_Structure
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference.Expression ;
			}

			// The out error from TrySetExpression is not passed on, so a caller can only see a
			// rejected expression by reading Expression back.
			set {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				string gxTv_error ;
				GxQueryElement_externalReference.TrySetExpression(value, out gxTv_error) ;
			}

		}

		public bool gxTpr_Isclientsideformula
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference.IsClientSideFormula ;
			}

		}

		public String gxTpr_Datatype
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference.DataType ;
			}

		}

		/// <summary>
		/// Each read builds a new SdtGxQueryElementFormat around whatever the element's Format
		/// returns, and gives it this wrapper's context; gxTpr_Grouping works the same way.
		/// </summary>
		public SdtGxQueryElementFormat gxTpr_Format
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				SdtGxQueryElementFormat gxTpr_Format_sdt = new SdtGxQueryElementFormat(context);
				gxTpr_Format_sdt.ExternalInstance = GxQueryElement_externalReference.Format ;
				return gxTpr_Format_sdt ;
			}

		}

		public SdtGxQueryElementGrouping gxTpr_Grouping
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				SdtGxQueryElementGrouping gxTpr_Grouping_sdt = new SdtGxQueryElementGrouping(context);
				gxTpr_Grouping_sdt.ExternalInstance = GxQueryElement_externalReference.Grouping ;
				return gxTpr_Grouping_sdt ;
			}

		}

		/// <summary>
		/// The base name goes unchanged to GetClientSideFormulaString, whose string is returned as
		/// is.
		/// </summary>
		public String getclientsideformulastring( String gxTp_baseName )
		{
			if ( GxQueryElement_externalReference == null )
			{
				GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
			}
			return GxQueryElement_externalReference.GetClientSideFormulaString(gxTp_baseName) ;
		}

		/// <summary>
		/// The names of the formula's items (the other three lists of GetFormulaItems are not asked for).
		/// </summary>
		public GxSimpleCollection<string> getformulaitemnames( )
		{
			if ( GxQueryElement_externalReference == null )
			{
				GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
			}
			GxSimpleCollection<string> returnnames = new GxSimpleCollection<string>();
			System.Collections.Generic.List<string> externalParm0;
			System.Collections.Generic.List<string> externalParm1;
			System.Collections.Generic.List<string> externalParm2;
			System.Collections.Generic.List<string> externalParm3;
			GxQueryElement_externalReference.GetFormulaItems(out externalParm0, out externalParm1, out externalParm2, out externalParm3);
			// ConvertToInternal turns the first list into the IList that backs the returned
			// collection.
			returnnames.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<string>), externalParm0);
			return returnnames ;
		}

		/// <summary>
		/// Reads the element through ExternalInstance, so an empty one is created first if none is
		/// set, then wraps GetReferencedAttributes the same way getformulaitemnames does.
		/// </summary>
		public GxSimpleCollection<string> getreferencedattributes( )
		{
			GxSimpleCollection<string> returnnames = new GxSimpleCollection<string>();
			returnnames.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof( System.Collections.Generic.List<string>), ((Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element)ExternalInstance).GetReferencedAttributes());
			return returnnames ;
		}

		/// <summary>
		/// Exposes the wrapped element to other wrappers and lets them replace it. The setter
		/// casts, so a value of another type throws InvalidCastException, and null clears the
		/// reference so that the next access creates a fresh element.
		/// </summary>
		public object ExternalInstance
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference ;
			}

			set { GxQueryElement_externalReference = ( Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element)(value); }
		}

		/// <summary>
		/// Called by the context constructor and empty, so construction does no work and the
		/// element is created on first use.
		/// </summary>
		public  void initialize( )
		{
		}

	}

}
