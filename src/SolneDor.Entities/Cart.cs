/*
 * Keeps a shopping cart as a list of CartItem lines, at most one per ProductId, built from
 * CatalogItem values. Add either appends a new line with quantity 1 or raises the quantity of the
 * existing line. Remove lowers that quantity and drops the line when it would reach zero. Items
 * and Total both read the same list.
 */
namespace SolneDor.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections.ObjectModel;
    [Serializable()]
    public class Cart
    {
        private IList<CartItem> _items;
        public Cart()
        {
            this._items = new List<CartItem>();
        }
        
        public void Add(CatalogItem item)
        {
            // The Where query is deferred, so Count and First each run it again against the
            // current list; items are matched by ProductId only.
            var storedItems = this._items.Where(i => i.ProductId == item.ProductId);
            
            if (storedItems.Count() == 0)
            {
                this._items.Add(new CartItem {
                            ProductId = item.ProductId, 
                            Description = item.Description, 
                            Quantity = 1, 
                            UnitPrice = item.UnitPrice});
            }
            else
            {
                // Only one match can exist because Add never stores a second line for the same
                // ProductId; this changes the stored line in place.
                storedItems.First().Quantity += 1;
            }
        }
        
        public void Remove(CartItem item)
        {
             var storedItems = this._items.Where(i => i.ProductId == item.ProductId);
            
            if (storedItems.Count() > 0)
            {
                // Example: quantity 3 becomes 2, while quantity 1 removes the whole line instead
                // of leaving a zero-quantity entry; an unknown ProductId does nothing.
                if (storedItems.First().Quantity == 1)
                {
                    this._items.Remove(storedItems.First());
                }
                else
                {
                    storedItems.First().Quantity -= 1;
                }
            }
        }
        
        public void RemoveAt(int index)
        {
            // Drops the whole line at that position whatever its quantity; an out-of-range index
            // throws.
            this._items.RemoveAt(index);
        }
        public ReadOnlyCollection<CartItem> Items
        {
            get
            {
                // The wrapper reads through to _items, so later Add and Remove calls show up in
                // it, but callers cannot change the list through it.
                return new ReadOnlyCollection<CartItem>(_items);
            }
        }
        
        public decimal Total
        {
            get
            {
                // An empty cart gives 0.
                return _items.Sum(item => item.Total);
            }
        }
    }
}
