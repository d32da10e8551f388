/*
 * Wraps a string-to-string Dictionary so GeneXus workflow code can use it as an external object:
 * entries are read and changed through the lowercase methods and the Count, Keys and Values
 * properties, while ExternalInstance exposes or replaces the underlying dictionary. Each accessor
 * that reads or changes entries first creates an empty dictionary if the field is null, so no call
 * order is required.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   [Serializable]
	public class SdtWFDictionary : GxUserType, IGxExternalObject
	{
		public SdtWFDictionary( )
		{
			initialize();
		}

		public SdtWFDictionary( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call; the Hashtable indexer
		/// returns null for a key with no entry, so unmapped names come back as null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Backing store: it stays null until first use, and callers can swap it through
		/// ExternalInstance.
		/// </summary>
		protected System.Collections.Generic.Dictionary<String,String> WFDictionary_externalReference ;
			public String getitem( String gxTp_key )
			{
				if ( WFDictionary_externalReference == null )
				{
					WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
				}
				String retValue ;
				// The Dictionary indexer throws KeyNotFoundException for an absent key instead of
				// returning null, so callers should test containskey first; a null key throws
				// ArgumentNullException.
				retValue = (String)(WFDictionary_externalReference[gxTp_key]);
				return retValue ;
			}

			public void setitem( String gxTp_key ,
								 String gxTp_value )
			{
				if ( WFDictionary_externalReference == null )
				{
					WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
				}
				// Indexer assignment inserts a new entry or overwrites an existing one, so
				// repeating setitem("a","2") after setitem("a","1") leaves "2".
				WFDictionary_externalReference[gxTp_key] = gxTp_value;
			}

			public void add( String gxTp_key ,
							 String gxTp_value )
			{
				if ( WFDictionary_externalReference == null )
				{
					WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
				}
				// Unlike setitem, Dictionary.Add throws ArgumentException when the key already
				// exists, so add("a","1") followed by add("a","2") fails.
				WFDictionary_externalReference.Add(gxTp_key, gxTp_value);
			}

			public void clear( )
			{
				if ( WFDictionary_externalReference == null )
				{
					WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
				}
				WFDictionary_externalReference.Clear();
			}

			public bool containskey( String gxTp_key )
			{
				if ( WFDictionary_externalReference == null )
				{
					WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
				}
				bool retValue ;
				retValue = (bool)(WFDictionary_externalReference.ContainsKey(gxTp_key));
				return retValue ;
			}

			public bool containsvalue( String gxTp_value )
			{
				if ( WFDictionary_externalReference == null )
				{
					WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
				}
				bool retValue ;
				retValue = (bool)(WFDictionary_externalReference.ContainsValue(gxTp_value));
				return retValue ;
			}

			public void remove( String gxTp_key )
			{
				if ( WFDictionary_externalReference == null )
				{
					WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
				}
				// Dictionary.Remove returns false for an absent key; that result is discarded, so
				// removing a missing key does nothing.
				WFDictionary_externalReference.Remove(gxTp_key);
			}

		public int gxTpr_Count
		{
			get {
				if ( WFDictionary_externalReference == null )
				{
					WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
				}
				return (int)(WFDictionary_externalReference.Count) ;
			}
		}

		public IGxCollection gxTpr_Values
		{
			get {
				if ( WFDictionary_externalReference == null )
				{
					WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
				}
				IGxCollection retValue= new GxExternalCollection();
				System.Collections.Generic.Dictionary<String, String>.ValueCollection coll = WFDictionary_externalReference.Values ;
				// The value collection is passed through CollectionUtils.ConvertToInternal and set
				// as the external instance of a GeneXus collection, so GeneXus code can iterate
				// it.
				retValue.ExternalInstance =  (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.Dictionary<String,String>.ValueCollection), coll );
				return  retValue ;
			}
		}

		public IGxCollection gxTpr_Keys
		{
			get {
				if ( WFDictionary_externalReference == null )
				{
					WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
				}
				IGxCollection retValue= new GxExternalCollection();
				System.Collections.Generic.Dictionary<String, String>.KeyCollection coll = WFDictionary_externalReference.Keys ;
				// Same conversion as Values, applied to the key collection.
				retValue.ExternalInstance =  (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.Dictionary<String,String>.KeyCollection), coll );
				return  retValue ;
			}
		}

		public  Object ExternalInstance
		{
			get{
						if ( WFDictionary_externalReference == null )
			{
				WFDictionary_externalReference = new System.Collections.Generic.Dictionary<String,String>();
			}
			return WFDictionary_externalReference;
			}

			set{
				// The cast throws InvalidCastException unless the value is a
				// Dictionary<String,String>; null is accepted, and the next accessor then creates
				// a fresh empty dictionary.
				WFDictionary_externalReference = (System.Collections.Generic.Dictionary<String,String>)(value);
			}

		}

		public  void initialize( )
		{
			return  ;
		}



	}
}
