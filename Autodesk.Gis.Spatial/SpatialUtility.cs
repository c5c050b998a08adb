/*
 * A sealed class whose only constructor is private, so it cannot be instantiated.
 */
namespace Autodesk.Gis.Spatial {
	public sealed class SpatialUtility
    {
	    private SpatialUtility()
	    {
	    }
    }
}
