using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The query tool's error codes and their messages, as the programs that raise them show them
	/// ({0} is the name or text they pass). A code no program here shows the meaning of has no
	/// entry, so its message is empty.
	/// </summary>
	public class gxdomaingxqueryerrorcodes
	{
		private static System.Collections.Hashtable domain;
		static gxdomaingxqueryerrorcodes()
		{
			domain = new System.Collections.Hashtable();
			domain[(object)((short)(3001))] = (object)("The repository has no users.");
			domain[(object)((short)(3004))] = (object)("Attribute {0} was not found.");
			domain[(object)((short)(3005))] = (object)("Query {0} was not found.");
			domain[(object)((short)(4000))] = (object)("Repository {0} already exists.");
			domain[(object)((short)(9001))] = (object)("The product is not authorized.");
			domain[(object)((short)(9002))] = (object)("No knowledge base is selected.");
			domain[(object)((short)(9005))] = (object)("Permission denied.");
			domain[(object)((short)(9006))] = (object)("Permission denied on attribute {0}.");
			domain[(object)((short)(9008))] = (object)("The SQL sentence could not be built: {0}");
			domain[(object)((short)(9009))] = (object)("{0}");
			domain[(object)((short)(9010))] = (object)("The file is not an export file.");
			domain[(object)((short)(9011))] = (object)("{0} could not be saved.");
			domain[(object)((short)(9012))] = (object)("{0} could not be deleted.");
			domain[(object)((short)(9013))] = (object)("The formula {0} is not valid.");
			domain[(object)((short)(9017))] = (object)("The name is not valid.");
			domain[(object)((short)(9018))] = (object)("The export failed.");
			domain[(object)((short)(9019))] = (object)("The queries could not be imported.");
			domain[(object)((short)(9020))] = (object)("The external security repository could not be initialized.");
			domain[(object)((short)(9021))] = (object)("The attribute is in use and cannot be deleted.");
			domain[(object)((short)(9022))] = (object)("The attribute is in use and cannot be deleted.");
			domain[(object)((short)(9023))] = (object)("The licence's number of concurrent users has been reached.");
			domain[(object)((short)(9025))] = (object)("The import log could not be read: {0}");
			domain[(object)((short)(9026))] = (object)("User {0} is external and external authentication is not enabled.");
		}

		public static string getDescription(IGxContext context,short key)
		{
			return context.GetMessage( ((string)domain[key]), "");
		}

	}

}
