/*
 * Tests the layer and class collection wrappers, and the Release of every wrapper kind, over
 * native objects built in the tests. The tests cover editing through the typed members and through
 * IList, CopyTo and enumeration order, and CopyTo's argument checks. They also check that Release
 * gives back exactly one reference. The indexer and the enumerator hand out a new wrapper on each
 * read, so items are compared by native address through Natives and not by managed reference.
 */
using System;
using System.Collections;
using System.Linq;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Fdo.Providers.WMS.Override;
using Xunit;

public class OverrideTests
{
	/// <summary>
	/// Each helper wrapper takes over the single reference that the native Create hands out.
	/// </summary>
	static OvLayerDefinition NewLayer()
	{
		return ObjectFactory.CreateOvLayerDefinition(FdoWmsOvLayerDefinition.Create(), true);
	}

	static OvClassDefinition NewClass()
	{
		return ObjectFactory.CreateOvClassDefinition(FdoWmsOvClassDefinition.Create(), true);
	}

	/// <summary>
	/// The collection takes a reference of its own on each added item, in the order given.
	/// </summary>
	static OvLayerCollection NewLayers(params OvLayerDefinition[] items)
	{
		OvLayerCollection col = ObjectFactory.CreateOvLayerCollection(FdoWmsOvLayerCollection.Create(), true);
		foreach (OvLayerDefinition item in items)
		{
			col.Add(item);
		}
		return col;
	}

	static OvClassCollection NewClasses(params OvClassDefinition[] items)
	{
		OvClassCollection col = ObjectFactory.CreateOvClassCollection(FdoWmsOvClassCollection.Create(), true);
		foreach (OvClassDefinition item in items)
		{
			col.Add(item);
		}
		return col;
	}

	/// <summary>
	/// Items are matched by native address, since two wrappers read from the same slot are
	/// different managed objects; Cast throws if an item is not a Disposable.
	/// </summary>
	static IntPtr[] Natives(IEnumerable items)
	{
		return items.Cast<Disposable>().Select(item => item.UnmanagedObject).ToArray();
	}

	[Fact]
	public void LayerCollectionIsEdited()
	{
		OvLayerDefinition a = NewLayer(), b = NewLayer(), c = NewLayer(), d = NewLayer();
		OvLayerCollection col = NewLayers();
		// Add returns the new item's index, that is Count - 1: 0 for a, then 1 for b.
		Assert.Equal(0, col.Add(a));
		Assert.Equal(1, col.Add(b));
		col.Insert(0, c);
		Assert.Equal(new[] { c.UnmanagedObject, a.UnmanagedObject, b.UnmanagedObject }, Natives(col));
		// Replacing slot 2 drops b, so the order is c, a, d and b is no longer found.
		col[2] = d;
		Assert.Equal(d.UnmanagedObject, col.get_Item(2).UnmanagedObject);
		Assert.False(col.Contains(b));
		Assert.Equal(-1, col.IndexOf(b));
		// set_Item and get_Item are separate from the indexer, whose accessors take the name
		// Items; here they write and read the same slots as the indexer. Order is now b, a, d.
		col.set_Item(0, b);
		Assert.Equal(0, col.IndexOf(b));
		Assert.True(col.Contains(b));
		col.Remove(a);
		// The second Remove finds no match (IndexOf gives -1) and changes nothing.
		col.Remove(a);
		Assert.Equal(new[] { b.UnmanagedObject, d.UnmanagedObject }, Natives(col));
		col.RemoveAt(0);
		Assert.Equal(d.UnmanagedObject, col[0].UnmanagedObject);
		// With Count 1, reading index 1 throws; Insert accepts indexes from 0 to Count, so 2 is
		// out of range.
		Assert.Throws<ArgumentOutOfRangeException>(() => col[1]);
		Assert.Throws<ArgumentOutOfRangeException>(() => col.Insert(2, a));
		col.Clear();
		Assert.Equal(0, col.Count);
	}

	[Fact]
	public void ClassCollectionIsEditedAsIList()
	{
		OvClassDefinition a = NewClass(), b = NewClass(), c = NewClass();
		// Same edits through the object-typed IList members: after Insert(0, b) the order is b, a,
		// and setting slot 1 to c drops a.
		IList col = NewClasses();
		Assert.Equal(0, col.Add(a));
		col.Insert(0, b);
		Assert.Equal(1, col.IndexOf(a));
		col[1] = c;
		Assert.Equal(c.UnmanagedObject, ((OvClassDefinition)col[1]).UnmanagedObject);
		Assert.False(col.Contains(a));
		Assert.True(col.Contains(c));
		col.Remove(b);
		Assert.Equal(new[] { c.UnmanagedObject }, Natives(col));
		col.RemoveAt(0);
		Assert.Equal(0, col.Count);
		// Clear is also run on a collection that has an item in it, not only on an empty one.
		col.Add(a);
		col.Clear();
		Assert.Equal(0, col.Count);
	}

	[Fact]
	public void CopyToAndWalkingKeepTheOrder()
	{
		OvLayerDefinition[] layers = { NewLayer(), NewLayer(), NewLayer() };
		OvLayerCollection layerCol = NewLayers(layers);
		OvLayerDefinition[] layerCopy = new OvLayerDefinition[4];
		// Copying at offset 1 fills slots 1 to 3 and leaves slot 0 null.
		layerCol.CopyTo(layerCopy, 1);
		Assert.Null(layerCopy[0]);
		Assert.Equal(Natives(layers), Natives(layerCopy.Skip(1)));

		OvClassDefinition[] classes = { NewClass(), NewClass() };
		OvClassCollection classCol = NewClasses(classes);
		OvClassDefinition[] classCopy = new OvClassDefinition[2];
		classCol.CopyTo(classCopy, 0);
		Assert.Equal(Natives(classes), Natives(classCopy));

		// Both collections go through the non-generic ICollection: copying at an offset into an
		// object array, and enumeration, must keep the insertion order.
		foreach (var (col, items) in new (ICollection, IEnumerable)[] { (layerCol, layers), (classCol, classes) })
		{
			object[] copy = new object[col.Count + 1];
			col.CopyTo(copy, 1);
			Assert.Equal(Natives(items), Natives(copy.Skip(1)));
			Assert.Equal(Natives(items), Natives(col));
			IEnumerator walk = col.GetEnumerator();
			while (walk.MoveNext())
			{
			}
			// After walking to the end, Reset goes back to before the first item, so MoveNext
			// succeeds again and Current is item 0.
			walk.Reset();
			Assert.True(walk.MoveNext());
			Assert.Equal(Natives(items).First(), ((Disposable)walk.Current).UnmanagedObject);
		}
	}

	[Fact]
	public void CopyToChecksItsArguments()
	{
		OvLayerCollection layers = NewLayers(NewLayer(), NewLayer());
		OvClassCollection classes = NewClasses(NewClass(), NewClass());
		Assert.Throws<ArgumentNullException>(() => layers.CopyTo(null, 0));
		Assert.Throws<ArgumentOutOfRangeException>(() => layers.CopyTo(new OvLayerDefinition[2], -1));
		// Index 1 in a two-slot array leaves room for one of the two items, so this throws
		// ArgumentException rather than an out-of-range error.
		Assert.Throws<ArgumentException>(() => layers.CopyTo(new OvLayerDefinition[2], 1));
		Assert.Throws<ArgumentNullException>(() => classes.CopyTo(null, 0));
		Assert.Throws<ArgumentOutOfRangeException>(() => classes.CopyTo(new OvClassDefinition[2], -1));
		Assert.Throws<ArgumentException>(() => classes.CopyTo(new OvClassDefinition[1], 0));
		// An empty collection copies nothing, even with the index equal to the array's length (0
		// into 0 slots, 1 into 1 slot).
		NewLayers().CopyTo(new OvLayerDefinition[0], 0);
		NewClasses().CopyTo(new OvClassDefinition[1], 1);
		((ICollection)NewLayers()).CopyTo(new object[0], 0);
		((ICollection)NewClasses()).CopyTo(new object[2], 2);
		foreach (ICollection col in new ICollection[] { layers, classes })
		{
			Assert.Throws<ArgumentNullException>(() => col.CopyTo(null, 0));
			Assert.Throws<ArgumentOutOfRangeException>(() => col.CopyTo(new object[2], -1));
			// Index 2 in a three-slot object array leaves room for one of the two items.
			Assert.Throws<ArgumentException>(() => col.CopyTo(new object[3], 2));
		}
	}

	[Fact]
	public void ReleaseGivesBackTheNativeReferenceOnce()
	{
		OvPhysicalSchemaMapping schema = ObjectFactory.CreateOvPhysicalSchemaMapping(FdoWmsOvPhysicalSchemaMapping.Create(), true);
		OvStyleDefinition style = ObjectFactory.CreateOvStyleDefinition(FdoWmsOvStyleDefinition.Create(), true);
		OvRasterDefinition raster = ObjectFactory.CreateOvRasterDefinition(FdoWmsOvRasterDefinition.Create(), true);
		OvClassDefinition cls = NewClass();
		OvClassCollection classes = NewClasses(NewClass());
		OvLayerDefinition layer = NewLayer();
		OvLayerCollection layers = NewLayers(layer);
		IntPtr native = layer.UnmanagedObject;
		var wrappers = new (Disposable, Action)[] { (schema, schema.Release), (style, style.Release), (raster, raster.Release),
			(cls, cls.Release), (classes, classes.Release), (layer, layer.Release) };
		// The first Release gives back the wrapper's reference and zeroes its address; the second
		// call must do nothing.
		foreach (var (wrapper, release) in wrappers)
		{
			release();
			Assert.Equal(IntPtr.Zero, wrapper.UnmanagedObject);
			release();
		}

		// The indexer wrapper holds a reference of its own, so releasing it leaves the
		// collection's reference in place.
		OvLayerDefinition read = layers[0];
		read.Release();
		// If the layer's native block had been freed, a fresh allocation could reuse its address;
		// a different address shows the block is still alive and held by the collection.
		Assert.NotEqual(native, NewLayer().UnmanagedObject);
		Assert.Equal(native, layers[0].UnmanagedObject);
		Assert.Equal(1, layers.Count);
		// Releasing the collection gives back its reference once; the repeated call is a no-op.
		layers.Release();
		Assert.Equal(IntPtr.Zero, layers.UnmanagedObject);
		layers.Release();
	}
}
