/*
 * Builds each of two module assemblies, aliased P001 and P002, as a Pri2Starter and steps it
 * through the stages against the in-process CosService. With a service running, every stage must
 * be confirmed, Connect must leave one registered client and 18 rules in a set order, and the
 * client must be gone by the end. With no service, Init is confirmed but Connect and Disconnect
 * are not.
 */
extern alias P001;
extern alias P002;
using Ixvera.IFace.Cosi;
using Ixvera.IFace.Pri2;
using Xunit;
using static Ixvera.IFace.Cosi.FirewallRule;

// CosConnector.Service is one for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ModuleTests
{
    /// <summary>
    /// Any part other than "001" selects the P002 assembly.
    /// </summary>
    private static Module Create(string part) =>
        part == "001" ? new P001::Ixvera.Dvcprx.firewallRules.Pri2Starter() : new P002::Ixvera.Dvcprx.firewallRules.Pri2Starter();

    [Theory]
    [InlineData("001", MFunc_FWSetLogLevel, Oem_FWStartPrintFlowDriver, Oem_FWSendImageData_V2, Oem_FWMonitorServerMode)]
    [InlineData("002", eFirewallRuleAllowTeamcenterToReceiveFromClient, eFirewallRuleAllowViewer, eFirewallRuleWebRouteWanHtml, eFirewallRuleAllowDPRXWebsockets)]
    public void StagesConfirmedAndRulesSetWithCosRunning(string part, FirewallRule first, FirewallRule on, FirewallRule off, FirewallRule last)
    {
        // A fresh service per test keeps clients and rules from an earlier test out of these
        // counts.
        var cos = CosConnector.Service = new CosService();
        Module module = Create(part);

        foreach (Stage stage in Enum.GetValues<Stage>())
        {
            Assert.True(module.Enter(stage), stage.ToString());
            if (stage == Stage.Connect)
            {
                Assert.Equal(["DvcPrx firewall configurator"], cos.Clients.Keys);
                // Rules keeps the order rules were first set, so with 18 entries GetAt(0) and
                // GetAt(17) are the first and last rules set.
                Assert.Equal(18, cos.Rules.Count);
                Assert.Equal(first, cos.Rules.GetAt(0).Key);
                Assert.Equal(last, cos.Rules.GetAt(17).Key);
                Assert.True(cos.Rules[on]);
                Assert.False(cos.Rules[off]);
            }
        }
        // A later stage has to unregister the client.
        Assert.Empty(cos.Clients);
    }

    [Theory]
    [InlineData("001")]
    [InlineData("002")]
    public void ConnectAndDisconnectNotConfirmedWithoutCos(string part)
    {
        // With Service null, CosConnector.Connect yields null, so Connect and Disconnect must end
        // unconfirmed, by throwing (Enter catches it) or by not confirming.
        CosConnector.Service = null;
        Module module = Create(part);

        Assert.True(module.Enter(Stage.Init));
        Assert.False(module.Enter(Stage.Connect));
        Assert.False(module.Enter(Stage.Disconnect));
    }
}
