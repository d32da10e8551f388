/*
 * Gives GeneXus code read-only access to one TableStructItem from the web IDE proxy parts. It
 * exposes the name, data type, description and formula text, and whether the item is a key or a
 * formula. Each getter makes sure the wrapped item exists, creating a default one if needed, and
 * returns the proxy value directly.
 */
using Jalnora.Elderen.WebIdeProxy ;
using Jalnora.Elderen.WebIdeProxy.Objects ;
using Jalnora.Elderen.WebIdeProxy.Parts ;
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
	public class SdtTableStructItem : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Only the ExternalInstance setter assigns a supplied item. All getters fall back to a
		/// newly constructed one when this is null.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem TableStructItem_externalReference = null ;

      public SdtTableStructItem(  )
      {
      }

      public SdtTableStructItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

		/// <summary>
		/// Returns the entry for value in the shared static table, or null when it has none.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// No setters are declared, so these values can change only through the wrapped item.
		/// </summary>
		public  string gxTpr_Name
		{
			get { 
				if ( TableStructItem_externalReference == null )
				{
					TableStructItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem();
				}
				return TableStructItem_externalReference.Name ;
			}

		}

		public  string gxTpr_Datatype
		{
			get { 
				if ( TableStructItem_externalReference == null )
				{
					TableStructItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem();
				}
				return TableStructItem_externalReference.DataType ;
			}

		}

		public  string gxTpr_Description
		{
			get { 
				if ( TableStructItem_externalReference == null )
				{
					TableStructItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem();
				}
				return TableStructItem_externalReference.Description ;
			}

		}

		/// <summary>
		/// Returned as stored on the item. Nothing in this wrapper ties Formula to Isformula.
		/// </summary>
		public  string gxTpr_Formula
		{
			get { 
				if ( TableStructItem_externalReference == null )
				{
					TableStructItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem();
				}
				return TableStructItem_externalReference.Formula ;
			}

		}

		/// <summary>
		/// IsKey and IsFormula are read independently of each other and of the string properties.
		/// </summary>
		public  bool gxTpr_Iskey
		{
			get { 
				if ( TableStructItem_externalReference == null )
				{
					TableStructItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem();
				}
				return TableStructItem_externalReference.IsKey ;
			}

		}

		public  bool gxTpr_Isformula
		{
			get { 
				if ( TableStructItem_externalReference == null )
				{
					TableStructItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem();
				}
				return TableStructItem_externalReference.IsFormula ;
			}

		}

		public Object ExternalInstance
		{
			get { 
				if ( TableStructItem_externalReference == null )
				{
					TableStructItem_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem();
				}
				return TableStructItem_externalReference ;
			}

			// Values that are not TableStructItem throw InvalidCastException. Null is stored and
			// later replaced by a default item.
			set { 
				TableStructItem_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.TableStructItem)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
