using System.Collections.Generic;
using SolneDor.Entities;

namespace SolneDor.Data
{
    /// <summary>
    /// The catalog operations that every SolneDor storage back end offers.
    /// </summary>
    public interface ICatalogProvider
    {
        Catalog GetCatalog();
        IList<CatalogItem> GetItemsByCategoryId(string categoryId);
    }
}
