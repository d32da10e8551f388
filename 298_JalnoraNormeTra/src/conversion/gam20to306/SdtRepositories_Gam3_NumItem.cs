using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// An item of Repositories_Gam3's "Num" collection (XML element NumItem). Its fields are given by
	/// no file of the tree, so an item read from JSON keeps none of them.
	/// </summary>
	[XmlType(TypeName="Repositories_Gam3.NumItem", Namespace="Jalnora.NormeTra")]
	[Serializable]
	public class SdtRepositories_Gam3_NumItem : GxUserType
	{
		public SdtRepositories_Gam3_NumItem( )
		{
		}

		public SdtRepositories_Gam3_NumItem( IGxContext context )
		{
			this.context = context;
		}
	}
}
