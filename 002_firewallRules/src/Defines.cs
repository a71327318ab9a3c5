// This small auxilliary struct introduces constants into the compilation.
struct Defines
{
    /// <summary>
    /// Module name constant used to identify this module.
    /// </summary>
    public const string ModuleName = "DVCPRXFIREWALLRULES";
}
