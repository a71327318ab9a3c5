// The example that does the Pri2 host's part: runs the stand-in COS service, loads the module
// assembly named on the command line and steps its Module through the nine stages.
using Ixvera.IFace.Cosi;
using Ixvera.IFace.Pri2;

var cos = CosConnector.Service = new CosService();
Type type = System.Reflection.Assembly.LoadFrom(Path.GetFullPath(args[0])).GetTypes().First(t => t.IsSubclassOf(typeof(Module)));
var module = (Module)Activator.CreateInstance(type);

foreach (Stage stage in Enum.GetValues<Stage>())
{
    Console.WriteLine($"{stage}: {(module.Enter(stage) ? "confirmed" : "NOT confirmed")}");
    if (stage == Stage.Connect)
    {
        foreach (var (rule, enabled) in cos.Rules)
        {
            Console.WriteLine($"  {rule}: {(enabled ? "on" : "off")}");
        }
        Console.WriteLine($"  clients: {string.Join(", ", cos.Clients.Keys)}");
    }
}
