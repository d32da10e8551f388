namespace Vallevan.Configuration
{
	/// <summary>
	/// Source of the connection string that the data access library connects with.
	/// </summary>
	public interface IConfigurationProvider
	{
		string ConnectionString { get; }
	}
}
