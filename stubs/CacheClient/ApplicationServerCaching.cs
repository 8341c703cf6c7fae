// Stand-in for the distributed cache client and its cache cluster (see Store.cs): the client API
// that VelocityDemo.Web.FeatureDemo, SolneDor.Data.Velocity and VelocityWinClient call, with those
// members only.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.ApplicationServer.Caching
{
    public class DataCacheServerEndpoint
    {
        internal readonly string Name;

        public DataCacheServerEndpoint(string host, int port)
        {
            Name = host + ":" + port;
        }
    }

    public enum DataCacheLocalCacheInvalidationPolicy { NotificationBased, TimeoutBased }

    /// <summary>The cluster is in this process, so a local cache has nothing to save.</summary>
    public class DataCacheLocalCacheProperties
    {
        public DataCacheLocalCacheProperties() { }

        /// <summary>
        /// All three arguments are ignored in this stub, while the real client turns on a local
        /// cache that holds up to objectCount objects and expires them by timeout or by
        /// notifications.
        /// </summary>
        public DataCacheLocalCacheProperties(long objectCount, TimeSpan defaultTimeout, DataCacheLocalCacheInvalidationPolicy invalidationPolicy) { }
    }

    public enum DataCacheSecurityMode { None }

    public enum DataCacheProtectionLevel { None }

    public class DataCacheSecurity
    {
        /// <summary>
        /// Both arguments are ignored in this stub, while the real class sets the client's security
        /// mode and protection level.
        /// </summary>
        public DataCacheSecurity(DataCacheSecurityMode securityMode, DataCacheProtectionLevel protectionLevel) { }
    }

    public class DataCacheNotificationProperties
    {
        internal readonly TimeSpan PollInterval;

        /// <summary>
        /// In this stub maxQueueLength is ignored and only the poll interval is kept, while the
        /// real class also bounds the notification queue with it.
        /// </summary>
        public DataCacheNotificationProperties(long maxQueueLength, TimeSpan pollInterval)
        {
            PollInterval = pollInterval;
        }
    }

    public class DataCacheFactoryConfiguration
    {
        public IEnumerable<DataCacheServerEndpoint> Servers { get; set; }
        public DataCacheLocalCacheProperties LocalCacheProperties { get; set; }
        public DataCacheSecurity SecurityProperties { get; set; }
        public DataCacheNotificationProperties NotificationProperties { get; set; }
    }

    public class DataCacheFactory : IDisposable
    {
        readonly DataCacheFactoryConfiguration configuration;

        /// <summary>The default cluster: the single local server.</summary>
        public DataCacheFactory()
            : this(new DataCacheFactoryConfiguration { Servers = new[] { new DataCacheServerEndpoint("localhost", 22233) } })
        {
        }

        public DataCacheFactory(DataCacheFactoryConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public DataCache GetCache(string cacheName)
        {
            string endpoints = string.Join(",", configuration.Servers.Select(server => server.Name));
            return new DataCache(endpoints, cacheName, configuration.NotificationProperties);
        }

        /// <summary>The client holds no connections to close; the cluster keeps its data.</summary>
        public void Dispose() { }
    }

    [Flags]
    public enum DataCacheOperations
    {
        AddItem = 1, ReplaceItem = 2, RemoveItem = 4, CreateRegion = 8, RemoveRegion = 16, ClearRegion = 32
    }

    public delegate void DataCacheNotificationCallback(string cacheName, string regionName, string key,
        DataCacheItemVersion version, DataCacheOperations cacheOperation, DataCacheNotificationDescriptor nd);

    public class DataCacheNotificationDescriptor
    {
        internal DataCacheNotificationDescriptor() { }
    }

    public class DataCacheTag
    {
        internal readonly string Name;

        public DataCacheTag(string tag)
        {
            Name = tag;
        }
    }

    public class DataCacheItemVersion
    {
        internal readonly long Value;

        internal DataCacheItemVersion(long value)
        {
            Value = value;
        }
    }

    public class DataCacheLockHandle
    {
        internal DataCacheLockHandle() { }
    }

    public class DataCacheException : Exception
    {
        internal const int KeyDoesNotExist = 1, RegionDoesNotExist = 2, ObjectLocked = 3, InvalidLockHandle = 4,
            VersionMismatch = 5, RegionAlreadyExists = 7;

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
        readonly Cluster cluster;
        readonly string name;
        readonly Dictionary<string, Dictionary<string, Item>> regions;
        readonly DataCacheNotificationProperties notificationProperties;

        internal DataCache(string endpoints, string name, DataCacheNotificationProperties notificationProperties)
        {
            cluster = Cluster.Named(endpoints);
            this.name = name;
            this.notificationProperties = notificationProperties;
            lock (cluster)
                regions = cluster.Cache(name);
        }

        public object Get(string key)
        {
            DataCacheItemVersion version;
            return Get(key, out version);
        }

        public object Get(string key, out DataCacheItemVersion version)
        {
            version = null;
            lock (cluster)
            {
                Item item;
                if (!regions[""].TryGetValue(key, out item))
                    return null;
                version = new DataCacheItemVersion(item.Version);
                return Cluster.Deserialize(item.Data);
            }
        }

        public void Put(string key, object value)
        {
            Write("", key, value, null, null);
        }

        public void Put(string key, object value, string region)
        {
            Write(region, key, value, null, null);
        }

        public void Put(string key, object value, IEnumerable<DataCacheTag> tags, string region)
        {
            Write(region, key, value, tags, null);
        }

        /// <summary>Stores the value only while the item still has the given version.</summary>
        public void Put(string key, object value, DataCacheItemVersion oldVersion)
        {
            Write("", key, value, null, item => item != null && oldVersion != null && item.Version == oldVersion.Value ? null
                : new DataCacheException(DataCacheException.VersionMismatch, "The item has changed since its version was read."));
        }

        public object GetAndLock(string key, TimeSpan timeout, out DataCacheLockHandle lockHandle)
        {
            lock (cluster)
            {
                Item item;
                if (!regions[""].TryGetValue(key, out item))
                    throw new DataCacheException(DataCacheException.KeyDoesNotExist, "The key " + key + " is not in the cache.");
                if (item.IsLocked)
                    throw new DataCacheException(DataCacheException.ObjectLocked, "The item " + key + " is locked.");
                item.Lock = lockHandle = new DataCacheLockHandle();
                item.LockExpires = DateTime.UtcNow + timeout;
                return Cluster.Deserialize(item.Data);
            }
        }

        public void PutAndUnlock(string key, object value, DataCacheLockHandle lockHandle)
        {
            Write("", key, value, null, item => item != null && item.IsLocked && item.Lock == lockHandle ? null
                : new DataCacheException(DataCacheException.InvalidLockHandle, "The lock handle is not the lock of " + key + "."));
        }

        public void CreateRegion(string region)
        {
            lock (cluster)
            {
                if (regions.ContainsKey(region))
                    throw new DataCacheException(DataCacheException.RegionAlreadyExists, "The region " + region + " already exists.");
                regions.Add(region, new Dictionary<string, Item>());
                cluster.Notify(name, region, null, 0, DataCacheOperations.CreateRegion);
            }
        }

        public void ClearRegion(string region)
        {
            lock (cluster)
            {
                Region(region).Clear();
                cluster.Notify(name, region, null, 0, DataCacheOperations.ClearRegion);
            }
        }

        public IEnumerable<KeyValuePair<string, object>> GetObjectsInRegion(string region)
        {
            return Find(region, item => true);
        }

        public IEnumerable<KeyValuePair<string, object>> GetObjectsByTag(DataCacheTag tag, string region)
        {
            return Find(region, item => item.Tags.Contains(tag.Name));
        }

        public DataCacheNotificationDescriptor AddCacheLevelCallback(DataCacheOperations filter, DataCacheNotificationCallback clientCallback)
        {
            Subscription subscription = new Subscription(name, filter, clientCallback, notificationProperties.PollInterval);
            cluster.Subscribe(subscription);
            return subscription.Descriptor;
        }

        Dictionary<string, Item> Region(string region)
        {
            Dictionary<string, Item> items;
            if (!regions.TryGetValue(region, out items))
                throw new DataCacheException(DataCacheException.RegionDoesNotExist, "The region " + region + " does not exist.");
            return items;
        }

        List<KeyValuePair<string, object>> Find(string region, Func<Item, bool> match)
        {
            lock (cluster)
                return Region(region).Where(pair => match(pair.Value))
                    .Select(pair => new KeyValuePair<string, object>(pair.Key, Cluster.Deserialize(pair.Value.Data))).ToList();
        }

        /// <summary>
        /// Stores the value under a new version, unless refuse, given the stored item or null, gives
        /// the error to throw.
        /// </summary>
        void Write(string region, string key, object value, IEnumerable<DataCacheTag> tags, Func<Item, DataCacheException> refuse)
        {
            Item item = new Item { Data = Cluster.Serialize(value) };
            if (tags != null)
                item.Tags.AddRange(tags.Select(tag => tag.Name));
            lock (cluster)
            {
                Dictionary<string, Item> items = Region(region);
                Item old;
                items.TryGetValue(key, out old);
                DataCacheException refusal = refuse == null ? null : refuse(old);
                if (refusal != null)
                    throw refusal;
                item.Version = cluster.NextVersion();
                items[key] = item;
                cluster.Notify(name, region, key, item.Version, old == null ? DataCacheOperations.AddItem : DataCacheOperations.ReplaceItem);
            }
        }
    }
}
