/*
 * Checks the database providers of both programs, the ASP.NET-cache providers and the shopping
 * cart. The database tests pin the item counts, the ordering and the tag data that the cache tests
 * rely on. The ASP.NET-cache tests use Assert.Same: a repeated read must return the very same
 * cached object, and an insert must land at the end of that cached list.
 */
using System.Linq;
using System.Web;
using Xunit;
using VelocityDemoSql = VelocityDemo.Data.SQLServer.SQLServerCatalogProvider;
using VelocityDemoAspNet = VelocityDemo.Data.AspNetCache.AspNetCacheCatalogProvider;
using VelocityDemoItem = VelocityDemo.Entities.CatalogItem;
using SolneDorSql = SolneDor.Data.SQLServer.SQLServerCatalogProvider;
using SolneDorAspNet = SolneDor.Data.AspNetCache.AspNetCacheCatalogProvider;
using SolneDor.Entities;

public class CatalogTests
{
    [Fact]
    public void VelocityDemoDatabaseGivesCategoriesAndTheirItems()
    {
        var provider = new VelocityDemoSql();
        Assert.Equal("Televisions", provider.GetCatalog().Categories["TV"]);
        var cameras = provider.GetItemsByCategoryId("CAM");
        Assert.Equal(332, cameras.Count);
        // The seventh item, index 6, is CAM0007, so items come back in product-id order starting
        // at 0001.
        Assert.Equal("CAM0007", cameras[6].ProductId);
        Assert.Empty(provider.GetItemsByCategoryId("BOOKS"));
    }

    [Fact]
    public void SolneDorDatabaseGivesCategoriesAndTaggedItems()
    {
        var provider = new SolneDorSql();
        Assert.Equal(new[] { "TV", "CAM", "MP3", "GAM" }, provider.GetCatalog().Categories.Select(c => c.Id));
        // Lower-case "tv" still finds the TV category, so the SolneDor lookup ignores the case of
        // the id.
        var tvs = provider.GetItemsByCategoryId("tv");
        Assert.Equal(332, tvs.Count);
        Assert.Equal("TV0332", tvs[331].ProductId);
        // A TV is flagged IsPromo exactly when its tags end with ",PROMO".
        Assert.All(tvs, tv => Assert.Equal(tv.IsPromo, tv.Tags.EndsWith(",PROMO")));
        Assert.Contains(provider.GetItemsByCategoryId("CAM"), camera => camera.Tags == "10");
        Assert.Contains(provider.GetItemsByCategoryId("GAM"), game => game.Tags == "sport");
        Assert.Empty(provider.GetItemsByCategoryId("BOOKS"));
    }

    [Fact]
    public void VelocityDemoAspNetCacheServesTheSecondReadAndInsertedItems()
    {
        // A request is started before the provider is made and used.
        AspNetHost.StartRequest();
        var provider = new VelocityDemoAspNet();
        Assert.Same(provider.GetCatalog(), provider.GetCatalog());
        provider.InsertCatalogItem("MP3", new VelocityDemoItem { ProductId = "MP3NEW" });
        var items = provider.GetItemsByCategoryId("MP3");
        Assert.Same(items, provider.GetItemsByCategoryId("MP3"));
        // The insert came before any read of MP3, yet the list holds the 332 database items plus
        // MP3NEW, which is last.
        Assert.Equal(333, items.Count);
        Assert.Equal("MP3NEW", items.Last().ProductId);
    }

    [Fact]
    public void SolneDorAspNetCacheServesTheSecondReadAndInsertedItems()
    {
        AspNetHost.StartRequest();
        var provider = new SolneDorAspNet();
        Assert.Same(provider.GetCatalog(), provider.GetCatalog());
        provider.InsertCatalogItem("GAM", new CatalogItem { ProductId = "GAMNEW" });
        var items = provider.GetItemsByCategoryId("GAM");
        Assert.Same(items, provider.GetItemsByCategoryId("GAM"));
        Assert.Equal(333, items.Count);
        Assert.Equal("GAMNEW", items.Last().ProductId);
    }

    [Fact]
    public void CartKeepsOneLineAProductAndDropsItAtZero()
    {
        var cart = new Cart();
        // Two adds of TV0001 make one line with quantity 2, so the total is 2 × 780 + 19.90 =
        // 1579.90.
        cart.Add(new CatalogItem { ProductId = "TV0001", UnitPrice = 780 });
        cart.Add(new CatalogItem { ProductId = "TV0001", UnitPrice = 780 });
        cart.Add(new CatalogItem { ProductId = "GAM0002", UnitPrice = 19.90m });
        Assert.Equal(2, cart.Items.Count);
        Assert.Equal(1579.90m, cart.Total);

        // Remove matches by ProductId only and lowers the quantity from 2 to 1.
        cart.Remove(new CartItem { ProductId = "TV0001" });
        Assert.Equal(1, cart.Items[0].Quantity);
        cart.Remove(new CartItem { ProductId = "TV0001" });
        // Removing a product that is not in the cart, CAM0003, leaves the cart as it was.
        cart.Remove(new CartItem { ProductId = "CAM0003" });
        Assert.Equal("GAM0002", cart.Items.Single().ProductId);
        // RemoveAt drops a line by index, and an empty cart totals 0.
        cart.RemoveAt(0);
        Assert.Equal(0m, cart.Total);
    }
}
