using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra{
	/// <summary>
	/// Read-only wrapper around a query element.
	/// </summary>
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
		/// Stays null until the first read, which creates an empty element.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element GxQueryElement_externalReference=null ;
		private static Hashtable mapper;
		/// <summary>
		/// mapper is never filled, so JsonMap returns null for any name.
		/// </summary>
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

		}

		/// <summary>
		/// Aggregation and Order come back as strings from the proxy, unparsed.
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

		/// <summary>
		/// Percentage is a plain bool; a default element gives its default value.
		/// </summary>
		public bool gxTpr_Percentage
		{
			get {
				if ( GxQueryElement_externalReference == null )
				{
					GxQueryElement_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxQuery_Element();
				}
				return GxQueryElement_externalReference.Percentage ;
			}

		}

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
		/// Setter casts to GxQuery_Element; any other type throws. The getter always returns an
		/// instance, never null.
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

		public  void initialize( )
		{
		}

	}

}
