// Stand-in for the distributed cache client and its cache cluster, which no registry serves and
// which runs as a Windows service: the cluster is kept in this process. Written from the callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace Microsoft.ApplicationServer.Caching
{
    /// <summary>
    /// One cache cluster, named by its endpoint list: its named caches, each with the default
    /// region ("") and named regions, and the notification subscriptions of its clients.
    /// </summary>
    internal class Cluster
    {
        static readonly Dictionary<string, Cluster> clusters = new Dictionary<string, Cluster>();

        readonly Dictionary<string, Dictionary<string, Dictionary<string, Item>>> caches = new Dictionary<string, Dictionary<string, Dictionary<string, Item>>>();
        readonly List<Subscription> subscriptions = new List<Subscription>();
        long lastVersion;

        internal static Cluster Named(string endpoints)
        {
            lock (clusters)
            {
                Cluster cluster;
                if (!clusters.TryGetValue(endpoints, out cluster))
                    clusters.Add(endpoints, cluster = new Cluster());
                return cluster;
            }
        }

        /// <summary>The regions of a named cache; callers hold the lock of this cluster.</summary>
        internal Dictionary<string, Dictionary<string, Item>> Cache(string cacheName)
        {
            Dictionary<string, Dictionary<string, Item>> regions;
            if (!caches.TryGetValue(cacheName, out regions))
            {
                caches.Add(cacheName, regions = new Dictionary<string, Dictionary<string, Item>>());
                regions.Add("", new Dictionary<string, Item>());
            }
            return regions;
        }

        internal long NextVersion()
        {
            return ++lastVersion;
        }

        internal void Subscribe(Subscription subscription)
        {
            lock (this)
                subscriptions.Add(subscription);
        }

        /// <summary>Queues an operation for every subscription to it; callers hold the lock.</summary>
        internal void Notify(string cacheName, string region, string key, long version, DataCacheOperations operation)
        {
            foreach (Subscription subscription in subscriptions)
                subscription.Enqueue(cacheName, region, key, version == 0 ? null : new DataCacheItemVersion(version), operation);
        }

        internal static byte[] Serialize(object value)
        {
            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, value);
            return stream.ToArray();
        }

        internal static object Deserialize(byte[] data)
        {
            return new BinaryFormatter().Deserialize(new MemoryStream(data));
        }
    }

    internal class Item
    {
        internal byte[] Data;
        internal long Version;
        internal List<string> Tags = new List<string>();
        internal DataCacheLockHandle Lock;
        internal DateTime LockExpires;

        internal bool IsLocked
        {
            get { return Lock != null && LockExpires > DateTime.UtcNow; }
        }
    }

    /// <summary>
    /// A cache-level callback: the operations on its named cache are queued and handed to the
    /// callback in order, on a timer thread, once a poll interval.
    /// </summary>
    internal class Subscription
    {
        readonly string cacheName;
        readonly DataCacheOperations filter;
        readonly DataCacheNotificationCallback callback;
        readonly DataCacheNotificationDescriptor descriptor = new DataCacheNotificationDescriptor();
        readonly TimeSpan pollInterval;
        readonly Queue<Action> pending = new Queue<Action>();
        readonly Timer timer;

        internal Subscription(string cacheName, DataCacheOperations filter, DataCacheNotificationCallback callback, TimeSpan pollInterval)
        {
            this.cacheName = cacheName;
            this.filter = filter;
            this.callback = callback;
            this.pollInterval = pollInterval;
            timer = new Timer(Deliver, null, pollInterval, Timeout.InfiniteTimeSpan);
        }

        internal DataCacheNotificationDescriptor Descriptor
        {
            get { return descriptor; }
        }

        internal void Enqueue(string cache, string region, string key, DataCacheItemVersion version, DataCacheOperations operation)
        {
            if (cache != cacheName || (filter & operation) == 0)
                return;
            lock (pending)
                pending.Enqueue(() => callback(cache, region, key, version, operation, descriptor));
        }

        void Deliver(object state)
        {
            Action[] due;
            lock (pending)
            {
                due = pending.ToArray();
                pending.Clear();
            }
            try
            {
                foreach (Action notification in due)
                    notification();
            }
            catch (Exception)
            {
                // A client whose callback fails (its window closed, say) gets no more notifications.
                return;
            }
            timer.Change(pollInterval, Timeout.InfiniteTimeSpan);
        }
    }
}
