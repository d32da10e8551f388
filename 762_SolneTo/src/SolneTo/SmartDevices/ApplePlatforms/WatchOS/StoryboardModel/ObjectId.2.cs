// Written from its callers (NewObjectId, Connection, Scene, SceneObject, Item): the two constructors
// of ObjectId that ObjectId.cs calls and no file held.
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	using System;
	using System.Runtime.CompilerServices;

	public partial struct ObjectId
	{
		/// <summary>
		/// A new identifier of 8 characters picked with the given Random (NewObjectId passes the
		/// shared one).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectId(Random random)
			: this(NewString(random), false)
		{
		}

		/// <summary>
		/// The identifier read back from its XML text ("abcdefgh" or "abc-de-fgh"), validated.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectId(string id)
			: this(id, true)
		{
		}
	}
}
