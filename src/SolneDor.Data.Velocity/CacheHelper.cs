/*
 * Wraps a distributed cache client so data can be read and written by key, by region and by tag.
 * One lazily built static factory supplies the named cache. Region and tag reads turn any failure
 * into null, while plain gets and puts let errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.ApplicationServer.Caching;
using SolneDor.Data;
using SolneDor.Data.Velocity;
using SolneDor.Data.SQLServer;
using SolneDor.Entities;

	public class CacheHelper
	{
		/// <summary>
		/// Static, so every instance uses whichever cache the most recent constructor fetched.
		/// </summary>
		static DataCache _cache;
		string _cacheName;
		
		public CacheHelper(string cacheName)
		{
			_cacheName = cacheName;
			_cache = GetCache(_cacheName);
		}

		/// <summary>
		/// Made once and shared, so a new instance opens no new cluster connections.
		/// </summary>
		static DataCacheFactory _factory;

		static DataCache GetCache(string cacheName)
		{
			// The factory is built on the first call and reused by later calls.
			if (_factory == null)
				_factory = new DataCacheFactory();
			return _factory.GetCache(cacheName);
		}

		public object GetFromCache(string key)
		{
			return _cache.Get(key);
		}
        public IList <KeyValuePair<string,object>> GetAllObjectsInRegion(string region)
        {
            try
            {
                // Any exception, such as a region that cannot be read, yields null instead of a
                // list.
                return _cache.GetObjectsInRegion(region).ToList();
            }
            catch
            {
                return null;
            }
        }

        public IList<KeyValuePair<string, object>> GetObjectsByTag(string region,string tag)
        {
            try
            {
                // Tags are lowercased here and when stored, so tag lookups ignore case.
                return _cache.GetObjectsByTag(new DataCacheTag(tag.ToLower()), region).ToList();
            }
            catch
            {
                return null;
            }

        }

		public void PutInCache(string key, object value)
		{
			_cache.Put(key, value);
		}

        public void CreateRegion(string region)
        {
            try
            {
                _cache.CreateRegion(region);
            }
            catch (DataCacheException ex)
            {
                // Only error code 7 is ignored; every other cache error is rethrown.
                if (ex.ErrorCode != 7)
                    throw;
            }
        }

        public void PutInCache(string key,object value,string region)
        {
            _cache.Put(key, value, region);
        }

        public void PutInCache(string key, object value, string region,string tags)
        {
            List<DataCacheTag> lstTags = new List<DataCacheTag>();
            // Splits on commas without trimming, so "red,blue" gives red and blue, while "red,
            // blue" gives "red" and " blue".
            foreach(string tag in tags.Split(','))
                 lstTags.Add(new DataCacheTag(tag.ToLower()));
            _cache.Put(key, value, lstTags, region);
        }
        
	}   
