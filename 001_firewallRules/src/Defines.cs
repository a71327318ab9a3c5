/// <summary>
/// Holds the module's name constant.
/// </summary>
internal struct Defines
{
	// Name this module
	public const string ModuleName = "DVCPRXFIREWALLRULES";

}
