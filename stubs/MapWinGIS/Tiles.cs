// Stand-in for the map control's tile settings (MapWinGIS.Tiles and TileProviders): no tiles are
// fetched or cached here; the provider id only names the background the map stand-in shows.
namespace MapWinGIS
{
	public class Tiles
	{
		public int ProviderId { get; set; }
		public TileProviders Providers { get; } = new TileProviders();

		public void set_UseCache(tkCacheType Type, bool Value) { }
	}

	public class TileProviders
	{
		// The index is the provider id.
		private static readonly string[] Names = { "OpenStreetMap", "OpenCycleMap", "OpenTransportMap", "Satellite" };

		public int Count { get { return Names.Length; } }

		public string get_Name(int Index)
		{
			return Index >= 0 && Index < Names.Length ? Names[Index] : "";
		}
	}

	public enum tkDrawReferenceList { dlScreenReferencedList, dlSpatiallyReferencedList }
	public enum tkMapProjection { PROJECTION_NONE, PROJECTION_WGS84 }
	public enum tkCacheType { None, Both }
	public enum tkKnownExtents { }
}
