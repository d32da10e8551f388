namespace Jalnora.Common.Helpers.Kmw
{
	/// <summary>
	/// What a serialization is done for, so that a property filter can leave out what that kind of
	/// output does not carry.
	/// </summary>
	public enum SerializationEvaluationHint
	{
		None,
		XmlSerialization
	}
}
