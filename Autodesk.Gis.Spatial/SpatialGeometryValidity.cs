namespace Autodesk.Gis.Spatial {
	/// <Summary>
	/// Values that specify the geometric validity of a geometry
	/// </Summary>
	public enum SpatialGeometryValidity
	{
		/// <summary>No geometry validity has been set</summary>
        SpatialGeometryValidity_None = 0,


		/// <Summary>The geometry is valid</Summary>
		SpatialGeometryValidity_Valid = 1,

		/// <Summary>The geometry is invalid</Summary>
		SpatialGeometryValidity_Invalid = 2,

		/// <Summary>The geometry is invalid but can be approximated as a valid one.</Summary>
		SpatialGeometryValidity_InvalidButCanBeApproximated = 3,

		/// <Summary>The geometry is invalid due to its dimensionality</Summary>
		SpatialGeometryValidity_InvalidDueToDimensionality = 4
	}
}
