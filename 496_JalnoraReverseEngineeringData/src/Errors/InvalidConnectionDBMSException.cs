/*
 * Exception raised for an unrecognized DBMS name. Its message adds the given name after a fixed
 * prefix, and ConnectionDBMS returns that name unchanged.
 */
using System;

namespace Jalnora.ReverseEngineering.Data.Errors
{

	/// <summary>
	/// Summary description for InvalidConnectionDBMSException.
	/// </summary>
	public class InvalidConnectionDBMSException : Exception
	{
		private string connectionDBMS;

		public InvalidConnectionDBMSException(string connDBMS): base("Invalid Connection DBMS: " + connDBMS)
		{
			this.connectionDBMS = connDBMS;
		}

		public string ConnectionDBMS
		{
			get 
			{
				return this.connectionDBMS;
			}
		}

	}
}
