/*
 * Builds a layer collection of three layer definitions and a class collection of two class
 * definitions, edits, walks and copies them, and prints the counts and indexes it finds. It then
 * releases every wrapper and prints the address the layer collection wrapper holds. Wrappers are
 * made with autoDelete true, so each one owns one reference on its native object.
 */
using System;
using Autodesk.Gis.Fdo.Providers.WMS.Override;

// Does FDO's part: creates native override objects with the stand-ins, wraps them through
// ObjectFactory, and works with the wrappers that it gets back.
class Program
{
	static void Main()
	{
		OvLayerCollection layers = ObjectFactory.CreateOvLayerCollection(FdoWmsOvLayerCollection.Create(), true);
		OvLayerDefinition first = ObjectFactory.CreateOvLayerDefinition(FdoWmsOvLayerDefinition.Create(), true);
		OvLayerDefinition second = ObjectFactory.CreateOvLayerDefinition(FdoWmsOvLayerDefinition.Create(), true);
		OvLayerDefinition front = ObjectFactory.CreateOvLayerDefinition(FdoWmsOvLayerDefinition.Create(), true);
		layers.Add(first);
		layers.Add(second);
		// Insert at 0 shifts first and second up one slot, so the walk below prints indexes 0, 1
		// and 2 for front, first and second, and the count printed is 3.
		layers.Insert(0, front);
		Console.WriteLine("layers: {0}", layers.Count);
		foreach (OvLayerDefinition layer in layers)
		{
			Console.WriteLine("layer at index {0}", layers.IndexOf(layer));
		}

		// Remove finds second by its native address and drops it, so the next line prints 2 layers
		// and False.
		layers.Remove(second);
		Console.WriteLine("after removing the second layer: {0} layers, contains it: {1}", layers.Count, layers.Contains(second));
		OvLayerDefinition[] copy = new OvLayerDefinition[layers.Count];
		layers.CopyTo(copy, 0);
		Console.WriteLine("copied layers: {0}", copy.Length);

		OvClassCollection classes = ObjectFactory.CreateOvClassCollection(FdoWmsOvClassCollection.Create(), true);
		OvClassDefinition roads = ObjectFactory.CreateOvClassDefinition(FdoWmsOvClassDefinition.Create(), true);
		OvClassDefinition rivers = ObjectFactory.CreateOvClassDefinition(FdoWmsOvClassDefinition.Create(), true);
		classes.Add(roads);
		classes.Add(rivers);
		OvClassDefinition[] classCopy = new OvClassDefinition[classes.Count];
		classes.CopyTo(classCopy, 0);
		Console.WriteLine("classes: {0}, rivers at index {1}, copied: {2}", classes.Count, classes.IndexOf(rivers), classCopy.Length);

		// The items are released before the collections; this works because each collection still
		// holds its own reference on every item it contains, so those native objects stay alive
		// until the collection is released.
		first.Release();
		second.Release();
		front.Release();
		layers.Release();
		roads.Release();
		rivers.Release();
		classes.Release();
		// Release sets the wrapper's address to zero, so this prints 0.
		Console.WriteLine("released; layer collection's native object: {0}", layers.UnmanagedObject);
	}
}
