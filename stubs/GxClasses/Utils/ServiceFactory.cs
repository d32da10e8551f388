// Stand-in for GeneXus.Services.ServiceFactory of GxClasses.dll, the runtime library of the
// generated programs: the application's configured outside services, read once from
// CloudServices.config in the application's folder.
using System;
using System.IO;

namespace GeneXus.Services
{
	public static class ServiceFactory
	{
		static readonly Lazy<GXServices> services = new Lazy<GXServices>(() => new GXServices(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GXServices.FileName)));

		public static GXServices GetGXServices()
		{
			return services.Value;
		}
	}
}
