/*
 * Exception raised for an unrecognized connection type. Its message adds the given type after a
 * fixed prefix, and ConnectionType returns that value unchanged.
 */
using System;

namespace Jalnora.ReverseEngineering.Data.Errors
{

	/// <summary>
	/// Summary description for InvalidConnectionTypeException.
	/// </summary>
	public class InvalidConnectionTypeException : Exception
	{
		private string connectionType;

		public InvalidConnectionTypeException(string connType): base("Invalid Connection Type: " + connType)
		{
			this.connectionType = connType;
		}

		public string ConnectionType
		{
			get 
			{
				return this.connectionType;
			}
		}

	}
}
