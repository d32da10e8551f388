using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// An item of Repository_Gam2's "Num" collection (XML element NumItem). Its fields are given by
	/// no file of the tree, so an item read from JSON keeps none of them.
	/// </summary>
	[XmlType(TypeName="Repository_Gam2.NumItem", Namespace="Jalnora.NormeTra")]
	[Serializable]
	public class SdtRepository_Gam2_NumItem : GxUserType
	{
		public SdtRepository_Gam2_NumItem( )
		{
		}

		public SdtRepository_Gam2_NumItem( IGxContext context )
		{
			this.context = context;
		}
	}
}
