using System;
using System.IO;
using System.Collections;
using Microsoft.Win32;


namespace Jalnora.ReverseEngineering.Data.ODBC
{
	/// <summary>
	/// This class enables the enumeration of all existing DSN and ODBC Drivers.
	/// </summary>
	public class DSNExplorer
	{
		private ArrayList dsnList;
		private ArrayList driverList;

		/// <summary>
		/// Instantiate the class.
		/// It will load the DSN and the Drivers.
		/// </summary>
		public DSNExplorer()
		{
			dsnList = new ArrayList();
			driverList = new ArrayList();
			
			AddUserDSN();
			LoadDrivers();

			SortLists();
		}

		/// <summary>
		/// This property will get an ArrayList containing 
		/// the names of all DSN.
		/// </summary>
		public ArrayList DSNList
		{
			get
			{
				return this.dsnList;
			}
		}

		/// <summary>
		/// This property will get an ArrayList containing 
		/// the names of all ODBC Drivers.
		/// </summary>
		public ArrayList DriverList
		{
			get
			{
				return this.driverList;
			}
		}

		/// <summary>
		/// This function will get all the System DNS from
		/// our subkey.
		/// </summary>
		private void AddSystemDSN()
		{
			try
			{
				RegistryKey rk = Registry.LocalMachine;
				string subkey = @"SOFTWARE\ODBC\ODBC.INI\ODBC Data Sources";
				RegistryKey dsnkey = rk.OpenSubKey(subkey);
				dsnkey.GetValueNames();
				dsnList.AddRange(dsnkey.GetValueNames()); 
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// This function will read all the User DNS's.
		/// </summary>
		private void AddUserDSN()
		{
			try
			{
				RegistryKey rk = Registry.LocalMachine;
				string subkey = @"SYSTEM\CurrentControlSet\Control\Windows";
				RegistryKey reg = rk.OpenSubKey(subkey);
				string directory = (string)reg.GetValue("Directory");
				StreamReader tr = File.OpenText(directory + @"\ODBC.INI");
				string currentScan = tr.ReadLine();

				while (!currentScan.Equals("[ODBC 32 bit Data Sources]"))
				{
					currentScan = tr.ReadLine();
				}

				currentScan = tr.ReadLine(); //Jump the seperator

				if(currentScan != null)
				{
					while (!currentScan.StartsWith("["))
					{
						string[] RegValues = currentScan.Split('=');
						dsnList.Add(RegValues[0]);
						currentScan = tr.ReadLine();
					}
				}

			}
			catch(Exception )
			{
			}
		}

		/// <summary>
		/// This function will look in the File DSN directory 
		/// and add all the File DSN files it finds there.
		/// </summary>
		private void AddFileDSN()
		{
			try
			{
				RegistryKey rk = Registry.LocalMachine;
				string subkey = @"SOFTWARE\ODBC\ODBC.INI\ODBC File DSN";
				RegistryKey fromkey = rk.OpenSubKey(subkey);
				string fdir = (string)fromkey.GetValue("DefaultDSNDir");
				DirectoryInfo dir = new DirectoryInfo(fdir);
				dsnList.AddRange(dir.GetFiles());
			}
			catch(Exception )
			{
			}
		}

		/// <summary>
		/// This function looks in the Registry for all ODBC Drivers.
		/// </summary>
		private void LoadDrivers()
		{
			try
			{
				RegistryKey rk = Registry.LocalMachine;
				string subkey = @"SOFTWARE\ODBC\ODBCINST.INI\ODBC Drivers";
				RegistryKey dsnList = rk.OpenSubKey(subkey);
				driverList.AddRange(dsnList.GetValueNames());
			}
			catch(Exception )
			{
			}
		}

		/// <summary>
		/// This function will sort the contents of our list.
		/// </summary>
		private void SortLists()
		{
			dsnList.Sort();
			driverList.Sort();
		}

	}
}
