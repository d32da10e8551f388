/*
 * Represents a connection that names a property, which XmlSerializer writes as the "property"
 * attribute alongside the id and destination from Connection. The constructors only forward to the
 * matching Connection constructor.
 */
#region References

using System;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

#endregion

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public class OutletConnection : Connection
	{
		string _outletPropertyName;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OutletConnection()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OutletConnection(ObjectId destination)
			: base(destination) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OutletConnection(Random random, ObjectId destination)
			: base(random, destination) { }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OutletConnection(ObjectId id, ObjectId destination)
			: base(id, destination) { }

		/// <summary>
		/// Stored as given with no validation; a null value leaves the attribute out of the output.
		/// </summary>
		[XmlAttribute("property")]
		public string OutletPropertyName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _outletPropertyName; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _outletPropertyName = value; }
		}
	}
}
