/*
 * Caches images by name in a static table that holds at most CACHE_SIZE entries. Names also go
 * into a queue in insertion order, and once the table is full the earliest-inserted name is
 * evicted. Every method locks the class literal captured by the static constructor.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.awt;
using java.lang;
namespace com.ms.vjsharp.windowing.win32
{
	
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[JavaFlags(4130)]
	internal class Win32ImageCache
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[JavaFlags(32778)]
		private static Class 
			__CLASS_REFERENCE;
		 [JavaFlags(4122)]
		internal const int CACHE_SIZE = 128;
		
		 [JavaFlags(4106)]
		internal static System.Collections.Hashtable __hashCache;
		
		 [JavaFlags(4106)]
		internal static System.Collections.Queue __lifoQueue;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static void  cacheImage(System.String name, Image image)
		{
            lock (__CLASS_REFERENCE)
            {
				if (name == null)
					return ;
				// Eviction removes the name that has been queued longest, whether or not it was
				// read recently.
				if (__lifoQueue.Count >= CACHE_SIZE)
				{
					System.Object lastURL = __lifoQueue.Dequeue();
					__hashCache.Remove(lastURL);
				}
				
				__lifoQueue.Enqueue(name);
				// Hashtable.Add throws ArgumentException if the name is already a key, so a name
				// can be cached only once until it is evicted or flushed.
				__hashCache.Add(name, image);
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static Image getCachedImage(System.String name)
		{
            lock (__CLASS_REFERENCE)
            {
				if (name == null)
					return null;
				// The Hashtable indexer yields null for an unknown name.
				return (Image) __hashCache[name];
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static void  flushCache()
		{
            lock (__CLASS_REFERENCE)
            {
				// Forgets every entry without calling flush on the images.
				__hashCache.Clear();
				__lifoQueue.Clear();
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static void  flushCachedImages()
		{
            lock (__CLASS_REFERENCE)
            {
				int csize = __hashCache.Count;
				// Values are copied out under the lock, then each image's flush is called, and the
				// images stay cached.
				System.Object[] images = new System.Object[csize];
				__hashCache.Values.CopyTo(images, 0);
				int n = images.Length;
				for (int i = 0; i < n; i++)
				{
					((Image) images[i]).flush();
				}
			}
		}
		
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x1002)]
		public Win32ImageCache()
		{
		}
		 static Win32ImageCache()
		{
				// This object serves as the shared lock for every static method.
				__CLASS_REFERENCE = ClassLiteral<Win32ImageCache>.Value;
		}
	}
}
