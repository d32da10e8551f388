/*
 * Abstract base for API collections built on GxObjectCollection, adding no members.
 */
using GXflow.Programs;
using GeneXus.Utils;

namespace GXflow.API
{
	public abstract class GXCollection : GxObjectCollection
	{

		public GXCollection() : base() {	}
	}
}
