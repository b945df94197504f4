// Stand-in for the storage of the WMS provider's native override collections: a reference-counted
// object in unmanaged memory holding its items' addresses, with one reference on each.
using System;
using System.Runtime.InteropServices;

public unsafe struct FdoNativeCollection<T> where T : unmanaged
{
	public FdoNativeObject Head;
	private T ** m_items;
	private int m_count;
	private int m_capacity;

	public static IntPtr Create()
	{
		return FdoNativeObject.Create(sizeof(FdoNativeCollection<T>), &Dispose);
	}

	// frees the storage and gives back the items' references
	private static void Dispose(FdoNativeObject * obj)
	{
		FdoNativeCollection<T> * col = (FdoNativeCollection<T> *)obj;
		col->Clear();
		NativeMemory.Free(col->m_items);
	}

	public int GetCount()
	{
		return m_count;
	}

	// hands the caller a reference of its own
	public T * GetItem(int index)
	{
		CheckIndex(index, m_count);
		FdoNativeObject.AddRef((FdoNativeObject *)m_items[index]);
		return m_items[index];
	}

	public void SetItem(int index, T * value)
	{
		CheckIndex(index, m_count);
		FdoNativeObject.AddRef((FdoNativeObject *)value);
		FdoNativeObject.Release((FdoNativeObject *)m_items[index]);
		m_items[index] = value;
	}

	public int Add(T * value)
	{
		Insert(m_count, value);
		return m_count - 1;
	}

	public void Insert(int index, T * value)
	{
		CheckIndex(index, m_count + 1);
		if (m_count == m_capacity)
		{
			m_capacity = Math.Max(4, 2 * m_capacity);
			m_items = (T **)NativeMemory.Realloc(m_items, (nuint)(m_capacity * sizeof(T *)));
		}
		for (int i = m_count; i > index; --i)
		{
			m_items[i] = m_items[i - 1];
		}
		FdoNativeObject.AddRef((FdoNativeObject *)value);
		m_items[index] = value;
		++m_count;
	}

	public int IndexOf(T * value)
	{
		for (int i = 0; i < m_count; ++i)
		{
			if (m_items[i] == value)
			{
				return i;
			}
		}
		return -1;
	}

	public bool Contains(T * value)
	{
		return 0 <= IndexOf(value);
	}

	public void Remove(T * value)
	{
		int index = IndexOf(value);
		if (0 <= index)
		{
			RemoveAt(index);
		}
	}

	public void RemoveAt(int index)
	{
		CheckIndex(index, m_count);
		T * item = m_items[index];
		--m_count;
		for (int i = index; i < m_count; ++i)
		{
			m_items[i] = m_items[i + 1];
		}
		FdoNativeObject.Release((FdoNativeObject *)item);
	}

	public void Clear()
	{
		while (0 < m_count)
		{
			RemoveAt(m_count - 1);
		}
	}

	private static void CheckIndex(int index, int end)
	{
		if (index < 0 || end <= index)
		{
			throw new ArgumentOutOfRangeException("index");
		}
	}
}
