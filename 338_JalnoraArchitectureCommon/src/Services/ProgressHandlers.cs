namespace Jalnora.Architecture.Common.Services
{
	// The calls a ProgressListener forwards to its subscribers.
	public delegate void MessageHandler(string data);
	public delegate void MessageExHandler(int code, string data);
	public delegate void ProgressRangeHandler(int range);
	public delegate void ObjectDataHandler(string type, string name, string desc);
}
