// Stand-in for the WMS provider's native FdoWmsOvLayerCollection: the layer definitions of an override,
// kept in an FdoNativeCollection; Create() is the host's part.
using System;

public unsafe struct FdoWmsOvLayerCollection
{
	private FdoNativeCollection<FdoWmsOvLayerDefinition> m_items;

	public static IntPtr Create()
	{
		return FdoNativeCollection<FdoWmsOvLayerDefinition>.Create();
	}

	public int GetCount()
	{
		return m_items.GetCount();
	}

	public FdoWmsOvLayerDefinition * GetItem(int index)
	{
		return m_items.GetItem(index);
	}

	public void SetItem(int index, FdoWmsOvLayerDefinition * value)
	{
		m_items.SetItem(index, value);
	}

	public int Add(FdoWmsOvLayerDefinition * value)
	{
		return m_items.Add(value);
	}

	public void Insert(int index, FdoWmsOvLayerDefinition * value)
	{
		m_items.Insert(index, value);
	}

	public int IndexOf(FdoWmsOvLayerDefinition * value)
	{
		return m_items.IndexOf(value);
	}

	public bool Contains(FdoWmsOvLayerDefinition * value)
	{
		return m_items.Contains(value);
	}

	public void Remove(FdoWmsOvLayerDefinition * value)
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
