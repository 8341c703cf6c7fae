/*
 * Checks the cache-backed catalog code of both programs against the shared in-process cluster. A
 * second read of the catalog or a category must finish within a second, and inserted items must
 * appear in later reads. An insert into a category not yet read must add to the database's items
 * rather than replace them, and the SolneDor provider must find items by tag. Items inserted here
 * stay in the cluster for later tests, which is one reason the tests run one at a time.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;
using VelocityDemo;
using SolneDor.Data.Velocity;
using VelocityDemoItem = VelocityDemo.Entities.CatalogItem;
using SolneDorItem = SolneDor.Entities.CatalogItem;

// The programs share one in-process cache cluster; the tests take their turns at it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CachedCatalogTests
{
    /// <summary>
    /// Times one call with a Stopwatch; a result under 1000 ms is taken to mean the read came from
    /// the cache.
    /// </summary>
    static long Milliseconds(System.Action call)
    {
        Stopwatch watch = Stopwatch.StartNew();
        call();
        return watch.ElapsedMilliseconds;
    }

    [Fact]
    public void CatalogManagerServesTheCatalogAgainFromTheCache()
    {
        // The first call fills the cache, so only the second call is timed.
        CatalogManager.GetCatalog();
        Assert.True(Milliseconds(() => Assert.Equal("Cameras", CatalogManager.GetCatalog().Categories["CAM"])) < 1000);
    }

    [Fact]
    public void CatalogManagerCachesItemsByCategoryAndTakesInsertedOnes()
    {
        // The database has 332 games; after the insert of GAM9999 the count must be 333.
        Assert.Equal(332, CatalogManager.GetItemsByCategory("GAM").Count);
        Assert.True(Milliseconds(() => Assert.Equal(332, CatalogManager.GetItemsByCategory("GAM").Count)) < 1000);

        CatalogManager.InsertCatalogItem("GAM", new VelocityDemoItem { ProductId = "GAM9999" });
        var games = CatalogManager.GetItemsByCategory("GAM");
        Assert.Equal(333, games.Count);
        Assert.Contains(games, game => game.ProductId == "GAM9999");

        // An unknown category gives an empty list, not null.
        Assert.Empty(CatalogManager.GetItemsByCategory("BOOKS"));

        // An insert into a category not loaded yet keeps the database's items.
        CatalogManager.InsertCatalogItem("CAM", new VelocityDemoItem { ProductId = "CAM9999" });
        // CAM has 332 items in the database, so 333 shows that CAM9999 was added to them.
        Assert.Equal(333, CatalogManager.GetItemsByCategory("CAM").Count);
    }

    [Fact]
    public void CatalogViewLoadsItsCurrentCategory()
    {
        var view = new CatalogView("Catalog1", "EUR") { CurrentCategoryId = "MP3" };
        Assert.Equal(332, view.Items.Count);
        Assert.All(view.Items, item => Assert.StartsWith("MP3", item.ProductId));
    }

    [Fact]
    public void SolneDorProviderStoresCategoriesWithTheirTags()
    {
        var provider = new VelocityCatalogProvider();
        // The four categories are TV, CAM, MP3 and GAM.
        Assert.Equal(4, provider.GetCatalog().Categories.Count);
        var tvs = provider.GetItemsByCategoryId("TV");
        Assert.Equal(332, tvs.Count);

        var promotions = provider.GetItemsByTag("TV", "PROMO");
        Assert.Equal(tvs.Count(tv => tv.IsPromo), promotions.Count);
        Assert.All(promotions, tv => Assert.True(tv.IsPromo));
        // The lower-case tag "lcd" must find the items whose tags start with "LCD", so tag lookup
        // here ignores case.
        var lcds = provider.GetItemsByTag("TV", "lcd");
        Assert.Equal(tvs.Count(tv => tv.Tags.StartsWith("LCD")), lcds.Count);

        provider.InsertCatalogItem("TV", new SolneDorItem { ProductId = "TV9998" });
        provider.InsertCatalogItem("TV", new SolneDorItem { ProductId = "TV9999" }, "LED,promo");
        // 332 database TVs plus TV9998 and TV9999 give 334.
        Assert.Equal(334, provider.GetItemsByCategoryId("TV").Count);
        Assert.Contains(provider.GetItemsByTag("TV", "promo"), tv => tv.ProductId == "TV9999");
        // TV9998 was inserted without tags, so the promo query must not find it.
        Assert.DoesNotContain(provider.GetItemsByTag("TV", "promo"), tv => tv.ProductId == "TV9998");

        // An insert into a category not loaded yet keeps the database's items.
        provider.InsertCatalogItem("CAM", new SolneDorItem { ProductId = "CAM9999" }, "10");
        Assert.Equal(333, provider.GetItemsByCategoryId("CAM").Count);
    }

    [Fact]
    public void SolneDorProviderGoesBackToTheDatabaseForAnEmptyRegion()
    {
        var provider = new VelocityCatalogProvider();
        Assert.Empty(provider.GetItemsByCategoryId("BOOKS"));
        // The region exists now, empty: creating it again (code 7) is no error.
        Assert.Empty(provider.GetItemsByCategoryId("BOOKS"));
        // A tag query on a category that does not exist, GAMES rather than GAM, gives null instead
        // of an empty list.
        Assert.Null(provider.GetItemsByTag("GAMES", "sport"));
    }
}
