namespace Autodesk.Gis.Fdo.ClientServices
{
/// <summary>
/// The FeatureAccessManager provides access to connections registered with a specific provider name
/// </summary>
public sealed class FeatureAccessManager
{
	/// <summary>
	/// Initializes a new instance of the FeatureAccessManager class.
	/// </summary>
	private FeatureAccessManager() {}


}
}
