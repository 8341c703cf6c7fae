/*
 * Holds one catalog product as a plain record. Each property reads and writes its own private
 * field with no checks. The class is marked [Serializable], which binary serialization requires.
 * Unlike the VelocityDemo item of the same name, it also carries comma-separated tags and a
 * promotion flag.
 */
namespace SolneDor.Entities
{
    using System;

    /// <summary>
    /// One product of the catalog.
    /// </summary>
    [Serializable()]
    public class CatalogItem
    {
        private string _productId;

        private string _description;

        private int _rating;

        private string _imageFileName;

        private string _tags = String.Empty;

        /// <summary>
        /// Kept apart from _tags: nothing here keeps this flag in step with a PROMO tag.
        /// </summary>
        private bool _isPromo;

        private decimal _unitPrice;

        private int _unitsInStock;

        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public int Rating
        {
            get { return _rating; }
            set { _rating = value; }
        }

        public string ImageFileName
        {
            get { return _imageFileName; }
            set { _imageFileName = value; }
        }

        /// <summary>
        /// Comma-separated tags; empty, not null, when the item has none.
        /// </summary>
        public string Tags
        {
            get { return _tags; }
            set { _tags = value; }
        }

        public decimal UnitPrice
        {
            get { return _unitPrice; }
            set { _unitPrice = value; }
        }

        public int UnitsInStock
        {
            get { return _unitsInStock; }
            set { _unitsInStock = value; }
        }

        public bool IsPromo
        {
            get { return _isPromo; }
            set { _isPromo = value; }
        }
    }
}
