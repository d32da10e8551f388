namespace Jalnora.Elderen.Common.Objects
{
	// Written from its callers (341's EXOPROP and EXOPARAM resolvers compare the ExoTypeRef int
	// property with ExternalObject.KindExoItem.idMethod and idAttribute). The numbers are made for
	// this build, apart from the ExoType codes (0 to 5) that EXOExoTypeResolver lists.
	public partial class ExternalObject
	{
		/// <summary>
		/// Kinds of an external object's items.
		/// </summary>
		public enum KindExoItem
		{
			idAttribute = 10,
			idMethod = 11,
		}
	}
}
