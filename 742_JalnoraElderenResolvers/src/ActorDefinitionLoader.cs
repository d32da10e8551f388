using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Permite cargar la definición de propiedades de Actor.
	/// </summary>
	public sealed class ActorDefinitionLoader : IDefinitionLoader
	{
		#region IDefinitionLoader Members

		/// <summary>
		/// Crea las propiedades para este definiciones instancia de KBObject.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
		}
		#endregion
	}
}
