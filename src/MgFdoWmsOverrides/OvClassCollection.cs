/*
 * Wraps an unmanaged class collection handle as a non-generic System.Collections.IList of
 * OvClassDefinition. Each object-typed IList member casts its argument to OvClassDefinition and
 * forwards to the typed member of the same name, so a value of another type throws
 * InvalidCastException while null passes through. The copy loops and the enumerator read Count
 * again on each step rather than caching it. Release runs finalization at once instead of leaving
 * it to the garbage collector.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Fdo.Commands.Schema;

namespace Autodesk.Gis.Fdo.Providers
{
namespace WMS
{
namespace Override
{
	// class OvClassCollection
	public sealed partial class OvClassCollection: global::Autodesk.Gis.Runtime.Disposable, System.Collections.IList
	{
		internal OvClassCollection(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		/// <summary>
		/// Reinterprets the stored handle as a typed unmanaged pointer, which is only usable while
		/// the object it points to is still alive.
		/// </summary>
		unsafe internal FdoWmsOvClassCollection * GetImpObj()
		{
			return (FdoWmsOvClassCollection *)UnmanagedObject.ToPointer();
		}

		// method, CopyTo, members of System.Collections.ICollection
		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			if (null == array)
			{
				throw new ArgumentNullException();
			}
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			else if ((1 == array.Rank) && (index <= array.Length) && ((index + this.Count) <= array.Length))
			{
				// Reached only for a one-dimensional array with room for every element from index
				// on: with Count 3 and Length 5, index 2 fills slots 2 to 4, while index 3 would
				// need 6 slots and throws ArgumentException.
				int idx = 0;
				if (0 < this.Count)
				{
					// Writes through the array's IList indexer so any one-dimensional array can be
					// the target; an empty collection copies nothing.
					do
					{
						((System.Collections.IList)array)[idx + index] = this[idx];
						++idx;
					}
					while (idx < this.Count);
				}
			}
			else
			{
				throw new ArgumentException();
			}
		}

		// property, SyncRoot, members of System.Collections.ICollection
		Object System.Collections.ICollection.SyncRoot
		{
			get
			{
				// Returns null, so callers have no object to lock on and must synchronize access
				// themselves.
				return null;
			}
		}

		// property, IsSynchronized, members of System.Collections.ICollection
		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return false;
			}
		}

		// property, IsFixedSize, members of System.Collections.IList
		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		// property, IsReadOnly, members of System.Collections.IList
		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		// method, Add, members of System.Collections.IList
		int System.Collections.IList.Add(Object value)
		{
			return this.Add((OvClassDefinition)value);
		}

		// method, Contains, members of System.Collections.IList
		bool System.Collections.IList.Contains(Object value)
		{
			return this.Contains((OvClassDefinition)value);
		}

		// method, IndexOf, members of System.Collections.IList
		int System.Collections.IList.IndexOf(Object value)
		{
			return this.IndexOf((OvClassDefinition)value);
		}

		// method, Insert, members of System.Collections.IList
		void System.Collections.IList.Insert(int index,Object value)
		{
			this.Insert(index, (OvClassDefinition)value);
		}

		// method, Remove, members of System.Collections.IList
		void System.Collections.IList.Remove(Object value)
		{
			this.Remove((OvClassDefinition)value);
		}

		// indexer, members of System.Collections.IList
		Object System.Collections.IList.this [int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (OvClassDefinition)value;
			}
		}

		// method, GetEnumerator, members of System.Collections.IEnumerable
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		private partial class Enumerator: System.Collections.IEnumerator
		{
			private OvClassCollection m_pCol;
			private int m_nIdx;

			public Enumerator(OvClassCollection elements)
			{
				m_pCol = elements;
				// Starting at -1 means the first MoveNext moves to element 0; on an empty
				// collection that first call already returns false.
				m_nIdx = -1;
			}

			public virtual bool MoveNext()
			{
				++m_nIdx;
				// Count is read on every call, so adding or removing items during enumeration
				// shifts where iteration stops.
				return m_nIdx < m_pCol.Count;
			}

			public virtual void Reset()
			{
				m_nIdx = -1;
			}

		}

		// method, CopyTo
		public void CopyTo(OvClassDefinition [] array, int index)
		{
			if (null == array)
			{
				throw new ArgumentNullException();
			}
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			else if ((1 == array.Rank) && (index <= array.Length) && ((Count + index) <= array.Length))
			{
				int idx = 0;
				if (0 < Count)
				{
					do
					{
						array[idx + index] = this[idx];
						++idx;
					}
					while (idx < Count);
				}
			}
			else
			{
				throw new ArgumentException();
			}
		}

		// indexer, get_Item
		[System.Runtime.CompilerServices.SpecialName()]
		public OvClassDefinition get_Item(int index)
		{
			return this[index];
		}

		// indexer, set_Item
		[System.Runtime.CompilerServices.SpecialName()]
		public void set_Item(int index, OvClassDefinition value)
		{
			this[index] = value;
		}

		public void Release()
		{
			GC.SuppressFinalize(this);
			// Invoking object.Finalize through reflection dispatches virtually to the most derived
			// finalizer and runs its cleanup now; suppressing finalization first keeps the garbage
			// collector from running it a second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}

	}	// class OvClassCollection



}
}
}
