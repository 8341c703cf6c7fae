/*
 * Holds a catalog's id, currency, timestamps, categories and items. Id, Currency and CreationDate
 * are set only by the two-argument constructor, while LastUpdate can be changed afterwards.
 */
namespace SolneDor.Entities
{
    using System;
    using System.Collections.Generic;
    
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
        /// No code here fills this list, so Items returns null unless a derived class assigns it or
        /// overrides Items.
        /// </summary>
        protected IList<CatalogItem> _items;

        private DateTime _creationDate;

        private DateTime _lastUpdate;

        public IList<Category> Categories;


        /// <summary>
        /// Leaves every field at its default: null strings and lists, and DateTime.MinValue for
        /// both dates.
        /// </summary>
        public Catalog()
        {}

        public Catalog(string catalogId, string currency)
        { 
            this._id = catalogId;
            this._currency = currency;
            // Both timestamps use local time and are read by separate calls.
            this._creationDate = DateTime.Now;
            this._lastUpdate = DateTime.Now;
        }

        public DateTime CreationDate
        {
            get { return this._creationDate; }
        }

        public DateTime LastUpdate
        {
            get { return this._lastUpdate; }
            set { this._lastUpdate = value; }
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
