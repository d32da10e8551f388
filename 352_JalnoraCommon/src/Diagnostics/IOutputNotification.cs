namespace Jalnora.Common.Diagnostics
{
	/// <summary>
	/// A context that collects the warnings and errors raised while a value is edited.
	/// </summary>
	public interface IOutputNotification
	{
		void AddWarning(string message);
		void AddError(string message);
	}
}
