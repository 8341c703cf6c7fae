/*
 * Gives callers one place to read the catalog, list a category's items and add an item; each
 * method obtains a provider from DemoSettings and forwards the call to it.
 */
using System;
using System.Collections.Generic;
using VelocityDemo.Entities;
using VelocityDemo.Data;

namespace VelocityDemo
{
	public static class CatalogManager
	{
		public static Catalog GetCatalog()
		{
			// Each call gets a new provider instance, because DemoSettings builds one through
			// reflection every time.
			CatalogProviderAbstract provider = DemoSettings.GetProvider();
			return provider.GetCatalog();
		}

		public static IList<CatalogItem> GetItemsByCategory(String categoryId)
		{
			CatalogProviderAbstract provider = DemoSettings.GetProvider();
			return provider.GetItemsByCategoryId(categoryId);
		}

		public static void InsertCatalogItem(String categoryId, CatalogItem item)
		{
			CatalogProviderAbstract provider = DemoSettings.GetProvider();
			provider.InsertCatalogItem(categoryId, item);
		}
	}
}
