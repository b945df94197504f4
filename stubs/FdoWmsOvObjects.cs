// Stand-ins for the WMS provider's native override objects that hold nothing that is called here:
// each is a reference-counted object in unmanaged memory, and Create() is the host's part.
using System;

public unsafe struct FdoWmsOvPhysicalSchemaMapping
{
	public FdoNativeObject Head;

	public static IntPtr Create()
	{
		return FdoNativeObject.Create(sizeof(FdoWmsOvPhysicalSchemaMapping), null);
	}
}

public unsafe struct FdoWmsOvClassDefinition
{
	public FdoNativeObject Head;

	public static IntPtr Create()
	{
		return FdoNativeObject.Create(sizeof(FdoWmsOvClassDefinition), null);
	}
}

public unsafe struct FdoWmsOvLayerDefinition
{
	public FdoNativeObject Head;

	public static IntPtr Create()
	{
		return FdoNativeObject.Create(sizeof(FdoWmsOvLayerDefinition), null);
	}
}

public unsafe struct FdoWmsOvStyleDefinition
{
	public FdoNativeObject Head;

	public static IntPtr Create()
	{
		return FdoNativeObject.Create(sizeof(FdoWmsOvStyleDefinition), null);
	}
}

public unsafe struct FdoWmsOvRasterDefinition
{
	public FdoNativeObject Head;

	public static IntPtr Create()
	{
		return FdoNativeObject.Create(sizeof(FdoWmsOvRasterDefinition), null);
	}
}
