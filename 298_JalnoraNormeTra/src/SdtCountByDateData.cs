/*
 * Wraps one CountByDateData object from the proxy services namespace so it can be used as a
 * GxUserType with four integer counters: this week, this month, this year and ever. Every getter
 * and setter creates the wrapped object on first use when none is held, so a fresh wrapper can be
 * read or written without a null check by the caller. Setters write straight through to the
 * wrapped object and then record the property name with SetDirty. ExternalInstance lets callers
 * read or replace the wrapped object directly.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.Services;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtCountByDateData : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by every instance of this class; JsonMap creates it empty on first call and
		/// nothing in this class adds entries, so every lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Null until the first property read or write, or until ExternalInstance is set; every
		/// member goes through the null check before using it.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Services.CountByDateData CountByDateData_externalReference=null ;
		public SdtCountByDateData()
		{
		}

		public SdtCountByDateData( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		public int gxTpr_Thisweek
		{
			get {
				if ( CountByDateData_externalReference == null )
				{
					CountByDateData_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.CountByDateData();
				}
				return CountByDateData_externalReference.ThisWeek ;
			}
			set {
				if ( CountByDateData_externalReference == null )
				{
					CountByDateData_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.CountByDateData();
				}
				CountByDateData_externalReference.ThisWeek = value;
				// The name is marked dirty only after the value reaches the wrapped object, so an
				// assignment that throws leaves nothing marked.
				SetDirty("Thisweek");
			}

		}

		public int gxTpr_Thismonth
		{
			get {
				if ( CountByDateData_externalReference == null )
				{
					CountByDateData_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.CountByDateData();
				}
				return CountByDateData_externalReference.ThisMonth ;
			}
			set {
				if ( CountByDateData_externalReference == null )
				{
					CountByDateData_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.CountByDateData();
				}
				CountByDateData_externalReference.ThisMonth = value;
				SetDirty("Thismonth");
			}

		}

		public int gxTpr_Thisyear
		{
			get {
				if ( CountByDateData_externalReference == null )
				{
					CountByDateData_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.CountByDateData();
				}
				return CountByDateData_externalReference.ThisYear ;
			}
			set {
				if ( CountByDateData_externalReference == null )
				{
					CountByDateData_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.CountByDateData();
				}
				CountByDateData_externalReference.ThisYear = value;
				SetDirty("Thisyear");
			}

		}

		public int gxTpr_Ever
		{
			get {
				if ( CountByDateData_externalReference == null )
				{
					CountByDateData_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.CountByDateData();
				}
				return CountByDateData_externalReference.Ever ;
			}
			set {
				if ( CountByDateData_externalReference == null )
				{
					CountByDateData_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.CountByDateData();
				}
				CountByDateData_externalReference.Ever = value;
				SetDirty("Ever");
			}

		}

		public Object ExternalInstance
		{
			get {
				if ( CountByDateData_externalReference == null )
				{
					CountByDateData_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.CountByDateData();
				}
				return CountByDateData_externalReference; ;
			}

			set {
				// The cast throws InvalidCastException for an object of any other type; null is
				// accepted, and the next access then creates a new CountByDateData.
				CountByDateData_externalReference =(Jalnora.Elderen.WebIdeProxy.Services.CountByDateData)(value);
			}

		}

		/// <summary>
		/// Does nothing; the context constructor calls it.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}

	}
}
