/*
 * Wraps one named distributed cache, reached through a single local endpoint, so values of one
 * type T can be stored and read by string key.
 */
using System.Data.Caching;

namespace VelocityDemo.Data.CacheLibrary
{
    public class CacheHelper<T>
    {
        private System.Data.Caching.Cache _cache;
        private string _cacheName;

        public CacheHelper(string cacheName)
        {
            _cacheName = cacheName;
            // The cache handle is fetched once here and reused by every get and put.
            _cache = GetCache(_cacheName);
        }

        private static Cache GetCache(string cacheName)
        {
            ServerEndPoint[] servers = new ServerEndPoint[]
 {
  new ServerEndPoint("localhost", 22233, "distributedCacheService")
 }; 

            CacheFactory cacheFactory = new CacheFactory(servers, true, false);

            return cacheFactory.GetCache(cacheName);
         }

        public T GetFromCache(string key)
        {
            // The cast throws InvalidCastException when the stored object is not a T.
            T obj = (T) _cache.Get(key);

            return obj;

        }

        public void PutInCache(string key, T value)
        {
            _cache.Put(key, value);
        }

    }
}
