/*
 * Extends a catalog item with a quantity, so a cart line can report its own cost.
 */
namespace SolneDor.Entities
{
    using System;
    [Serializable()]
    public class CartItem : CatalogItem
    {
        private int _quantity;
    
        public int Quantity
        {
            get
            {
                return this._quantity;
            }
            set
            {
                this._quantity = value;
            }
        }
        
        public decimal Total
        {
            get
            {
                // Example: a unit price of 2.50 with quantity 4 gives 10.00.
                return (base.UnitPrice * this._quantity);
            }
        }
    }
}
