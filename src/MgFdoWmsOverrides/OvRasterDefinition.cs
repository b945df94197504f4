/*
 * Wraps an unmanaged raster definition handle as a PhysicalElementMapping, handing the handle and
 * autoDelete flag straight to the base constructor.
 */
using System;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Fdo.Commands.Schema;

namespace Autodesk.Gis.Fdo.Providers
{
namespace WMS
{
namespace Override
{
	// class OvRasterDefinition
	public class OvRasterDefinition: global::Autodesk.Gis.Fdo.Commands.Schema.PhysicalElementMapping
	{
		internal OvRasterDefinition(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		unsafe internal FdoWmsOvRasterDefinition * GetImpObj()
		{
			return (FdoWmsOvRasterDefinition *)UnmanagedObject.ToPointer();
		}

		public void Release()
		{
			GC.SuppressFinalize(this);
			// Runs the most derived finalizer now through a virtual reflection call, after
			// suppressing the garbage collector's own run.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}

	}	// class OvRasterDefinition



}
}
}
