/*
 * Pairs two sides of a comparison into an immutable position object, each side being an entity key
 * with an optional version number. A version of zero means no specific version, which is what the
 * one-argument constructor sets.
 */
using Jalnora.Common.Location;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects 
{
	public struct ComparerSideKey
	{
		public readonly EntityKey Key;
		public readonly int VersionId;

		public ComparerSideKey(ComparerSideKey other)
		{
			Key = other.Key;
			VersionId = other.VersionId;
		}

		public ComparerSideKey(EntityKey key, int versionId)
		{
			Key = key;
			VersionId = versionId;
		}

		public ComparerSideKey(EntityKey key)
		{
			Key = key;
			VersionId = 0;
		}

		/// <summary>
		/// True for any nonzero version, negative ones included.
		/// </summary>
		public bool SpecificVersion()
		{
			return VersionId != 0;
		}
	}

	public class ComparerPosition : IComparerPosition
	{
		private readonly ComparerSideKey mLeft;
		private readonly ComparerSideKey mRight;

		public ComparerPosition(ComparerSideKey left, ComparerSideKey right)
		{
			mLeft = left;
			mRight = right;
		}

		public ComparerSideKey LeftSide
		{
			get	{return mLeft;}
		}

		public ComparerSideKey RightSide
		{
			get	{return mRight;}
		}

		public override string ToString()
		{
			return LeftSide.ToString() + " vs " + RightSide.ToString();
		}
	}
}
