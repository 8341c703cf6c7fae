/*
 * Serves catalog data from the cache and falls back to the SQL Server provider on a miss, storing
 * what it loads. The whole catalog sits under one key. Each category's items live in a region
 * named by the category id, keyed by product id and tagged from each item's Tags. Insert methods
 * load the category first, and tag queries read only from the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolneDor.Entities;
using SolneDor.Data.SQLServer;

namespace SolneDor.Data.Velocity
{
    public class VelocityCatalogProvider: ICatalogProvider
    {
        /// <summary>
        /// Static, so each new provider replaces the helper that all providers share.
        /// </summary>
        private static CacheHelper _helper;
        public VelocityCatalogProvider()
        {
            _helper = new CacheHelper("CatalogCache");
        }

        public Catalog GetCatalog()
        {
            Catalog catalog = (Catalog)_helper.GetFromCache("Catalog1");
            // Null means the key is absent; the loaded catalog is then cached so later calls skip
            // the database.
            if (catalog == null)
            {
                SQLServerCatalogProvider s = new SQLServerCatalogProvider();
                catalog = s.GetCatalog();
                _helper.PutInCache("Catalog1", catalog);
            }
            return catalog;
        }

        public IList<CatalogItem> GetItemsByCategoryId(string categoryId)
        {
            IEnumerable<KeyValuePair<string, object>> allItemsInRegion;
            IList<CatalogItem> itemsInCategory;

            itemsInCategory = new List<CatalogItem>();
            allItemsInRegion = _helper.GetAllObjectsInRegion(categoryId);
            // Null means the region could not be read and zero entries means it is empty, and both
            // count as a miss.
            if (allItemsInRegion == null || allItemsInRegion.Count() == 0)
            {
                SQLServerCatalogProvider s = new SQLServerCatalogProvider();
                itemsInCategory = s.GetItemsByCategoryId(categoryId);
                _helper.CreateRegion(categoryId);
                // Items are put concurrently; an empty Tags string stores the item untagged,
                // otherwise its comma-separated tags are attached.
                System.Threading.Tasks.Parallel.ForEach(itemsInCategory, item =>
                {
                    if (item.Tags == String.Empty)
                        _helper.PutInCache(item.ProductId, item, categoryId);
                    else
                        _helper.PutInCache(item.ProductId, item, categoryId, item.Tags);
                    
                });
            }
            else
            {
                foreach (var item in allItemsInRegion)
                {
                    itemsInCategory.Add((CatalogItem)item.Value);
                }
            }
            // On a miss this is the list the SQL provider returned; on a hit it is rebuilt from
            // cached values in the order the cache enumerates them.
            return itemsInCategory;
        }

        public void InsertCatalogItem(string categoryId, CatalogItem item)
        {
            // The category is loaded first, so its region exists and keeps the database's items.
            GetItemsByCategoryId(categoryId);
            _helper.PutInCache(item.ProductId, item, categoryId);
        }

        public void InsertCatalogItem(string categoryId, CatalogItem item, string tags)
        {
            // Same load-then-put order as the untagged overload, with tags parsed by the helper.
            GetItemsByCategoryId(categoryId);
            _helper.PutInCache(item.ProductId, item, categoryId, tags);
        }

        public IList<CatalogItem> GetItemsByTag(string categoryId, string tag)
        {
            IEnumerable<KeyValuePair<string, object>> itemsByTag;
            IList<CatalogItem> itemsInCategory = new List<CatalogItem>();

            itemsByTag = _helper.GetObjectsByTag(categoryId, tag);
            // A failed lookup is passed on as null rather than falling back to the database.
            if (itemsByTag == null)
                return null;
            System.Threading.Tasks.Parallel.ForEach(itemsByTag, item =>
            {
                // List is not thread-safe, so each add is locked; the result's order can vary
                // between calls.
                lock (itemsInCategory)
                {
                    itemsInCategory.Add((CatalogItem)item.Value);
                }
            });
            return itemsInCategory;
        }
    }
}
