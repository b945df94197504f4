// Stand-in for the WMS provider's native FdoWmsOvClassCollection: the class definitions of an override,
// kept in an FdoNativeCollection; Create() is the host's part.
using System;

public unsafe struct FdoWmsOvClassCollection
{
	private FdoNativeCollection<FdoWmsOvClassDefinition> m_items;

	public static IntPtr Create()
	{
		return FdoNativeCollection<FdoWmsOvClassDefinition>.Create();
	}

	public int GetCount()
	{
		return m_items.GetCount();
	}

	public FdoWmsOvClassDefinition * GetItem(int index)
	{
		return m_items.GetItem(index);
	}

	public void SetItem(int index, FdoWmsOvClassDefinition * value)
	{
		m_items.SetItem(index, value);
	}

	public int Add(FdoWmsOvClassDefinition * value)
	{
		return m_items.Add(value);
	}

	public void Insert(int index, FdoWmsOvClassDefinition * value)
	{
		m_items.Insert(index, value);
	}

	public int IndexOf(FdoWmsOvClassDefinition * value)
	{
		return m_items.IndexOf(value);
	}

	public bool Contains(FdoWmsOvClassDefinition * value)
	{
		return m_items.Contains(value);
	}

	public void Remove(FdoWmsOvClassDefinition * value)
	{
		m_items.Remove(value);
	}

	public void RemoveAt(int index)
	{
		m_items.RemoveAt(index);
	}

	public void Clear()
	{
		m_items.Clear();
	}
}
