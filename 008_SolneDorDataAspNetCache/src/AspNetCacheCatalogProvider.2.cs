using System.Collections.Generic;

using SolneDor.Data;
using SolneDor.Entities;
using SolneDor.Data.SQLServer;
using System.Web;
using System.Web.Caching;
namespace SolneDor.Data.AspNetCache
{
    public class AspNetCacheCatalogProvider : CatalogProviderAbstract
    {
        #region implementation
        public override Catalog GetCatalog()
        {
            Cache cache = HttpContext.Current.Cache;
            Catalog catalog;
            
            // Get returns null after eviction as well as on first use, so the store is loaded
            // again then.
            object c = cache.Get("Catalog1");
            if (c == null)
            {
                SQLServerCatalogProvider sql = new SQLServerCatalogProvider();
                catalog = sql.GetCatalog();
                // With no expiry given, the entry stays until the cache evicts it or it is
                // overwritten.
                cache.Insert("Catalog1", catalog);
            }
            else
            {
                catalog = (Catalog)c;   
            }
            
            return catalog;
        }

        public override IList<CatalogItem> GetItemsByCategoryId(string categoryId)
        {
            Cache cache = HttpContext.Current.Cache;
            // Category ids are used directly as cache keys, sharing one key space with "Catalog1".
            IList<CatalogItem> items = (IList<CatalogItem>)cache.Get(categoryId);

            if (items == null)
            {
                SQLServerCatalogProvider sql = new SQLServerCatalogProvider();
                items = sql.GetItemsByCategoryId(categoryId);

                cache.Insert(categoryId, items);
                
            }
            
            return items;
        }

        public override void InsertCatalogItem(string categoryId, CatalogItem item)
        {
            Cache cache = HttpContext.Current.Cache;
            IList<CatalogItem> items = (IList<CatalogItem>)cache.Get(categoryId);
            // The list is the same object held in the cache, so requests already holding it see
            // the new item at once.
            items.Add(item);
            cache.Insert(categoryId, items);
        }

        #endregion
    }
}
