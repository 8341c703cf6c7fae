/*
 * Builds a product catalog entirely in memory: GetCatalog returns a euro-priced catalog listing
 * four category codes, and GetItemsByCategoryId sends a code to one of four private generators
 * that each build 332 items with random details. Both public calls block the calling thread for
 * two seconds before building their result. Each generator creates a fresh Random, so product ids
 * and image names repeat across calls while descriptions, ratings, prices and stock differ. The
 * codes listed in GetCatalog match the switch cases in GetItemsByCategoryId, so a code added to
 * one needs a matching case in the other or it yields no items.
 */
using System;
using System.Collections.Generic;
using VelocityDemo.Entities;

namespace VelocityDemo.Data.SQLServer
{
    public class SQLServerCatalogProvider : CatalogProviderAbstract
    {

        #region ICatalogProvider Members

        public SQLServerCatalogProvider()
        {
        }

        /// <summary>
        /// Returns a new Catalog on each call; the dictionary keys are the category codes
        /// GetItemsByCategoryId accepts, and Dictionary.Add throws ArgumentException if a key is
        /// repeated.
        /// </summary>
        public override Catalog GetCatalog()
        {
            System.Threading.Thread.Sleep(2000);
            Catalog catalog = new Catalog("Catalog1", "EUR");
            catalog.Categories = new Dictionary<string, string>();
            catalog.Categories.Add("TV", "Televisions");
            catalog.Categories.Add("CAM", "Cameras");
            catalog.Categories.Add("MP3", "MP3 Players");
            catalog.Categories.Add("GAM", "Console & Games");
            return catalog;
        }

        public override IList<CatalogItem> GetItemsByCategoryId(string categoryId)
        {
            System.Threading.Thread.Sleep(2000);
            // The id is lowercased, so "TV", "Tv" and "tv" all reach the same generator; a null id
            // throws NullReferenceException here, after the two-second wait.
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
                // Any unmatched code yields an empty list rather than an error.
                default:
                    return new List<CatalogItem>();
            }
        }


        private IList<CatalogItem> GetTelevisions()
        {

            decimal[] prices = { 780, 899, 1300, 1540, 1199, 1050, 999, 790, 1750, 1199  };
            int[] stock = { 40, 15, 10, 7, 27, 20, 15, 5, 12, 18 }; 
            int[] sizes = { 37, 40, 42, 46, 50 }; 
            string[] type = {"LCD", "Plasma", "LCD", "Plasma", "LCD", "Plasma" };
            string[] resolution = { "FULL HD", "HD READY", "FULL HD", "HD READY", "FULL HD", "HD READY" };


            string desc;
            int imgFileNameSuffix = 0;
            Random rnd = new Random();
            IList<CatalogItem> tvs = new List<CatalogItem>();
            // i runs from 1 to 332, giving 332 items whose ids are the prefix plus i padded to
            // four digits, e.g. i = 7 gives TV0007 and i = 332 gives TV0332.
            for (int i = 1; i < 333; i++)
            {
                // Each index is drawn with an exclusive upper bound equal to its array's length,
                // so every entry can be picked; type and resolution are drawn independently, so
                // any pairing can appear.
                desc = string.Format("TV Color {0} {1}'' {2} Scart - HDMI - S-Video - USB - Component 2 years warranty", 
                    type[rnd.Next(0, 6)], sizes[rnd.Next(0, 5)].ToString(), resolution[rnd.Next(0, 6)]);
                // The suffix starts at 0 and is bumped before first use, so images cycle 1 to 19:
                // item 1 uses image 1, item 19 uses 19, item 20 wraps back to 1.
                if (imgFileNameSuffix < 19)
                    imgFileNameSuffix++;
                else
                    imgFileNameSuffix = 1;

                // Rating comes from Next(0, 5), so it is 0 to 4; price and stock are picked
                // independently from their ten-entry arrays, so a price says nothing about stock.
                tvs.Add(new CatalogItem()
                {
                    ProductId = string.Format("{0}{1}", "TV", i.ToString().PadLeft(4, '0')),
                    Description = desc,
                    Rating = rnd.Next(0, 5),
                    ImageFileName = string.Format("TV_ProductImage{0}.jpg", imgFileNameSuffix.ToString()),
                    UnitPrice = prices[rnd.Next(0, 10)],
                    UnitsInStock = stock[rnd.Next(0, 10)]
                });
            }
            return tvs;
        }

        private IList<CatalogItem> GetCameras()
        {
            decimal[] prices = { 150, 180, 200, 220, 240, 255, 260, 270, 300, 320 };
            int[] stock = { 27, 15, 10, 8, 27, 20, 15, 5, 12, 18 };
            decimal[] sizes = { 2.0M, 2.5M, 3.0M, 3.5M };
            string[] resolution = { "5 Mega Pixel", "6 Mega Pixel", "7 Mega Pixel", "8 Mega Pixel", "9 Mega Pixel", "10 Mega Pixel" };


            string desc;
            int imgFileNameSuffix = 0;
            Random rnd = new Random();
            IList<CatalogItem> cameras = new List<CatalogItem>();
            for (int i = 1; i < 333; i++)
            {
                // Argument {1} (resolution) is placed before {0} (display size); the decimal sizes
                // are formatted with the current culture, so 2.5 may print as 2,5.
                desc = string.Format("Camera {1}, display {0}'', USB, 2 years warranty",
                    sizes[rnd.Next(0, 4)].ToString(), resolution[rnd.Next(0, 6)]);
                if (imgFileNameSuffix < 19)
                    imgFileNameSuffix++;
                else
                    imgFileNameSuffix = 1;

                cameras.Add(new CatalogItem()
                {
                    ProductId = string.Format("{0}{1}", "CAM", i.ToString().PadLeft(4, '0')),
                    Description = desc,
                    Rating = rnd.Next(0, 5),
                    ImageFileName = string.Format("CAM_ProductImage{0}.jpg", imgFileNameSuffix.ToString()),
                    UnitPrice = prices[rnd.Next(0, 10)],
                    UnitsInStock = stock[rnd.Next(0, 10)]
                });
            }
            return cameras;
        }

        private IList<CatalogItem> GetMP3s()
        {
            decimal[] prices = { 45, 80, 100, 115, 120, 135, 150, 200, 250, 260 };
            int[] stock = { 10, 75, 50, 36, 27, 20, 15, 5, 12, 18 }; 
            decimal[] sizes = { 2.0M, 2.5M, 3.0M, 3.5M }; 
            int[] capacity = { 2, 10, 20, 30, 80 };


            string desc;
            int imgFileNameSuffix = 0;
            Random rnd = new Random();
            IList<CatalogItem> mp3s = new List<CatalogItem>();
            for (int i = 1; i < 333; i++)
            {
                // Capacity uses Next(0, 5) over five entries and size Next(0, 4) over four, so
                // each index stays in range.
                desc = string.Format("MP3 Player {0} GB, display {1}'', USB, 2 years warranty",
                    capacity[rnd.Next(0, 5)], sizes[rnd.Next(0, 4)].ToString());
                if (imgFileNameSuffix < 19)
                    imgFileNameSuffix++;
                else
                    imgFileNameSuffix = 1;

                mp3s.Add(new CatalogItem()
                {
                    ProductId = string.Format("{0}{1}", "MP3", i.ToString().PadLeft(4, '0')),
                    Description = desc,
                    Rating = rnd.Next(0, 5),
                    ImageFileName = string.Format("MP3_ProductImage{0}.jpg", imgFileNameSuffix.ToString()),
                    UnitPrice = prices[rnd.Next(0, 10)],
                    UnitsInStock = stock[rnd.Next(0, 10)]
                });
            }
            return mp3s;
        }

        private IList<CatalogItem> GetGames()
        {
            decimal[] prices = { 1.99M, 35, 40, 45, 50, 55, 60, 65, 70, 75 };
            int[] stock = { 40, 15, 10, 7, 27, 20, 15, 5, 12, 18 };
            string[] platformType = { "XBOX 360", "PSP", "PS2", "PS3", "Nintendo WII", "PC" };
            string[] gameType = { "Arcade", "Shooter", "Strategy", "Simulator", "Role-playng", "Sport" };


            string desc;
            int imgFileNameSuffix = 0;
            Random rnd = new Random();
            IList<CatalogItem> games = new List<CatalogItem>();
            for (int i = 1; i < 333; i++)
            {
                // Platform and genre are drawn independently from six-entry arrays, so the same
                // pairing can recur across items.
                desc = string.Format("Game for {0}, genre: {1}", 
                    platformType[rnd.Next(0, 6)], gameType[rnd.Next(0, 6)]);
                if (imgFileNameSuffix < 19)
                    imgFileNameSuffix++;
                else
                    imgFileNameSuffix = 1;

                // Ids and image names use the GAM prefix, matching the code GetCatalog lists for
                // this category.
                games.Add(new CatalogItem()
                {
                    ProductId = string.Format("{0}{1}", "GAM", i.ToString().PadLeft(4, '0')),
                    Description = desc,
                    Rating = rnd.Next(0, 5),
                    ImageFileName = string.Format("GAM_ProductImage{0}.jpg", imgFileNameSuffix.ToString()),
                    UnitPrice = prices[rnd.Next(0, 10)],
                    UnitsInStock = stock[rnd.Next(0, 10)]
                });
            }
            return games;
        }

        public override void InsertCatalogItem(string categoryId, CatalogItem item)
        {
            throw new NotImplementedException();
        }

        #endregion


        
    }
}
