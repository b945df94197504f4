/*
 * Wraps an unmanaged class definition handle as a PhysicalClassMapping, passing the handle and
 * autoDelete flag unchanged to the base constructor.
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
	// class OvClassDefinition
	public class OvClassDefinition: global::Autodesk.Gis.Fdo.Commands.Schema.PhysicalClassMapping
	{
		internal OvClassDefinition(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		unsafe internal FdoWmsOvClassDefinition * GetImpObj()
		{
			return (FdoWmsOvClassDefinition *)UnmanagedObject.ToPointer();
		}

		public void Release()
		{
			GC.SuppressFinalize(this);
			// Runs the most derived finalizer immediately through a virtual reflection call, after
			// suppressing the collector's own run.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}

	}	// class OvClassDefinition



}
}
}
