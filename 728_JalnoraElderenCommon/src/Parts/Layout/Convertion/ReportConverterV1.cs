/*
 * Deserializes a stored byte array in an older layout format and rebuilds it as the current
 * ReportLayout for the given part. While deserializing, an AssemblyResolve handler maps requests
 * for the assembly named Jalnora.MelviVanmon to the assembly holding this converter. A finally
 * block detaches that handler whether or not the read fails. Each band of the old layout becomes a
 * new band through ReportComponentFactory.CreateBand.
 */
using System;
using System.Reflection;

using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.MelviVanmon.Parts.Layout;

namespace Jalnora.Elderen.Common.Parts.Layout.Convertion
{
	internal class ReportConverterV1
	{
		#region Convert
		public static ReportLayout Convert(byte[] data, LayoutPart part, LayoutStreamingContext context)
		{
			ReportLayout lay;
			Exception genEx = null;
			object obj = null;
			try
			{
				// The handler must be attached before ToSerializableObject runs so that type
				// lookups made during deserialization can be redirected.
				AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ReportConvertion_AssemblyResolve);				
				obj = Jalnora.Common.Helpers.Convert.ToSerializableObject(data, context);				
			}
			catch (Exception e)
			{
				genEx = e;
			}
			finally
			{
				AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(ReportConvertion_AssemblyResolve);
			}

			if (genEx != null)
			{				
				// The error is rethrown only after the finally block has removed the handler, so a
				// failed read leaves no process-wide resolve hook behind.
				throw genEx;
			}

			// If the deserialized object is not the old ReportLayout type, the cast gives null and
			// Convert returns null.
			lay = ConvertToV1(part, obj as Jalnora.MelviVanmon.Parts.Layout.ReportLayout);

			return lay;
		}

		static Assembly ReportConvertion_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			// remove the culture from the name if it exists, otherwise it won't load
			// Get everything before the first comma character
			string assemblyName = args.Name.IndexOf(",") > 0 ? args.Name.Substring(0, args.Name.IndexOf(",")) : args.Name;

			// Check the AssemblyName is what its supposed to be
			if (string.Compare("Jalnora.MelviVanmon", assemblyName, true) == 0)
			{
				return typeof(Jalnora.Elderen.Common.Parts.Layout.Convertion.ReportConverterV1).Assembly;
			}

			return null;
		}

		private static ReportLayout ConvertToV1(LayoutPart part, Jalnora.MelviVanmon.Parts.Layout.ReportLayout oldLayout)
		{
			ReportLayout newLayout = null;
			if (oldLayout != null)
			{
				newLayout = new ReportLayout(part);
				foreach (IReportBand band in oldLayout.ReportBands)
				{	
					ReportBand newBand = ReportComponentFactory.CreateBand(band);
					newLayout.AddBand(newBand);
				}					
			}

			return newLayout;
		}
		#endregion
	}
}
