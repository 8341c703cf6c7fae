/*
 * Serves catalog data from a distributed cache and falls back to SQLServerCatalogProvider on a
 * miss, filling the cache with what SQL returns. The whole catalog sits under one key, and each
 * category's items sit in a region named by the category id, keyed by product id. Inserts go to
 * the cache only.
 */
using System.Collections.Generic;
using VelocityDemo.Entities;
using VelocityDemo.Data.SQLServer;

namespace VelocityDemo.Data.Velocity
{
    public class VelocityCatalogProvider : CatalogProviderAbstract
    {
        private static CacheHelper _helper;

        public VelocityCatalogProvider()
        {
            _helper = new CacheHelper("CatalogCache");
            
        }

        public override VelocityDemo.Entities.Catalog GetCatalog()
        {
            // A missing key gives null, which leads to the SQL load and a Put under the same key.
            Catalog catalog = (Catalog)_helper.GetFromCache("Catalog1");
            if (catalog == null)
            {
                SQLServerCatalogProvider provider = new SQLServerCatalogProvider();
                catalog = provider.GetCatalog();
                _helper.PutInCache("Catalog1", catalog);
            }
            return catalog;
        }

        public override IList<CatalogItem> GetItemsByCategoryId(string categoryId)
        {
            var allCachedItems = _helper.GetAllObjectsInRegion(categoryId);
            IList<CatalogItem> results = new List<CatalogItem>();

            // Null means the region read failed; an existing but empty region gives an empty list,
            // so SQL is skipped and no items are returned.
            if (allCachedItems == null)
            {
                SQLServerCatalogProvider provider = new SQLServerCatalogProvider();
                results = provider.GetItemsByCategoryId(categoryId);

                foreach (CatalogItem item in results)
                {
                    // Each item becomes a key in its category's region, so the next call for this
                    // category is answered from the cache.
                    _helper.PutInCache(item.ProductId, item, categoryId);
                }
            }
            else
            {
                foreach (KeyValuePair<string, object> pair in allCachedItems)
                {
                    results.Add((CatalogItem)pair.Value);
                }
            }

            return results;
        }

        public override void InsertCatalogItem(string categoryId, CatalogItem item)
        {
            // Writes to the cache only, so the item appears in its category's region but never in
            // SQL. The category is loaded first, so a region made by this insert does not hide
            // the database's items.
            GetItemsByCategoryId(categoryId);
            _helper.PutInCache(item.ProductId, item, categoryId);
        }
    }
}
