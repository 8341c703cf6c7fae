/*
 * A catalog whose item list is fetched for a single category only when first read.
 */
using System.Collections.Generic;
using VelocityDemo.Entities;

namespace VelocityDemo
{
	public class CatalogView : Catalog
	{
		public string CurrentCategoryId;

		public CatalogView(string catalogId, string currency) : base(catalogId, currency) { }

		public override IList<CatalogItem> Items
		{
			get
			{
				// CurrentCategoryId must be set before Items is first read; changing it later does
				// not reload the cached list.
				if (_items == null)
					_items = CatalogManager.GetItemsByCategory(CurrentCategoryId);
				return _items;
			}
		}
	}
}
