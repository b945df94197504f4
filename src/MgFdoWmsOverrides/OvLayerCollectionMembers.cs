using System;

namespace Autodesk.Gis.Fdo.Providers
{
namespace WMS
{
namespace Override
{
	// class OvLayerCollection, the members that work on the native collection
	public sealed partial class OvLayerCollection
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
		unsafe public OvLayerDefinition this [int index]
		{
			get
			{
				// A new wrapper is made on each read, so identical items read twice are different
				// objects. Releasing such a wrapper leaves the item in the collection.
				return ObjectFactory.CreateOvLayerDefinition(new IntPtr(GetImpObj()->GetItem(index)), true);
			}
			set
			{
				GetImpObj()->SetItem(index, value.GetImpObj());
			}
		}

		// method, Add
		unsafe public int Add(OvLayerDefinition value)
		{
			// Returns the appended item's index, Count - 1.
			return GetImpObj()->Add(value.GetImpObj());
		}

		// method, Insert
		unsafe public void Insert(int index, OvLayerDefinition value)
		{
			// Index runs from 0 to Count inclusive. Count appends, and a larger index throws
			// ArgumentOutOfRangeException.
			GetImpObj()->Insert(index, value.GetImpObj());
		}

		// method, IndexOf
		unsafe public int IndexOf(OvLayerDefinition value)
		{
			// Compares native objects, not wrappers. Gives -1 if the item is absent.
			return GetImpObj()->IndexOf(value.GetImpObj());
		}

		// method, Contains
		unsafe public bool Contains(OvLayerDefinition value)
		{
			return GetImpObj()->Contains(value.GetImpObj());
		}

		// method, Remove
		unsafe public void Remove(OvLayerDefinition value)
		{
			// Does nothing when the item is absent.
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
					// Reads through the indexer, so each call gives a fresh wrapper.
					return m_pCol[m_nIdx];
				}
			}
		}

	}	// class OvLayerCollection



}
}
}
