using System;

namespace Autodesk.Gis.Fdo.Providers
{
namespace WMS
{
namespace Override
{
	// class OvClassCollection, the members that work on the native collection
	public sealed partial class OvClassCollection
	{
		// property, Count
		unsafe public int Count
		{
			get
			{
				// An empty collection gives 0.
				return GetImpObj()->GetCount();
			}
		}

		// indexer, named apart from the methods get_Item and set_Item
		[System.Runtime.CompilerServices.IndexerName("Items")]
		unsafe public OvClassDefinition this [int index]
		{
			get
			{
				// Every read builds a new wrapper over the same native item, so compare
				// UnmanagedObject, not references. The wrapper owns the reference it was handed,
				// so releasing it leaves the item in the collection.
				return ObjectFactory.CreateOvClassDefinition(new IntPtr(GetImpObj()->GetItem(index)), true);
			}
			set
			{
				GetImpObj()->SetItem(index, value.GetImpObj());
			}
		}

		// method, Add
		unsafe public int Add(OvClassDefinition value)
		{
			// Gives the new item's index, which is Count - 1: 0, then 1.
			return GetImpObj()->Add(value.GetImpObj());
		}

		// method, Insert
		unsafe public void Insert(int index, OvClassDefinition value)
		{
			// The index may be 0 through Count, and Count appends. Anything past that throws
			// ArgumentOutOfRangeException.
			GetImpObj()->Insert(index, value.GetImpObj());
		}

		// method, IndexOf
		unsafe public int IndexOf(OvClassDefinition value)
		{
			// Matches by native object, so any wrapper of an item finds it. Gives -1 when the item
			// is absent.
			return GetImpObj()->IndexOf(value.GetImpObj());
		}

		// method, Contains
		unsafe public bool Contains(OvClassDefinition value)
		{
			return GetImpObj()->Contains(value.GetImpObj());
		}

		// method, Remove
		unsafe public void Remove(OvClassDefinition value)
		{
			// Removing an item that is not in the collection does nothing.
			GetImpObj()->Remove(value.GetImpObj());
		}

		// method, RemoveAt
		unsafe public void RemoveAt(int index)
		{
			GetImpObj()->RemoveAt(index);
		}

		// method, Clear
		unsafe public void Clear()
		{
			GetImpObj()->Clear();
		}

		private partial class Enumerator
		{
			// property, Current
			public virtual Object Current
			{
				get
				{
					// Goes through the indexer, so each read of Current makes a new wrapper.
					return m_pCol[m_nIdx];
				}
			}
		}

	}	// class OvClassCollection



}
}
}
