/*
 * Holds a connection's own id and its destination as ObjectId values and exposes each one as a
 * string for XML. XmlSerializer skips the ObjectId properties and reads and writes only the string
 * properties. These convert with ToString on output and with new ObjectId(value) on input.
 */
#region References

using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

#endregion

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public abstract partial class Connection
	{
		ObjectId _id;
		ObjectId _destination;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Connection(ObjectId id, ObjectId destination)
		{
			Id = id;
			Destination = destination;
		}

		[XmlIgnore]
		public ObjectId Id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _id;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Reading from XML replaces Id through its setter, overwriting whatever the constructor
		/// assigned; how the text is parsed is up to ObjectId.
		/// </summary>
		[XmlAttribute("id")]
		public string ConnectionId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return Id.ToString(); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { Id = new ObjectId(value); }
		}

		[XmlIgnore]
		public ObjectId Destination
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _destination; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _destination = value; }
		}

		[XmlAttribute("destination")]
		public string DestinationString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Destination.ToString();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				Destination = new ObjectId(value);
			}
		}
	}
}
