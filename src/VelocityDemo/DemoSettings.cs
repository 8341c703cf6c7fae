/*
 * Chooses the catalog provider by loading a named assembly at run time and creating the named
 * class from it, so callers depend only on CatalogProviderAbstract. The provider-building methods
 * share this pattern and differ only in the assembly and class names.
 */
using System.Reflection;
using VelocityDemo.Data;

namespace VelocityDemo
{
	public static class DemoSettings
	{
		public static CatalogProviderAbstract GetProvider()
		{
			// The Velocity provider is the one returned; the other builders are not called here.
			return GetVelocityProvider();
		}

		private static CatalogProviderAbstract GetVelocityProvider()
		{
			// Assembly.Load throws if the named assembly cannot be found.
			Assembly providerAssembly = Assembly.Load("VelocityDemo.Data.Velocity");
			string providerClassName = "VelocityDemo.Data.Velocity.VelocityCatalogProvider";

			// The true argument makes the type-name match case-insensitive; if the type is absent,
			// CreateInstance returns null and the cast passes that null to the caller.
			object objectResult = providerAssembly.CreateInstance(providerClassName, true);
			return (CatalogProviderAbstract)objectResult;
		}

		private static CatalogProviderAbstract GetAspNetCacheProvider()
		{
			Assembly providerAssembly = Assembly.Load("VelocityDemo.Data.AspNetCache");
			string providerClassName = "VelocityDemo.Data.AspNetCache.AspNetCacheCatalogProvider";

			object objectResult = providerAssembly.CreateInstance(providerClassName, true);
			return (CatalogProviderAbstract)objectResult;
		}

		private static CatalogProviderAbstract GetSQLServerProvider()
		{
			Assembly providerAssembly = Assembly.Load("VelocityDemo.Data.SQLServer");
			string providerClassName = "VelocityDemo.Data.SQLServer.SQLServerCatalogProvider";

			object objectResult = providerAssembly.CreateInstance(providerClassName, true);
			return (CatalogProviderAbstract)objectResult;
		}
	}
}
