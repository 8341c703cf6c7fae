/*
 * Builds a fixed set of four catalog categories and, on request, a freshly randomized list of mock
 * products for one of them. The shown code reads no database. GetCatalog returns the categories
 * with the tags offered for filtering, and GetItemsByCategoryId maps a category id onto one of
 * four private generators. Each generator loops 332 times and draws every description part, price,
 * stock level and rating at random from local arrays. As a result, two calls for the same category
 * give the same product ids but different details. Within one call a counter cycles image numbers
 * from 1 to 19, so image file names repeat across products.
 */
using System;
using System.Collections.Generic;
using SolneDor.Entities;

namespace SolneDor.Data.SQLServer
{
    /// <summary>
    /// Provides the SolneDor catalog and mock up catalog items
    /// </summary>
    public class SQLServerCatalogProvider : ICatalogProvider
    {
        #region ICatalogProvider Members

        /// <summary>
        /// Creates an default/example SolneDor catalog.
        /// </summary>
        public Catalog GetCatalog()
        {
            var catalog = new Catalog("Catalog1", "EUR");
            // Starts the category list empty; the four Add calls at the end fill it in the order
            // TV, CAM, MP3, GAM.
            catalog.Categories = new List<Category>();

            // These Id values are the ones GetItemsByCategoryId accepts, compared without regard
            // to case.
            var tvs = new Category
                          {
                              Id = "TV",
                              Name = "Televisions",
                              AvailableTags =
                                  new List<ItemTag>
                                      {
                                          new ItemTag {Tag = "promo", Text = "Special-Offer"},
                                          new ItemTag {Tag = "lcd", Text = "LCD"},
                                          new ItemTag {Tag = "plasma", Text = "Plasma"},
                                          new ItemTag {Tag = "led", Text = "LED"},
                                          new ItemTag {Tag = "fullhd", Text = "Full-HD"}
                                      }
                          };

            // Tag values "5" to "10" equal the megapixel strings GetCameras picks, so each camera
            // item carries exactly one of these tags.
            var cameras = new Category
            {
                Id = "CAM",
                Name = "Cameras",
                AvailableTags = new List<ItemTag>
                            {
                            new ItemTag {Tag = "5", Text = "5 MegaPixel"},
                            new ItemTag {Tag = "6", Text = "6 MegaPixel"},
                            new ItemTag {Tag = "7", Text = "7 MegaPixel"},
                            new ItemTag {Tag = "8", Text = "8 MegaPixel"},
                            new ItemTag {Tag = "9", Text = "9 MegaPixel"},
                            new ItemTag {Tag = "10", Text = "10 MegaPixel"}
                            }
            };


            // Tag values are the disk sizes GetMP3s writes as item tags, e.g. an 80 GB player gets
            // Tags "80".
            var mp3s = new Category
                           {
                               Id = "MP3",
                               Name = "MP3 Players",
                               AvailableTags = new List<ItemTag>
                                               	{
                                               		new ItemTag {Tag = "2", Text = "2GB"},
                                               		new ItemTag {Tag = "10", Text = "10GB"},
                                               		new ItemTag {Tag = "20", Text = "20GB"},
                                               		new ItemTag {Tag = "30", Text = "30GB"},
                                               		new ItemTag {Tag = "80", Text = "80GB"}
                                               	}
                           };

            // Tag values match the genres array in GetGames string for string, so a game's Tags is
            // always one of these six.
            var games = new Category
                            {
                                Id = "GAM",
                                Name = "Console & Games",
                                AvailableTags =
                                    new List<ItemTag>
                                        {
                                            new ItemTag {Tag = "arcade", Text = "Arcade"},
                                            new ItemTag {Tag = "shooter", Text = "Shooter"},
                                            new ItemTag {Tag = "strategy", Text = "Strategy"},
                                            new ItemTag {Tag = "simulator", Text = "Simulator"},
                                            new ItemTag {Tag = "role-playng", Text = "Role-playng"},
                                            new ItemTag {Tag = "sport", Text = "Sport"}
                                        }
                            };

            catalog.Categories.Add(tvs);
            catalog.Categories.Add(cameras);
            catalog.Categories.Add(mp3s);
            catalog.Categories.Add(games);


            return catalog;
        }

        /// <summary>
        ///  Returns a mock up list of items that are part of the indicated
        ///  SolneDor category. 
        /// </summary>
        /// <param name="categoryId">The id associated with the SolneDor 
        /// category to return. </param>
        public IList<CatalogItem> GetItemsByCategoryId(string categoryId)
        {
            // Lowercasing makes the match case-insensitive, so "TV", "tv" and "Tv" all reach
            // GetTelevisions; a null categoryId throws NullReferenceException here instead of
            // reaching the empty list.
            switch (categoryId.ToLower())
            {
                case "tv":
                    return GetTelevisions();
                case "cam":
                    return GetCameras();
                case "mp3":
                    return GetMP3s();
                case "gam":
                    return GetGames();

            }

            // Any unmatched id yields an empty list rather than null, so callers can enumerate the
            // result without a check.
            return new List<CatalogItem>();

        }

        /// <summary>
        /// Each field is drawn independently, so only the screen technology is shared between
        /// description and tags; size, resolution, price and stock are unrelated to each other.
        /// </summary>
        private IList<CatalogItem> GetTelevisions()
        {
            var prices = new[]
                             {
                          new decimal(780),
                          new decimal(899),
                          new decimal(1300),
                          new decimal(1540),
                          new decimal(1199),
                          new decimal(1050),
                          new decimal(999),
                          new decimal(790),
                          new decimal(1750),
                          new decimal(1199)            
                      };
            // stock and prices both have ten entries to match the Next(0, 10) draws that index
            // them; 1199 appears twice in prices, so it is drawn twice as often as any single
            // other price.
            var stock = new[] { 40, 15, 10, 7, 27, 20, 15, 5, 12, 18 };
            var sizes = new[] { 37, 40, 42, 46, 50 };
            var screenTechs = new[] { "LCD", "PLASMA", "LED" };
            // Each resolution appears three times among six entries, so Next(0, 6) picks "FULL HD"
            // and "HD READY" with equal odds.
            var resolutions = new[] { "FULL HD", "HD READY", "FULL HD", "HD READY", "FULL HD", "HD READY" };

            var counter = 0;

            var promo = false;

            var random = new Random();
            var products = new List<CatalogItem>();


            // i runs from 1 to 332, giving 332 products, and also supplies the numeric part of
            // each ProductId.
            for (var i = 1; i < 333; i++)
            {

                // Next's upper bound is exclusive, so Next(0, 3) yields 0, 1 or 2 and covers all
                // three technologies; the chosen value is reused for the tags.
                var screenTech = screenTechs[random.Next(0, 3)];

                var desc = String.Format("TV Color {0} {1}'' {2} Scart - HDMI - S-Video - USB - Component 2 years warranty", screenTech, sizes[random.Next(0, 5)], resolutions[random.Next(0, 6)]);

                // counter starts at 0 and is bumped before use, so the first item gets image 1;
                // after 19 it wraps to 1, e.g. items 19, 20 and 39 get images 19, 1 and 1.
                if (counter >= 19)                
                    counter = 1;                
                else
                    counter++;

                // Next(1, 15) yields 1 to 14, and only 5 and 10 are divisible by 5, so about 2 in
                // 14 televisions become promotions.
                promo = random.Next(1, 15) % 5 == 0;
                // Promoted items get a comma-separated tag string such as "LED,PROMO"; others
                // carry only the technology.
                var tags = promo ? screenTech + ",PROMO" : screenTech;

                // ProductId pads i to four digits, e.g. i = 7 gives "TV0007" and i = 332 gives
                // "TV0332"; Rating from Next(0, 5) ranges 0 to 4.
                products.Add(new CatalogItem
                                 {
                                     ProductId = String.Format("{0}{1}", "TV", i.ToString().PadLeft(4, '0')),
                                     Description = desc,
                                     Rating = random.Next(0, 5),
                                     ImageFileName = String.Format("TV_ProductImage{0}.jpg", counter.ToString()),
                                     Tags = tags,
                                     UnitPrice = prices[random.Next(0, 10)],
                                     UnitsInStock = stock[random.Next(0, 10)],
                                     IsPromo = promo
                                 });


            }

            return products;
        }

        /// <summary>
        /// Works like GetTelevisions but sets no IsPromo value and uses no promotion draw.
        /// </summary>
        private IList<CatalogItem> GetCameras()
        {
            var prices = new[] { new decimal(150),
                          new decimal(180),
                          new decimal(200),
                          new decimal(220),
                          new decimal(240),
                          new decimal(255),
                          new decimal(260),
                          new decimal(270),
                          new decimal(300),
                          new decimal(320)
                      };
            var stock =
                new[] { 27, 15, 10, 8, 27, 20, 15, 5, 12, 18 };
            // The decimals are built from doubles such as 2.5, and the four entries are covered by
            // Next(0, 4).
            var sizes = new[] { new decimal(2), new decimal(2.5), new decimal(3), new decimal(3.5) };
            var resolution = new[] { "5", "6", "7", "8", "9", "10" };

            var counter = 0;

            var random = new Random();
            var products = new List<CatalogItem>();

            for (var i = 1; i < 333; i++)
            {
                var megaPixels = resolution[random.Next(0, 6)];

                // The placeholders are out of argument order: {1} takes the megapixels and {0} the
                // display size. A draw of "8" and 2.5 reads "Camera 8 Mega Pixel, display 2.5''",
                // with the current culture's decimal separator.
                var desc = String.Format("Camera {1} Mega Pixel, display {0}'', USB, 2 years warranty",
                                         sizes[random.Next(0, 4)], megaPixels);

                if (counter >= 19)                
                    counter = 1;                
                else                
                    counter++;

                // Tags holds only the megapixel string, and ImageFileName follows the same 1-to-19
                // cycle, e.g. "CAM_ProductImage3.jpg".
                products.Add(new CatalogItem
                                 {
                                     ProductId = String.Format("{0}{1}", "CAM", i.ToString().PadLeft(4, '0')),
                                     Description = desc,
                                     Rating = random.Next(0, 5),
                                     ImageFileName = String.Format("CAM_ProductImage{0}.jpg", counter.ToString()),
                                     Tags = megaPixels,
                                     UnitPrice = prices[random.Next(0, 10)],
                                     UnitsInStock = stock[random.Next(0, 10)]
                                 });
            }




            return products;
        }

        /// <summary>
        /// The disk size drawn once per item feeds both the description and the Tags value.
        /// </summary>
        private IList<CatalogItem> GetMP3s()
        {
            var prices = new[] { new decimal(45),
                          new decimal(80),
                          new decimal(100),
                          new decimal(115),
                          new decimal(120),
                          new decimal(135),
                          new decimal(150),
                          new decimal(200),
                          new decimal(250),
                          new decimal(260)
                      };

            var stock = new[] { 10, 75, 50, 36, 27, 20, 15, 5, 12, 18 };
            var sizes = new[] { new decimal(2), new decimal(2.5), new decimal(3), new decimal(3.5) };
            var disk = new[] { 2, 10, 20, 30, 80 };

            var counter = 0;

            var random = new Random();
            var products = new List<CatalogItem>();


            for (var i = 1; i < 333; i++)
            {

                // disk has five entries, covered by Next(0, 5); the number becomes a string
                // because Tags is text.
                var diskSize = disk[random.Next(0, 5)].ToString();

                var desc = String.Format("MP3 Player {0} GB, display {1}'', USB, 2 years warranty", diskSize,
                                         sizes[random.Next(0, 4)]);

                if (counter >= 19)                
                    counter = 1;                
                else                
                    counter++;

                // The "MP3" prefix and the padded number run together, giving ids such as
                // "MP30012".
                products.Add(new CatalogItem
                                 {
                                     ProductId = String.Format("{0}{1}", "MP3", i.ToString().PadLeft(4, '0')),
                                     Description = desc,
                                     Rating = random.Next(0, 5),
                                     ImageFileName = String.Format("MP3_ProductImage{0}.jpg", counter.ToString()),
                                     Tags = diskSize,
                                     UnitPrice = prices[random.Next(0, 10)],
                                     UnitsInStock = stock[random.Next(0, 10)]
                                 });
            }


            return products;
        }

        /// <summary>
        /// Unlike the other generators, the description carries no size or warranty, only a
        /// platform and a genre drawn independently.
        /// </summary>
        private IList<CatalogItem> GetGames()
        {
            // The first price is the literal 19.90m because it is not whole; decimal keeps the
            // trailing zero, so it formats with two decimals.
            var prices = new[]                                 
                          {
                              19.90m,
                              new decimal(35),
                              new decimal(40),
                              new decimal(45),
                              new decimal(50),
                              new decimal(55),
                              new decimal(60),
                              new decimal(65),
                              new decimal(70),
                              new decimal(75)
                          };

            var stock = new[] { 40, 15, 10, 7, 27, 20, 15, 5, 12, 18 };
            var platforms = new[] { "XBOX 360", "PSP", "PS2", "PS3", "Nintendo WII", "PC" };
            var genres = new[] { "arcade", "shooter", "strategy", "simulator", "role-playng", "sport" };

            var counter = 0;

            var random = new Random();
            var products = new List<CatalogItem>();

            for (var i = 1; i < 333; i++)
            {
                var genre =
                    genres[random.Next(0, 6)];

                var desc = String.Format("Game for {0}, genre: {1}", platforms[random.Next(0, 6)], genre);

                // The same 1-to-19 image cycle applies, and it restarts on every call because
                // counter is local.
                if (counter >= 19)                
                    counter = 1;                
                else  counter++;

                products.Add(new CatalogItem
                                 {
                                     ProductId = String.Format("{0}{1}", "GAM", i.ToString().PadLeft(4, '0')),
                                     Description = desc,
                                     Rating = random.Next(0, 5),
                                     ImageFileName = String.Format("GAM_ProductImage{0}.jpg", counter.ToString()),
                                     Tags = genre,
                                     UnitPrice = prices[random.Next(0, 10)],
                                     UnitsInStock = stock[random.Next(0, 10)]
                                 });
            }

            // Each call builds and returns a new list, so changes a caller makes to it do not
            // carry into later calls.
            return products;
        }

        #endregion
    }
}
