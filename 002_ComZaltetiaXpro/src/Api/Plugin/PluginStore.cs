/*
 * A stream store keyed by a secretId and a key: Put writes a stream and reports a bool, Get reads
 * one, and GetKeys lists the keys under one secretId. Remove deletes one key, and RemoveAll
 * deletes every key of that secretId.
 */
namespace Com.Zaltetia.Xpro.Api.Plugin
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface PluginStore
	{
		[System.Runtime.InteropServices.ComVisible(true)]
		bool Put(string secretId, string key, System.IO.Stream stream);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		System.IO.Stream Get(string secretId, string key);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		string[] GetKeys(string secretId);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void Remove(string secretId, string key);
		
		[System.Runtime.InteropServices.ComVisible(true)]
		void RemoveAll(string secretId);
	}
}
