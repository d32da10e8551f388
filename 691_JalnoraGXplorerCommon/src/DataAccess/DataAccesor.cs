/*
 * Turns a GxDataStore's design-time properties into a flat dictionary of connection settings keyed
 * "Connection-<category name>-<setting>". AppSettingsJsonEntries reads the store's extender
 * properties, picks a case by the store's Dbms code and adds the settings that DBMS uses. Server,
 * user, password, database name and schema go through EncryptWithChecksum, while ports, lock
 * settings and options stay plain text. Each call builds a new dictionary, so the caller owns it
 * and nothing is shared between calls.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Common.Helpers;

namespace Jalnora.GXplorer.Common.DataAccess
{
	public class DataAccesor
	{
		/// <summary>
		/// Codes matched against GxDataStore.Dbms in the switch below. A store whose code matches
		/// none of them gets an empty dictionary.
		/// </summary>
		private const int DbmsAs400 = 4;
		private const int DbmsDb2 = 5;
		private const int DbmsOracle7 = 7;
		private const int DbmsIseriesOsav = 9;
		private const int DbmsInformix = 11;
		private const int DbmsSqlServer = 12;
		private const int DbmsPostgreSQL = 15;
		private const int DbmsMySQL = 18;
		private const int DbmsHana = 21;
		private const int DbmsDameng = 22;

		/// <summary>
		/// Codes matched against the model's generator, not against Dbms, so GeneratorJava sharing
		/// the value 15 with DbmsPostgreSQL causes no clash. Only the Informix case reads them.
		/// </summary>
		private const int GeneratorJava = 15;
		private const int GeneratorJavaEvolution3 = 41;

		/// <summary>
		/// Returns an empty dictionary for a null store or an unlisted Dbms. Every property name a
		/// case reads must exist on the extender, since the indexer result is used directly. Values
		/// read with a (string) cast must be strings or null. Values read with ToString(), such as
		/// WAIT_RECORD and LOCK_RETRY, must be non-null. Each case adds each key once to a new
		/// dictionary, so Add never meets a duplicate.
		/// </summary>
		public static Dictionary<string, string> AppSettingsJsonEntries(GxDataStore ds)
		{
			Dictionary<string, string> conns = new Dictionary<string, string>();
            if (ds != null)
            {
                // One property collection, taken from the extender rather than from typed members,
                // serves every case.
                System.ComponentModel.PropertyDescriptorCollection properties = ds.GetPropertiesExtender().GetProperties();
                int dataBaseDMS = ds.Dbms;
                string datasource, encryptedString, USERref, dbName, schema;
                bool useIntegratedSecurity;
                // Computed for every non-null store although only the Informix case uses it, so
                // GetModelGenerator must succeed for ds.Model whatever the DBMS.
                int generadorID = GenericHelper.GetModelGenerator(ds.Model).Generator;
                switch (dataBaseDMS)
                {
                   
                    // Keys are "Connection-" plus the category name plus a suffix, so a category
                    // named Default yields "Connection-Default-DBMS" with the value "as400".
                    // DbmsIseriesOsav writes the same DBMS value, and the two cases differ only in
                    // the settings that follow.
                    case DbmsAs400:
                        conns.Add("Connection-" + ds.Category.Name + "-DBMS", "as400");
                        conns.Add("Connection-" + ds.Category.Name + "-DB2400_DATE_DATATYPE", (string)properties["DB2400_DATE_DATATYPE"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-LockTimeout", properties["WAIT_RECORD"].GetValue(ds).ToString());                   
                        datasource =  (string)properties["CS_SERVER"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Datasource", EncryptWithChecksum(datasource));
                        USERref = (string)properties["USER_ID"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-User", EncryptWithChecksum(USERref));
                        encryptedString = (string)properties["USER_PASSWORD"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Password",  EncryptWithChecksum(encryptedString));
                        dbName = (string)properties["CS_DBNAME"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-DB", EncryptWithChecksum(dbName));
                        // Builds the library list with a leading comma and two fixed entries. For
                        // example, PGMLIB "MYLIB" gives ",MYLIB,GX,*USRLIBL".
                        string libl = "," + (string)properties["PGMLIB"].GetValue(ds) + ",GX,*USRLIBL";
                        // Integrated security is always off here. The library list and the
                        // free-form DS_DBMS_ADDINFO text follow it, giving ";Integrated
                        // Security=no;LibraryList=,MYLIB,GX,*USRLIBL;" plus the extra text.
                        conns.Add("Connection-" + ds.Category.Name + "-Opts", ";Integrated Security=no;LibraryList=" + libl + ";" + (string)properties["DS_DBMS_ADDINFO"].GetValue(ds));
                        // Every case writes TrnInt as "1".
                        conns.Add("Connection-" + ds.Category.Name + "-TrnInt", "1");
                        break;

                    // Writes no Port and no DB entry, but both lock settings and an
                    // integrated-security choice taken from TRUSTED_CONNECTION.
                    case DbmsDameng:
                        conns.Add("Connection-" + ds.Category.Name + "-DBMS", "dameng");                        
                        conns.Add("Connection-" + ds.Category.Name + "-LockTimeout", properties["WAIT_RECORD"].GetValue(ds).ToString());
                        conns.Add("Connection-" + ds.Category.Name + "-LockRetryCount", properties["LOCK_RETRY"].GetValue(ds).ToString());
                        datasource =  (string)properties["CS_SERVER"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Datasource", EncryptWithChecksum(datasource));
                        USERref = (string)properties["USER_ID"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-User", EncryptWithChecksum(USERref));
                        encryptedString = (string)properties["USER_PASSWORD"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Password",  EncryptWithChecksum(encryptedString));
                        // Only the exact text "Yes" turns integrated security on. "yes", "True" or
                        // any other value gives "Integrated Security=no".
                        useIntegratedSecurity = (properties["TRUSTED_CONNECTION"].GetValue(ds).ToString() == "Yes") ? true : false;
                        conns.Add("Connection-" + ds.Category.Name + "-Opts", (useIntegratedSecurity ? ";Integrated Security=yes;" : ";Integrated Security=no;") + (string)properties["DS_DBMS_ADDINFO"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-TrnInt", "1");
                        break;
                    // Unlike DbmsAs400, this case adds a plain Catalog entry and writes no
                    // LockTimeout.
                    case DbmsIseriesOsav:
                        conns.Add("Connection-" + ds.Category.Name + "-DBMS", "as400");
                        conns.Add("Connection-" + ds.Category.Name + "-DB2400_DATE_DATATYPE", (string)properties["DB2400_DATE_DATATYPE"].GetValue(ds));                        
                        conns.Add("Connection-" + ds.Category.Name + "-Catalog", (string)properties["CS_CATALOG"].GetValue(ds));
                        datasource = (string)properties["CS_SERVER"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Datasource", EncryptWithChecksum(datasource));
                        USERref = (string)properties["USER_ID"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-User", EncryptWithChecksum(USERref));
                        encryptedString = (string)properties["USER_PASSWORD"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Password",  EncryptWithChecksum(encryptedString));
                        dbName = (string)properties["CS_DBNAME"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-DB", EncryptWithChecksum(dbName));
                        // Uses CS_LIBL400 instead of PGMLIB and omits GX. For example, "APPLIB"
                        // gives ",APPLIB,*USRLIBL".
                        libl = "," + (string)properties["CS_LIBL400"].GetValue(ds) + ",*USRLIBL";
                        conns.Add("Connection-" + ds.Category.Name + "-Opts", ";Integrated Security=no;LibraryList=" + libl + ";" + (string)properties["DS_DBMS_ADDINFO"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-TrnInt", "1");
                        break;
                    // Adds a plain Port entry but no lock settings. Integrated security is fixed
                    // to no.
                    case DbmsDb2:
                        conns.Add("Connection-" + ds.Category.Name + "-DBMS", "db2");
                        conns.Add("Connection-" + ds.Category.Name + "-Port", (string)properties["DBMS_PORT"].GetValue(ds));
                        datasource = (string)properties["CS_SERVER"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Datasource", EncryptWithChecksum(datasource));
                        USERref = (string)properties["USER_ID"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-User", EncryptWithChecksum(USERref));
                        encryptedString = (string)properties["USER_PASSWORD"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Password",  EncryptWithChecksum(encryptedString));
                        dbName = (string)properties["CS_DBNAME"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-DB", EncryptWithChecksum(dbName));                        
                        conns.Add("Connection-" + ds.Category.Name + "-Opts", ";Integrated Security=no;" + (string)properties["DS_DBMS_ADDINFO"].GetValue(ds) );
                        conns.Add("Connection-" + ds.Category.Name + "-TrnInt", "1");
                        break;
                    // Writes a Port, a plain ServerInstance from IFX_SERVER_INST, and both lock
                    // settings before the encrypted connection values.
                    case DbmsInformix:           
                        conns.Add("Connection-" + ds.Category.Name + "-DBMS", "informix");
                        conns.Add("Connection-" + ds.Category.Name + "-Port", (string)properties["DBMS_PORT"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-ServerInstance", (string)properties["IFX_SERVER_INST"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-LockTimeout", properties["WAIT_RECORD"].GetValue(ds).ToString());
                        conns.Add("Connection-" + ds.Category.Name + "-LockRetryCount", properties["LOCK_RETRY"].GetValue(ds).ToString());
                        datasource = (string)properties["CS_SERVER"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Datasource", EncryptWithChecksum(datasource));
                        USERref = (string)properties["USER_ID"].GetValue(ds);                        
                        conns.Add("Connection-" + ds.Category.Name + "-User", EncryptWithChecksum(USERref));
                        encryptedString = (string)properties["USER_PASSWORD"].GetValue(ds);                        
                        conns.Add("Connection-" + ds.Category.Name + "-Password", EncryptWithChecksum(encryptedString));
                        dbName = (string)properties["CS_DBNAME"].GetValue(ds);                        
                        conns.Add("Connection-" + ds.Category.Name + "-DB",  EncryptWithChecksum(dbName));
                        // Integrated security is fixed to no. DS_DBMS_ADDINFO is appended only for
                        // the two Java generator codes, so for any other generator Opts is just
                        // ";Integrated Security=no;".
                        string extraOpts = ";Integrated Security=no;";
                        if (generadorID == GeneratorJava || generadorID == GeneratorJavaEvolution3)
                            extraOpts += ((string)properties["DS_DBMS_ADDINFO"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-Opts", extraOpts);
                        conns.Add("Connection-" + ds.Category.Name + "-TrnInt", "1");
                        break;
                    // Writes LockRetryCount but no LockTimeout, and is the only case to add a
                    // PROVIDER entry.
                    case DbmsMySQL:
                        conns.Add("Connection-" + ds.Category.Name + "-DBMS", "mysql");
                        conns.Add("Connection-" + ds.Category.Name + "-Port", (string)properties["DBMS_PORT"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-LockRetryCount", properties["LOCK_RETRY"].GetValue(ds).ToString());
                        datasource = (string)properties["CS_SERVER"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Datasource", EncryptWithChecksum(datasource));
                        USERref = (string)properties["USER_ID"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-User", EncryptWithChecksum(USERref));
                        encryptedString = (string)properties["USER_PASSWORD"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Password",  EncryptWithChecksum(encryptedString));      
                        dbName = (string)properties["CS_DBNAME"].GetValue(ds);                        
                        conns.Add("Connection-" + ds.Category.Name + "-DB", EncryptWithChecksum(dbName));                        
                        conns.Add("Connection-" + ds.Category.Name + "-Opts", ";Integrated Security=no;" +  (string)properties["DS_DBMS_ADDINFO"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-TrnInt", "1");
                        // The driver name from ADONET_DRIVER is stored as plain text, not
                        // encrypted.
                        conns.Add("Connection-" + ds.Category.Name + "-PROVIDER", (string)properties["ADONET_DRIVER"].GetValue(ds));
                        break;
                    // Writes no Port, but both lock settings and the TRUSTED_CONNECTION choice, in
                    // the same way as the SqlServer case.
                    case DbmsOracle7:
                        conns.Add("Connection-" + ds.Category.Name + "-DBMS", "oracle7");                        
                        conns.Add("Connection-" + ds.Category.Name + "-LockTimeout", properties["WAIT_RECORD"].GetValue(ds).ToString());
                        conns.Add("Connection-" + ds.Category.Name + "-LockRetryCount", properties["LOCK_RETRY"].GetValue(ds).ToString());
                        datasource = (string)properties["CS_SERVER"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Datasource", EncryptWithChecksum(datasource));
                        USERref = (string)properties["USER_ID"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-User", EncryptWithChecksum(USERref));
                        encryptedString = (string)properties["USER_PASSWORD"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Password",  EncryptWithChecksum(encryptedString));
                        dbName = (string)properties["CS_DBNAME"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-DB", EncryptWithChecksum(dbName));
                        useIntegratedSecurity = (properties["TRUSTED_CONNECTION"].GetValue(ds).ToString() == "Yes") ? true : false;
                        conns.Add("Connection-" + ds.Category.Name + "-Opts",  (useIntegratedSecurity ? ";Integrated Security=yes;" : ";Integrated Security=no;") + (string)properties["DS_DBMS_ADDINFO"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-TrnInt", "1");
                        break;
                    // Writes a Port and no lock settings. Integrated security is fixed to no.
                    case DbmsPostgreSQL:
                        conns.Add("Connection-" + ds.Category.Name + "-DBMS", "postgresql");                        
                        conns.Add("Connection-" + ds.Category.Name + "-Port", (string)properties["DBMS_PORT"].GetValue(ds));
                        datasource = (string)properties["CS_SERVER"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Datasource", EncryptWithChecksum(datasource));                        
                        USERref = (string)properties["USER_ID"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-User", EncryptWithChecksum(USERref));
                        encryptedString = (string)properties["USER_PASSWORD"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Password", EncryptWithChecksum(encryptedString));
                        dbName = (string)properties["CS_DBNAME"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-DB", EncryptWithChecksum(dbName));                        
                        conns.Add("Connection-" + ds.Category.Name + "-Opts", ";Integrated Security=no;" + (string)properties["DS_DBMS_ADDINFO"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-TrnInt", "1");                        
                        break;
                    // Writes the fullest set of entries: Port, both lock settings, all four
                    // encrypted values and the TRUSTED_CONNECTION choice.
                    case DbmsSqlServer:
                        conns.Add("Connection-" + ds.Category.Name + "-DBMS", "sqlserver");
                        conns.Add("Connection-" + ds.Category.Name + "-Port", (string)properties["DBMS_PORT"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-LockTimeout", properties["WAIT_RECORD"].GetValue(ds).ToString());
                        conns.Add("Connection-" + ds.Category.Name + "-LockRetryCount", properties["LOCK_RETRY"].GetValue(ds).ToString());
                        datasource = (string)properties["CS_SERVER"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Datasource", EncryptWithChecksum(datasource));
                        USERref = (string)properties["USER_ID"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-User", EncryptWithChecksum(USERref));
                        encryptedString = (string)properties["USER_PASSWORD"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Password",  EncryptWithChecksum(encryptedString));
                        dbName = (string)properties["CS_DBNAME"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-DB", EncryptWithChecksum(dbName));
                        useIntegratedSecurity = (properties["TRUSTED_CONNECTION"].GetValue(ds).ToString() == "Yes") ? true : false;       
                        conns.Add("Connection-" + ds.Category.Name + "-Opts", (useIntegratedSecurity ? ";Integrated Security=yes;" : ";Integrated Security=no;") + (string)properties["DS_DBMS_ADDINFO"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-TrnInt", "1");
                        break;
                    // Writes a Schema entry in place of DB, along with a Port and LockRetryCount.
                    case DbmsHana:
                        conns.Add("Connection-" + ds.Category.Name + "-DBMS", "hana");
                        conns.Add("Connection-" + ds.Category.Name + "-Port", (string)properties["DBMS_PORT"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-LockRetryCount", properties["LOCK_RETRY"].GetValue(ds).ToString());
                        datasource = (string)properties["CS_SERVER"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Datasource", EncryptWithChecksum(datasource));
                        USERref = (string)properties["USER_ID"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-User", EncryptWithChecksum(USERref));
                        encryptedString = (string)properties["USER_PASSWORD"].GetValue(ds);
                        conns.Add("Connection-" + ds.Category.Name + "-Password",  EncryptWithChecksum(encryptedString));
                        schema = (string)properties["CS_SCHEMA"].GetValue(ds);
                        // CS_SCHEMA must be non-null, because ToUpper runs before
                        // EncryptWithChecksum's null check. It uses the current culture, so
                        // "sales" is stored encrypted as "SALES".
                        conns.Add("Connection-" + ds.Category.Name + "-Schema", EncryptWithChecksum(schema.ToUpper()));
                        conns.Add("Connection-" + ds.Category.Name + "-Opts", ";Integrated Security=no;" + (string)properties["DS_DBMS_ADDINFO"].GetValue(ds));
                        conns.Add("Connection-" + ds.Category.Name + "-TrnInt", "1");
                        break;
                }
            }
			// Holds only the entries of the matched case, or none.
			return conns;
		}

		/// <summary>
		/// Appends the result of Crypto.CheckSum(value, 6) to the value and encrypts the combined
		/// text with Encrypt64 under the server key. A null value returns "", so the key is still
		/// written. An empty string is not null and is encrypted like any other value.
		/// </summary>
		private static string EncryptWithChecksum(string value)
		{
			if (value != null)
			{
				string checksum = GeneXus.Encryption.Crypto.CheckSum(value, 6);				
				string serverKey = GeneXus.Encryption.Crypto.GetServerKey();
				return GeneXus.Encryption.Crypto.Encrypt64(value + checksum, serverKey);
			}
			return "";
		}
	}
}
