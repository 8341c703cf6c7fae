// Stand-in for the distributed cache client and its cache cluster (see Store.cs): the earlier
// client API that VelocityDemo.Data.Velocity and VelocityWebApplication1 call, handing on to the
// same store as the later one.
using System;
using System.Collections.Generic;
using System.Linq;
using Later = Microsoft.ApplicationServer.Caching;

namespace Microsoft.Data.Caching
{
    public class DataCacheServerEndpoint
    {
        internal readonly string Name;

        public DataCacheServerEndpoint(string host, int port, string serviceName)
        {
            Name = host + ":" + port + "/" + serviceName;
        }
    }

    public class DataCacheFactory : IDisposable
    {
        readonly string endpoints;

        /// <summary>
        /// This stub ignores routingClient and localCache, unlike the real client, whose factory
        /// uses them to choose routing and local caching.
        /// </summary>
        public DataCacheFactory(DataCacheServerEndpoint[] servers, bool routingClient, bool localCache)
        {
            endpoints = string.Join(",", servers.Select(server => server.Name));
        }

        public DataCache GetCache(string cacheName)
        {
            return new DataCache(new Later.DataCache(endpoints, cacheName, null));
        }

        /// <summary>The client holds no connections to close; the cluster keeps its data.</summary>
        public void Dispose() { }
    }

    public class DataCacheException : Exception
    {
        internal const int RegionAlreadyExists = 9;

        readonly int errorCode;

        internal DataCacheException(int errorCode, string message)
            : base(message)
        {
            this.errorCode = errorCode;
        }

        public int ErrorCode
        {
            get { return errorCode; }
        }
    }

    public class DataCache
    {
        readonly Later.DataCache cache;

        internal DataCache(Later.DataCache cache)
        {
            this.cache = cache;
        }

        public object Get(string key)
        {
            return cache.Get(key);
        }

        public void Put(string key, object value)
        {
            cache.Put(key, value);
        }

        public void Put(string key, object value, string region)
        {
            Call(() => cache.Put(key, value, region));
        }

        /// <summary>The earlier API has no eviction to turn off, so evictable changes nothing.</summary>
        public void CreateRegion(string region, bool evictable)
        {
            try
            {
                cache.CreateRegion(region);
            }
            catch (Later.DataCacheException ex)
            {
                // Every failure from the later cache becomes error code 9 here, so a caller that
                // lets code 9 through lets any cause through; the real client gives each error its
                // own code.
                throw new DataCacheException(DataCacheException.RegionAlreadyExists, ex.Message);
            }
        }

        public IEnumerable<KeyValuePair<string, object>> GetObjectsInRegion(string region)
        {
            IEnumerable<KeyValuePair<string, object>> objects = null;
            Call(() => objects = cache.GetObjectsInRegion(region));
            return objects;
        }

        static void Call(Action call)
        {
            try
            {
                call();
            }
            catch (Later.DataCacheException ex)
            {
                throw new DataCacheException(ex.ErrorCode, ex.Message);
            }
        }
    }
}
