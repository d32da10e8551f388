/*
 * Presents a revision entry object from the WebIdeProxy objects library as a read-only GeneXus
 * user type. Each property reads one member of the wrapped entry, creating an empty entry first
 * when none is set. None has a setter, so data gets in only by assigning ExternalInstance. The
 * entity key comes back wrapped in a new SdtGxEntityKey that receives this wrapper's context.
 */
using System;
using System.Collections;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra{
	[Serializable]
	public class SdtGxRevisionEntry : GxUserType, IGxExternalObject
	{
		public SdtGxRevisionEntry( )
		{
		}

		public SdtGxRevisionEntry( IGxContext context )
		{
			this.context = context;
			initialize();
		}


		/// <summary>
		/// Null until ExternalInstance is assigned or a property creates an empty entry.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionEntry GxRevisionEntry_externalReference=null ;
		private static Hashtable mapper;
		public override string JsonMap(string value )
		{
			if ( mapper == null )
			{
				// Nothing adds to this table, so JsonMap returns null for every name.
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}


		public String gxTpr_Operation
		{
			get {
				if ( GxRevisionEntry_externalReference == null )
				{
					GxRevisionEntry_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionEntry();
				}
				return GxRevisionEntry_externalReference.Operation ;
			}

		}

		public SdtGxEntityKey gxTpr_Entitykey
		{
			get {
				if ( GxRevisionEntry_externalReference == null )
				{
					GxRevisionEntry_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionEntry();
				}
				// A new wrapper is made on each read, so two reads give two distinct
				// SdtGxEntityKey objects around what EntityKey returned.
				SdtGxEntityKey intValue = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey internalValue = GxRevisionEntry_externalReference.EntityKey;
				intValue.ExternalInstance = internalValue;
				return intValue ;
			}

		}

		public String gxTpr_Name
		{
			get {
				if ( GxRevisionEntry_externalReference == null )
				{
					GxRevisionEntry_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionEntry();
				}
				return GxRevisionEntry_externalReference.Name ;
			}

		}

		public String gxTpr_Username
		{
			get {
				if ( GxRevisionEntry_externalReference == null )
				{
					GxRevisionEntry_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionEntry();
				}
				return GxRevisionEntry_externalReference.UserName ;
			}

		}

		public object ExternalInstance
		{
			get {
				if ( GxRevisionEntry_externalReference == null )
				{
					GxRevisionEntry_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionEntry();
				}
				return GxRevisionEntry_externalReference ;
			}

			set { GxRevisionEntry_externalReference = ( Jalnora.Elderen.WebIdeProxy.Objects.GxRevisionEntry)(value); }
		}

		public  void initialize( )
		{
		}

	}

}
