/*
 * Connects to the Cos service, registers a client session, gets firewall control from that session
 * and then applies the rule table built in the constructor. Disconnecting releases the control,
 * unregisters the session and drops the table's source.
 */
using Ixvera.IFace.Cosi;
using Ixvera.Proglibs.Dus;
using System.Collections.Generic;

namespace Ixvera.Dvcprx.firewallRules
{
    public partial class CosClient
    {
        IServerSession mCosServerSession;
        IFirewall mFirewallControl;
        FirewallRuleList mFirewallRuleList;
        List<KeyValuePair<FirewallRule, bool>> mRuleList;
        public CosClient()
        {
            mFirewallRuleList = new FirewallRuleList();
            mRuleList = mFirewallRuleList.getRuleList();
        }
        public void onConnect()
        {
            ICos cos = CosConnector.Connect();
            // With ?., a null Cos gives a null session instead of throwing, and the assert below
            // reports it.
            mCosServerSession = cos?.RegisterClient("DvcPrx firewall configurator");
            Dus.Assert(mCosServerSession != null, "Invalid Cos Session");
            mFirewallControl = mCosServerSession?.GetFirewallControl();
            Dus.Assert(mFirewallControl != null, "Issue in getting firewall control");
            // Runs after the session and firewall control have been requested, so the rules go to
            // the control just obtained.
            ConfigureFirewallRules();
        }
        public void onDisconnect()
        {
            mFirewallControl = null;
            mCosServerSession.UnregisterClient();
            mFirewallRuleList = null;
        }
    }
}
