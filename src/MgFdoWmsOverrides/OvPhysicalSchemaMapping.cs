/*
 * Wraps an unmanaged schema mapping handle as a PhysicalSchemaMapping, passing both the handle and
 * the autoDelete flag unchanged to the base constructor.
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
	// class OvPhysicalSchemaMapping
	public class OvPhysicalSchemaMapping: global::Autodesk.Gis.Fdo.Commands.Schema.PhysicalSchemaMapping
	{
		internal OvPhysicalSchemaMapping(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		unsafe internal FdoWmsOvPhysicalSchemaMapping * GetImpObj()
		{
			return (FdoWmsOvPhysicalSchemaMapping *)UnmanagedObject.ToPointer();
		}

		public void Release()
		{
			GC.SuppressFinalize(this);
			// Invokes the most derived finalizer immediately through reflection, having first
			// suppressed the garbage collector's later run of it.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}

	}	// class OvPhysicalSchemaMapping



}
}
}
