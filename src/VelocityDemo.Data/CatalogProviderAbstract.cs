/*
 * Abstract contract for a catalog data source: subclasses return the whole catalog, list one
 * category's items, and add an item to a category.
 */
using System.Collections.Generic;
using VelocityDemo.Entities;

namespace VelocityDemo.Data
{
    public abstract class CatalogProviderAbstract
    {
        // methods
        public abstract Catalog GetCatalog();

        public abstract IList<CatalogItem> GetItemsByCategoryId(string categoryId);

        public abstract void InsertCatalogItem(string categoryId, CatalogItem item);
    }
}
