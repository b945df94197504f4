/*
 * Wraps an unmanaged style definition handle as a PhysicalElementMapping, forwarding the handle
 * and autoDelete flag unchanged to the base constructor.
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
	// class OvStyleDefinition
	public class OvStyleDefinition: global::Autodesk.Gis.Fdo.Commands.Schema.PhysicalElementMapping
	{
		internal OvStyleDefinition(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		unsafe internal FdoWmsOvStyleDefinition * GetImpObj()
		{
			return (FdoWmsOvStyleDefinition *)UnmanagedObject.ToPointer();
		}

		public void Release()
		{
			GC.SuppressFinalize(this);
			// Invokes the most derived finalizer at once through reflection, with finalization
			// suppressed first so it does not run twice.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}

	}	// class OvStyleDefinition



}
}
}
