// Example: the catalog libraries called as a program calls them.
// Usage: CatalogExample.exe <category id> <tag>, e.g. CatalogExample.exe TV promo
using System;
using System.Collections.Generic;
using System.Linq;
using SolneDor.Data.Velocity;
using SolneDor.Entities;
using VelocityDemo;

class Program
{
    static void Main(string[] args)
    {
        // Both arguments are required: with fewer than two, this indexing throws
        // IndexOutOfRangeException before anything is printed.
        string categoryId = args[0];
        string tag = args[1];

        foreach (KeyValuePair<string, string> category in CatalogManager.GetCatalog().Categories)
            Console.WriteLine("Category {0}: {1}", category.Key, category.Value);
        // The category is counted before and after the insert, so the two printed counts show the
        // effect of adding the new item.
        Console.WriteLine("{0} items in {1}", CatalogManager.GetItemsByCategory(categoryId).Count, categoryId);
        // The new item's ProductId is the category id plus "NEW", so the argument TV gives TVNEW.
        CatalogManager.InsertCatalogItem(categoryId, new VelocityDemo.Entities.CatalogItem { ProductId = categoryId + "NEW", Description = "New item" });
        Console.WriteLine("{0} items in {1} after inserting {1}NEW", CatalogManager.GetItemsByCategory(categoryId).Count, categoryId);

        VelocityCatalogProvider provider = new VelocityCatalogProvider();
        provider.GetItemsByCategoryId(categoryId);
        IList<CatalogItem> tagged = provider.GetItemsByTag(categoryId, tag);
        Console.WriteLine("{0} items in {1} tagged {2}:", tagged.Count, categoryId, tag);
        Cart cart = new Cart();
        // Items are sorted by ProductId with the default string comparer, so both the listing and
        // the order of adds to the cart follow product ids rather than the order GetItemsByTag
        // returned.
        foreach (CatalogItem item in tagged.OrderBy(item => item.ProductId))
        {
            Console.WriteLine("  {0} {1} ({2}) {3}", item.ProductId, item.Description, item.Tags, item.UnitPrice);
            cart.Add(item);
        }
        Console.WriteLine("Cart of the tagged items: {0} lines, total {1}", cart.Items.Count, cart.Total);
    }
}
