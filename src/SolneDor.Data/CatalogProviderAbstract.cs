/*
 * Abstract contract for catalog storage, implemented by concrete providers, to fetch the catalog,
 * list a category's items, or add an item.
 */
using System.Collections.Generic;
using SolneDor.Entities;

namespace SolneDor.Data
{
    public abstract class CatalogProviderAbstract
    {
        public abstract Catalog GetCatalog();
        public abstract IList<CatalogItem> GetItemsByCategoryId(string categoryId);
        public abstract void InsertCatalogItem(string categoryId, CatalogItem item);
    }
}
