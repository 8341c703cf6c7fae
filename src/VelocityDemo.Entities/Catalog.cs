/*
 * Holds a serializable catalog whose id and currency are set once by the constructor and then only
 * read, while the categories map and the item list are left for other code to fill.
 */
namespace VelocityDemo.Entities
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A catalog with its id, currency, categories (id to display name) and items.
    /// </summary>
    [Serializable()]
    public class Catalog
    {
        private string _id;

        public string Id
        {
            get { return _id; }
        }

        private string _currency;

        public string Currency
        {
            get { return _currency; }
        }

        /// <summary>
        /// The constructor never sets this, so Items returns null until a derived type assigns a
        /// list here.
        /// </summary>
        protected IList<CatalogItem> _items;

        public IDictionary<string, string> Categories;

        public Catalog(string catalogId, string currency)
        {
            this._id = catalogId;
            this._currency = currency;
        }

        public virtual IList<CatalogItem> Items
        {
            get
            {
                return this._items;
            }
        }
    }
}
