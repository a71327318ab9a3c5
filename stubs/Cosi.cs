// Stand-in for the Cosi interface of the COS control service; CosService is the service itself, run in this process.
namespace Ixvera.IFace.Cosi
{
    public enum FirewallRule
    {
        MFunc_FWSetLogLevel,
        Oem_FWStartPrintFlowDriver,
        Oem_FWStopPrintFlowDriver,
        Oem_FWStartPrintFlowScan_V2,
        MFunc_FWIsPrintFlowDriverRunning,
        Oem_FWSendImageData,
        Oem_FWSendImageData_V2,
        MFunc_FWGetImpositionData_V2,
        MFunc_FWReceiveStreamingImageData,
        Oem_FWGetImageData,
        MFunc_FWRemoteSheetCreated,
        Oem_FWRemoteSheetMove,
        Oem_FWSendErrorInformation,
        Oem_FWRecieveMessageFromLes_V2,
        Oem_FWReceiveMessageFromLes,
        MFunc_FWSetLesLogLevel,
        MFunc_FWActionReceived,
        Oem_FWMonitorServerMode,
        eFirewallRuleAllowTeamcenterToReceiveFromClient,
        eFirewallRuleAllowWanHtml,
        eFirewallRuleAllowWanHtmlOutgoing,
        eFirewallRuleAllowWanHtml443,
        eFirewallRuleClientSessionSendTcp,
        eFirewallRuleAllowViewPDF,
        eFirewallRuleAllowViewer,
        eFirewallRuleOpenSession,
        eFirewallRuleHttpsClientSessionSend,
        eFirewallRuleHttpClientSessionSend,
        eFirewallRuleHttpsClientSessionSendNewPort,
        eFirewallRuleWebRouteAllowHtml,
        eFirewallRuleWebRouteWanHtml,
        eFirewallRuleWebRouteOpenSession,
        eFirewallRuleAllowHTTPSFollowingHttpsRules,
        eFirewallRuleWebRouteAllowHtml_useSpecified,
        eFirewallRuleWebRouteAllowHtml_useSpecifiedtoNewPort,
        eFirewallRuleAllowDPRXWebsockets,
    }

    public interface ICos
    {
        IServerSession RegisterClient(string name);
    }

    public interface IServerSession
    {
        IFirewall GetFirewallControl();
        void UnregisterClient();
    }

    public interface IFirewall
    {
        void SetRule(FirewallRule rule, bool enabled);
    }

    public static class CosConnector
    {
        /// <summary>
        /// The COS service running in this process, or null while none runs.
        /// </summary>
        public static CosService Service { get; set; }

        public static ICos Connect() => Service;
    }

    public class CosService : ICos, IFirewall
    {
        public Dictionary<string, IServerSession> Clients { get; } = new();

        /// <summary>
        /// The state each rule was last set to, in the order the rules were first set.
        /// </summary>
        public OrderedDictionary<FirewallRule, bool> Rules { get; } = new();

        public IServerSession RegisterClient(string name) => Clients[name] = new Session(this, name);

        public void SetRule(FirewallRule rule, bool enabled) => Rules[rule] = enabled;

        private class Session(CosService service, string name) : IServerSession
        {
            public IFirewall GetFirewallControl() => service;
            public void UnregisterClient() => service.Clients.Remove(name);
        }
    }
}
