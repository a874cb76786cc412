/*
 * Describes an entry for the System.Web cache: its key, dependency, expirations, priority and
 * removal callback, plus customer, session-cache, caching and locking options.
 */
using System;
using System.Web.Caching;

namespace ALRIDEX.Accelerator.Common
{
	public interface ICacheItem
	{
		string Key {get;}
		CacheDependency CacheDependency	{get;}
		DateTime AbsoluteExpiration	{get;}
		TimeSpan SlidingExpiration			{get;}
		DateTime IntermediaryExpiration	{get;}
		CacheItemPriority CacheItemPriority	{get;}
		bool UseSessionCache {get;}	
		CacheItemRemovedCallback CacheItemRemovedCallback	{get;}

		void InvalidateCache();

		int CustomerID {get;}
		bool DoCache			{get;}
		object CacheLock		{get;}
	}
}
