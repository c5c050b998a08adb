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

	/// <summary>
	/// The connection manager, which creates connections by provider name.
	/// </summary>
	public static IConnectionManager GetConnectionManager()
	{
		return ObjectFactory.CreateIConnectionManager(NativeMethods.GetConnectionManager(), true);
	}

}
}
