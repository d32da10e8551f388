/*
 * Maps the fixed codes of two enumerations to readable descriptions and back. Each class holds a
 * static code-to-description table that its static constructor fills, and a display-name-to-code
 * table that is built on first use. Three static lookups read these tables: description by code,
 * sorted list of codes, and code by display name.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.custom
{
	using System.Runtime.CompilerServices;
	public class gxdomainpurpose
	{
		/// <summary>
		/// Code-to-description text. The static constructor fills it once, and afterwards it is
		/// only read.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		/// <summary>
		/// Display-name-to-code table. It stays null until the first getValue call builds it.
		/// </summary>
		private static Hashtable domainMap;
		static gxdomainpurpose ()
		{
			domain[(Object)("TRAIN")] = "Train data item" ;
			domain[(Object)("TEST")] = "Test data item" ;
			domain[(Object)("VALIDATION")] = "Validate data item" ;
		}

		/// <summary>
		/// Trims the key and treats a null key as an empty string. It then passes the description,
		/// or an empty string for an unknown code, to context.GetMessage. Example: ' TEST ' yields
		/// the message for 'Test data item'.
		/// </summary>
		public static String getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			String key1;
			key1 = (String)((key==null) ? "" : StringUtil.Trim( key));
			String msg;
			msg = (string)(domain[(Object) (key1)]==null?"":domain[(Object) (key1)]);
			return (context.GetMessage( msg , ""));
		}

		/// <summary>
		/// Copies the codes and sorts them with ArrayList.Sort, so the order does not depend on
		/// insertion. Here that gives TEST, TRAIN, VALIDATION.
		/// </summary>
		public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
		{
			GeneXus.Utils.GxSimpleCollection<String> value;
			ArrayList aList;
			value = new GeneXus.Utils.GxSimpleCollection<String>();
			aList = new ArrayList(domain.Keys);
			aList.Sort();
			foreach (String itemValue in aList)
			{
				value.Add(itemValue);
			}
			return value;
		}

		/// <summary>
		/// Synchronized so that concurrent first callers cannot both build domainMap. The lookup is
		/// exact and case-sensitive with no trimming. An unknown key, or a full description such as
		/// 'Train data item', returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(Object)("Train")] = "TRAIN";
				domainMap[(Object)("Test")] = "TEST";
				domainMap[(Object)("Validate")] = "VALIDATION";
			}
			return (String)domainMap[(Object)(key)] ;
		}

	}

}
namespace GeneXus.AI.dravador.custom
{
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Same layout as gxdomainpurpose, for five model states. Its DEPLOYED code matches the literal
	/// that evaluate requires before running.
	/// </summary>
	public class gxdomainstate
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainstate ()
		{
			domain[(Object)("TRAINING")] = "Model is training" ;
			domain[(Object)("READY")] = "Model is ready to use" ;
			domain[(Object)("DEPLOYED")] = "Model is deployed" ;
			domain[(Object)("ABORTED")] = "Model training has been aborted" ;
			domain[(Object)("UNKNOWN")] = "Model status is unknown" ;
		}

		public static String getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			String key1;
			key1 = (String)((key==null) ? "" : StringUtil.Trim( key));
			String msg;
			msg = (string)(domain[(Object) (key1)]==null?"":domain[(Object) (key1)]);
			return (context.GetMessage( msg , ""));
		}

		public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
		{
			GeneXus.Utils.GxSimpleCollection<String> value;
			ArrayList aList;
			value = new GeneXus.Utils.GxSimpleCollection<String>();
			aList = new ArrayList(domain.Keys);
			aList.Sort();
			foreach (String itemValue in aList)
			{
				value.Add(itemValue);
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(Object)("Training")] = "TRAINING";
				domainMap[(Object)("Ready")] = "READY";
				domainMap[(Object)("Deployed")] = "DEPLOYED";
				domainMap[(Object)("Aborted")] = "ABORTED";
				domainMap[(Object)("Unknown")] = "UNKNOWN";
			}
			return (String)domainMap[(Object)(key)] ;
		}

	}

}
