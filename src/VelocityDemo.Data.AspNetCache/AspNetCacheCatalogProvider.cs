using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Caching;
using VelocityDemo.Data.SQLServer;
using VelocityDemo.Entities;

namespace VelocityDemo.Data.AspNetCache
{
    /// <summary>
    /// Implements the catalog provider interface to access data from a provider using the ASP.NET cache
    /// </summary>
    public class AspNetCacheCatalogProvider : CatalogProviderAbstract
    {
        /// <summary>
        /// Return a catalog object - check the cache first
        /// </summary>
        /// <returns>The catalog</returns>
        public override Catalog GetCatalog()
        {
            Cache cache = HttpContext.Current.Cache;

            Catalog catalog;
            // A null from the cache means either never loaded or evicted, so both paths reload
            // from SQL Server and cache with default expiration.
            object obj = cache.Get("Catalog1");

            if (obj == null)
            {
                SQLServerCatalogProvider sqlServerProvider = new SQLServerCatalogProvider();
                catalog = sqlServerProvider.GetCatalog();
                cache.Insert("Catalog1", catalog);
            }
            else
                catalog = (Catalog)obj;

            return catalog;
        }

        /// <summary>
        /// Return the items that belong to a category - check the cache first
        /// </summary>
        /// <param name="categoryId">The category Id</param>
        /// <returns>The items in the category</returns>
        public override IList<CatalogItem> GetItemsByCategoryId(string categoryId)
        {
            Cache cache = HttpContext.Current.Cache;

            // The category id is used as the cache key, so each category has its own entry; a
            // cached value under this key that is not an item list throws on the cast.
            IList<CatalogItem> items = (IList<CatalogItem>)cache.Get(categoryId);

            if (items == null)
            {
                SQLServerCatalogProvider sqlServerProvider = new SQLServerCatalogProvider();
                items = sqlServerProvider.GetItemsByCategoryId(categoryId);
                cache.Insert(categoryId, items);
            }

            return items;
        }

        /// <summary>
        /// Adds a new item to the catalog in the cache
        /// </summary>
        /// <param name="categoryId">The Id of the category to add an item</param>
        /// <param name="item">The item to add</param>
        public override void InsertCatalogItem(string categoryId, CatalogItem item)
        {
            Cache cache = HttpContext.Current.Cache;

            IList<CatalogItem> items = (IList<CatalogItem>)cache.Get(categoryId);

            if (items == null)
                items = GetItemsByCategoryId(categoryId);

            // The list is modified in place, so readers already holding the cached list see the
            // new item; no database write happens here.
            items.Add(item);

            // Re-inserting covers the case where the cached entry was evicted between the load and
            // this point.
            cache.Insert(categoryId, items);
        }
    }
}
