/*
 * Presents a GxPatternDefinition helper object to GeneXus code as four read-only strings: Guid,
 * Name, Description and Icon. Each getter creates the wrapped definition on first use and then
 * returns the matching property directly. A wrapper never given an instance through
 * ExternalInstance therefore reports the values of a default-constructed definition.
 */
using Jalnora.Elderen.WebIdeProxy ;
using Jalnora.Elderen.WebIdeProxy.Helpers ;
using System ;
using System.Collections ;
using System.Xml.Serialization;
using Newtonsoft.Json;
using GeneXus.Utils;
using System.Data.SqlClient ;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace Jalnora.NormeTra
{
	[System.Serializable()]
	public class SdtGxPatternDefinition : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Set by ExternalInstance or created on demand. The four string properties have no
		/// setters, so their values come only from the wrapped object.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Helpers.GxPatternDefinition GxPatternDefinition_externalReference = null ;

      public SdtGxPatternDefinition(  )
      {
      }

      public SdtGxPatternDefinition( IGxContext context )
      {
         this.context = context;
         initialize();
      }

		/// <summary>
		/// Returns the entry for value in the shared static table, or null if there is none.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public  string gxTpr_Guid
		{
			get { 
				if ( GxPatternDefinition_externalReference == null )
				{
					GxPatternDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxPatternDefinition();
				}
				return GxPatternDefinition_externalReference.Guid ;
			}

		}

		public  string gxTpr_Name
		{
			get { 
				if ( GxPatternDefinition_externalReference == null )
				{
					GxPatternDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxPatternDefinition();
				}
				return GxPatternDefinition_externalReference.Name ;
			}

		}

		public  string gxTpr_Description
		{
			get { 
				if ( GxPatternDefinition_externalReference == null )
				{
					GxPatternDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxPatternDefinition();
				}
				return GxPatternDefinition_externalReference.Description ;
			}

		}

		public  string gxTpr_Icon
		{
			get { 
				if ( GxPatternDefinition_externalReference == null )
				{
					GxPatternDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxPatternDefinition();
				}
				return GxPatternDefinition_externalReference.Icon ;
			}

		}

		public Object ExternalInstance
		{
			get { 
				if ( GxPatternDefinition_externalReference == null )
				{
					GxPatternDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxPatternDefinition();
				}
				return GxPatternDefinition_externalReference ;
			}

			// Replaces the wrapped definition. An object that is not a GxPatternDefinition throws
			// InvalidCastException, and null makes the next getter create a default one.
			set { 
				GxPatternDefinition_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.GxPatternDefinition)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
