/*
 * Names four raster image formats with explicit values 0 to 3, fixed regardless of member order.
 */
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Providers
{
	namespace WMS
	{
		namespace Override
		{
			/// <summary>
			/// Autodesk::Gis::Fdo::Providers::WMS::Override::FormatType
			/// </summary>
			public enum OvFormatType
			{
				OvFormatType_Png = 0,
				OvFormatType_Tif = 1,
				OvFormatType_Jpg = 2,
				OvFormatType_Gif = 3
			};

		}
	}
}
