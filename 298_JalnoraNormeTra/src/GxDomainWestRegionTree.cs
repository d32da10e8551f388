/*
 * Supplies the constant strings a west-region tree uses: the node type name, the caller id, the
 * three node class names for leaf, non-leaf and subitem nodes, and the root marker. getValue turns
 * a name such as "LeafNodeClass" into "WestRegionMainTreeLeaf", and getDescription turns that
 * value back into "Leaf Node Class".
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontree
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainwestregiontree ()
		{
			domain[(object)"Node"] = "Node";
			domain[(object)"tree"] = "Caller";
			domain[(object)"WestRegionMainTreeLeaf"] = "Leaf Node Class";
			domain[(object)"WestRegionMainTreeNoLeaf"] = "No Leaf Node Class";
			domain[(object)"WestRegionMainTreeSubitem"] = "Subitem Node Class";
			domain[(object)"ROOT"] = "Root";
		}

		public static String getDescription( IGxContext context ,  String key )
		{
			// Trimming lets padded values match, so " ROOT " finds "Root". The lookup stays
			// case-sensitive, so "root" gives an empty description.
			String value = key == null ? "" : StringUtil.Trim( key);
			String description = (String)(domain[(object)value] == null ? "" : domain[(object)value]);
			return context.GetMessage(description, "");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Node"] = "Node";
				// Some names differ from their values in spelling and case, for example Caller
				// gives "tree" and Root gives "ROOT".
				domainMap["Caller"] = "tree";
				domainMap["LeafNodeClass"] = "WestRegionMainTreeLeaf";
				domainMap["NoLeafNodeClass"] = "WestRegionMainTreeNoLeaf";
				domainMap["SubitemNodeClass"] = "WestRegionMainTreeSubitem";
				domainMap["Root"] = "ROOT";
			}
			return (String)domainMap[key];
		}

	}

}
