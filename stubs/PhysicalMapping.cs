// Stand-ins for FDO's managed schema mapping bases in Autodesk.Gis.Fdo.Commands.Schema:
// the override wrappers derive from them and use only their constructor.
using System;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Commands.Schema
{
	public abstract class PhysicalElementMapping: Disposable
	{
		protected PhysicalElementMapping(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}
	}

	public abstract class PhysicalClassMapping: PhysicalElementMapping
	{
		protected PhysicalClassMapping(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}
	}

	public abstract class PhysicalSchemaMapping: PhysicalElementMapping
	{
		protected PhysicalSchemaMapping(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}
	}
}
