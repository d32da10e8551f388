/*
 * Saves and loads objects as JSON files with DataContractJsonSerializer. Errors are printed to the
 * console instead of thrown.
 */
using Jalnora.Elderen.Common.Helpers;
using System;
using System.IO;
using System.Runtime.Serialization.Json;

namespace Jalnora.Elderen.Common.Helpers
{
	public class JsonHelper
	{
		public static void Serialize<T>(string filename, T kbObject) where T : new()
		{

			try
			{
				// A null object writes nothing, so no file is created or overwritten.
				if (kbObject == null) { return; }

				DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));

				using (FileStream fs1 = new FileStream(filename, FileMode.Create))
				{
					serializer.WriteObject(fs1, kbObject);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
		}

		/// <summary>
		/// A missing file or any read or parse error yields a new T() rather than an exception.
		/// </summary>
		public static T Deserialize<T>(string filename) where T : new()
		{
			try
			{
				if (!File.Exists(filename))
				{
					Console.WriteLine($"{filename} doesn't exist");
					return new T();
				}
				DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));

				using (FileStream fs1 = new FileStream(filename, FileMode.Open))
				{
					return (T)serializer.ReadObject(fs1);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
			return new T();
		}
	}
}
