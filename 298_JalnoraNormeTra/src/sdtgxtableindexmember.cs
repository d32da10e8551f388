/*
 * Presents an index member object from the WebIdeProxy parts library as a read-only GeneXus user
 * type with Name, Description and Order. Each property reads the wrapped member and creates an
 * empty one first when none has been set, so a fresh wrapper gives a new member's defaults.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra{
	[Serializable]
	public class SdtGxTableIndexMember : GxUserType, IGxExternalObject
	{
		public SdtGxTableIndexMember( )
		{
		}

		/// <summary>
		/// Stores the context and calls the empty initialize; the member itself is not created
		/// here.
		/// </summary>
		public SdtGxTableIndexMember( IGxContext context )
		{
			this.context = context;
			initialize();
		}


		protected Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexMember GxTableIndexMember_externalReference=null ;
		private static Hashtable mapper;
		public override string JsonMap(string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			// mapper is never filled, so this returns null for any name.
			return (string)mapper[value] ;
		}


		public String gxTpr_Name
		{
			get {
				if ( GxTableIndexMember_externalReference == null )
				{
					GxTableIndexMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexMember();
				}
				return GxTableIndexMember_externalReference.Name ;
			}

		}

		public String gxTpr_Description
		{
			get {
				if ( GxTableIndexMember_externalReference == null )
				{
					GxTableIndexMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexMember();
				}
				return GxTableIndexMember_externalReference.Description ;
			}

		}

		public String gxTpr_Order
		{
			get {
				if ( GxTableIndexMember_externalReference == null )
				{
					GxTableIndexMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexMember();
				}
				return GxTableIndexMember_externalReference.Order ;
			}

		}

		public object ExternalInstance
		{
			get {
				if ( GxTableIndexMember_externalReference == null )
				{
					GxTableIndexMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexMember();
				}
				return GxTableIndexMember_externalReference ;
			}

			// The cast throws InvalidCastException for an object of another type; assigning null
			// makes the next read create an empty member.
			set { GxTableIndexMember_externalReference = ( Jalnora.Elderen.WebIdeProxy.Parts.GxTableIndexMember)(value); }
		}

		public  void initialize( )
		{
		}

	}

}
