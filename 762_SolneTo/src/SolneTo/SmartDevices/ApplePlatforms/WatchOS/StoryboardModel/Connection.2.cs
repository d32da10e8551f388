// Written from its callers (ActionConnection, OutletConnection, SegueConnection): the constructors of
// Connection that they chain to and no file held.
#region References

using System;
using System.Runtime.CompilerServices;

#endregion

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public abstract partial class Connection
	{
		/// <summary>
		/// For XmlSerializer, which fills Id and Destination from the attributes while reading.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected Connection()
		{
		}

		/// <summary>
		/// A connection to destination under a new identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected Connection(ObjectId destination)
			: this(ObjectId.NewObjectId(), destination)
		{
		}

		/// <summary>
		/// A connection to destination under a new identifier picked with the given Random.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected Connection(Random random, ObjectId destination)
			: this(new ObjectId(random), destination)
		{
		}
	}
}
