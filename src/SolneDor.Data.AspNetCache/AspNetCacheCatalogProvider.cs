/*
 * Serves catalog data from the ASP.NET application cache and falls back to
 * SQLServerCatalogProvider on a miss, storing what it loads. The whole catalog sits under one
 * fixed key, and each item list is keyed by its category id. Adding an item changes only the
 * cached list, with no write to SQL Server. Every method needs HttpContext.Current to be set.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using SolneDor.Entities;
using SolneDor.Data;
using SolneDor.Data.SQLServer;

namespace SolneDor.Data.AspNetCache
{
    public class AspNetCacheCatalogProvider : CatalogProviderAbstract, ICatalogProvider
    {
        #region ICatalogProvider Members

        public override Catalog GetCatalog()
        {
            Cache cache = HttpContext.Current.Cache;
            Catalog catalog;
            object cached = cache.Get("Catalog1");
            if (cached == null)
            {
                SQLServerCatalogProvider provider = new SQLServerCatalogProvider();
                catalog = provider.GetCatalog();
                // Inserted with no expiration or dependency, so the entry stays until the cache
                // itself evicts it.
                cache.Insert("Catalog1", catalog);
            }
            else
            {
                catalog = (Catalog)cached;
            }
            return catalog;
        }

        public override IList<CatalogItem> GetItemsByCategoryId(string categoryId)
        {
            Cache cache = HttpContext.Current.Cache;
            IList<CatalogItem> items = (IList<CatalogItem>)cache.Get(categoryId);
            if (items == null)
            {
                SQLServerCatalogProvider provider = new SQLServerCatalogProvider();
                items = provider.GetItemsByCategoryId(categoryId);
                cache.Insert(categoryId, items);
            }

            return items;
        }

        public override void InsertCatalogItem(string categoryId, CatalogItem item)
        {
            Cache cache = HttpContext.Current.Cache;
            IList<CatalogItem> items = (IList<CatalogItem>)cache.Get(categoryId);
            if (items == null)
            {
                // On a miss this loads the list from SQL Server, and that call also caches it.
                items = GetItemsByCategoryId(categoryId);
            }
            // This changes the same list instance the cache holds.
            items.Add(item);
            cache.Insert(categoryId, items);
        }

        #endregion
    }
}
