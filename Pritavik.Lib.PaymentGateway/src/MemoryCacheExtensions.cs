/*
 * Wraps IMemoryCache.GetOrCreate and GetOrCreateAsync: a value is returned from the cache when
 * present, and otherwise acquire produces it and it is stored with the expiry settings applied to
 * the new entry.
 */
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Threading.Tasks;

namespace Pritavik.Lib.PaymentGateway
{
    public static class MemoryCacheExtensions
    {
        public static async Task<T> GetAsync<T>(this IMemoryCache me, string key, Func<Task<T>> acquire)
        {
            return await me.GetOrCreateAsync(key, e =>
            {
                // An absolute expiry of 120 minutes ends the entry before the 300-minute sliding
                // window can, so a cached value lives at most two hours however often it is read.
                e.SlidingExpiration = TimeSpan.FromMinutes(300);
                e.AbsoluteExpirationRelativeToNow = TimeSpan.FromMinutes(120);
                return acquire();
            });
        }

        public static async Task<T> GetAsync<T>(this IMemoryCache me, string key, double timeOutInMinutes, double absoluteTimeoutInMinutes, Func<Task<T>> acquire)
        {
            return await me.GetOrCreateAsync(key, e =>
            {
                // Both limits apply, and whichever is reached first removes the entry.
                e.SlidingExpiration = TimeSpan.FromMinutes(timeOutInMinutes);
                e.AbsoluteExpirationRelativeToNow = TimeSpan.FromMinutes(absoluteTimeoutInMinutes);
                return acquire();
            });
        }

        public static T Get<T>(this IMemoryCache me, string key, Func<T> acquire)
        {
            return me.GetOrCreate(key, e =>
            {
                e.SlidingExpiration = TimeSpan.FromMinutes(300);
                e.AbsoluteExpirationRelativeToNow = TimeSpan.FromMinutes(120);
                return acquire();
            });
        }
    }
}
