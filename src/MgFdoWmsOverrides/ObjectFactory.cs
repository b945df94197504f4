using System;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Providers.WMS.Override
{
	/// <summary>
	/// Object factory for dynamically instantiate classes that wrap around unmanaged objects
	/// </summary>
	public sealed class ObjectFactory
	{
		/// <summary>
		/// Create object OvStyleDefinition
		/// </summary>
		/// <returns>Managed instance of OvStyleDefinition </returns>
		public static Autodesk.Gis.Fdo.Providers.WMS.Override.OvStyleDefinition CreateOvStyleDefinition(IntPtr ptr, bool autoDispose)
		{
			// The autoDispose flag is handed to the wrapper's Disposable base as autoDelete, so it
			// decides whether the wrapper owns the unmanaged object it wraps.
			return new Autodesk.Gis.Fdo.Providers.WMS.Override.OvStyleDefinition(ptr, autoDispose);
		}

		/// <summary>
		/// Create object OvLayerCollection
		/// </summary>
		/// <returns>Managed instance of OvLayerCollection </returns>
		public static Autodesk.Gis.Fdo.Providers.WMS.Override.OvLayerCollection CreateOvLayerCollection(IntPtr ptr, bool autoDispose)
		{
			// Each factory method only wraps the given pointer; it does not check that the pointer
			// is non-zero or that it addresses the matching native type.
			return new Autodesk.Gis.Fdo.Providers.WMS.Override.OvLayerCollection(ptr, autoDispose);
		}

		/// <summary>
		/// Create object OvLayerDefinition
		/// </summary>
		/// <returns>Managed instance of OvLayerDefinition </returns>
		public static Autodesk.Gis.Fdo.Providers.WMS.Override.OvLayerDefinition CreateOvLayerDefinition(IntPtr ptr, bool autoDispose)
		{
			return new Autodesk.Gis.Fdo.Providers.WMS.Override.OvLayerDefinition(ptr, autoDispose);
		}

		/// <summary>
		/// Create object OvRasterDefinition
		/// </summary>
		/// <returns>Managed instance of OvRasterDefinition </returns>
		public static Autodesk.Gis.Fdo.Providers.WMS.Override.OvRasterDefinition CreateOvRasterDefinition(IntPtr ptr, bool autoDispose)
		{
			return new Autodesk.Gis.Fdo.Providers.WMS.Override.OvRasterDefinition(ptr, autoDispose);
		}

		/// <summary>
		/// Create object OvClassDefinition
		/// </summary>
		/// <returns>Managed instance of OvClassDefinition </returns>
		public static Autodesk.Gis.Fdo.Providers.WMS.Override.OvClassDefinition CreateOvClassDefinition(IntPtr ptr, bool autoDispose)
		{
			return new Autodesk.Gis.Fdo.Providers.WMS.Override.OvClassDefinition(ptr, autoDispose);
		}

		/// <summary>
		/// Create object OvClassCollection
		/// </summary>
		/// <returns>Managed instance of OvClassCollection </returns>
		public static Autodesk.Gis.Fdo.Providers.WMS.Override.OvClassCollection CreateOvClassCollection(IntPtr ptr, bool autoDispose)
		{
			return new Autodesk.Gis.Fdo.Providers.WMS.Override.OvClassCollection(ptr, autoDispose);
		}

		/// <summary>
		/// Create object OvPhysicalSchemaMapping
		/// </summary>
		/// <returns>Managed instance of OvPhysicalSchemaMapping </returns>
		public static Autodesk.Gis.Fdo.Providers.WMS.Override.OvPhysicalSchemaMapping CreateOvPhysicalSchemaMapping(IntPtr ptr, bool autoDispose)
		{
			return new Autodesk.Gis.Fdo.Providers.WMS.Override.OvPhysicalSchemaMapping(ptr, autoDispose);
		}

		/// <summary>
		/// A private constructor with only static members means this factory is never instantiated.
		/// </summary>
		private ObjectFactory()
		{
		}
	}

}
