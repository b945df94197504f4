// Stand-in for the reference count that FDO's native objects carry: the head of every FdoWmsOv* stand-in,
// living in unmanaged memory, created with one reference and freed at the last release.
using System;
using System.Runtime.InteropServices;
using System.Threading;

public unsafe struct FdoNativeObject
{
	private int m_refCount;
	private delegate*<FdoNativeObject *, void> m_dispose;

	// allocates a zeroed object of size bytes holding one reference; dispose, if any, frees what it holds
	public static IntPtr Create(int size, delegate*<FdoNativeObject *, void> dispose)
	{
		// malloc, not calloc: a block freed too early is handed out again at once, so the fault shows
		FdoNativeObject * obj = (FdoNativeObject *)NativeMemory.Alloc((nuint)size);
		NativeMemory.Clear(obj, (nuint)size);
		obj->m_refCount = 1;
		obj->m_dispose = dispose;
		return (IntPtr)obj;
	}

	public static void AddRef(FdoNativeObject * obj)
	{
		Interlocked.Increment(ref obj->m_refCount);
	}

	public static void Release(FdoNativeObject * obj)
	{
		if (0 == Interlocked.Decrement(ref obj->m_refCount))
		{
			if (null != obj->m_dispose)
			{
				obj->m_dispose(obj);
			}
			NativeMemory.Free(obj);
		}
	}
}
