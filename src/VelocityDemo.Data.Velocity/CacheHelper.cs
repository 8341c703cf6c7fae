/*
 * Wraps a distributed cache client: the constructor opens a named cache through a factory built
 * once per process, and callers then read single keys, list a region's entries, or write keys with
 * or without a region. The cache handle is static, so all helpers use the cache the latest
 * constructor opened.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Caching;

public class CacheHelper
{
    private static DataCache _cache;
    private string _cacheName;

    public CacheHelper(string cacheName)
    {
        _cacheName = cacheName;
        _cache = GetCache(_cacheName);
    }

    /// <summary>
    /// Made once and shared, so a new helper opens no new cluster connections.
    /// </summary>
    private static DataCacheFactory _factory;

    private static DataCache GetCache(string cacheName)
    {
        // Specify the node host name and cache port; use the default connection settings.
        DataCacheServerEndpoint[] servers = new DataCacheServerEndpoint[]{
            new DataCacheServerEndpoint("localhost",22233, "DistributedCacheService")
        };
        // The endpoint array matters only on the first call; later calls reuse the same factory
        // for any cache name.
        if (_factory == null)
            _factory = new DataCacheFactory(servers, true, false);

        return _factory.GetCache(cacheName);
    }

    public object GetFromCache(string key)
    {
        return _cache.Get(key);
    }

    public IList<KeyValuePair<string, object>> GetAllObjectsInRegion(string region)
    {
        // Any exception gives null instead of an empty list, and VelocityCatalogProvider reads
        // that null as a miss to reload from SQL.
        try
        {
            return _cache.GetObjectsInRegion(region).ToList();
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

    public void PutInCache(string key, object value, string region)
    {
        
        try
        {
            _cache.CreateRegion(region, false);
        }
        catch (Microsoft.Data.Caching.DataCacheException ex)
        {
            if (ex.ErrorCode != 9) throw; //region already exists
        }
        _cache.Put(key, value, region);
    }
}
