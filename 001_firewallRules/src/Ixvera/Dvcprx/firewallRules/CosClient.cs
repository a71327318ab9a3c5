/*
 * Connects to the Cos service, registers as a client and obtains firewall control, then calls
 * ConfigureFirewallRules; onDisconnect drops the control and unregisters the session. The rule
 * list is built once in the constructor, before any connection exists.
 */
using System.Collections.Generic;
using Ixvera.Proglibs.Dus;  
using Ixvera.IFace.Cosi; 

namespace Ixvera.Dvcprx.firewallRules
{
    public partial class CosClient 
    {
        private IServerSession mCosServerSession;
        private IFirewall mFirewallControl;
        private FirewallRuleList mFirewallRuleList;
        private List<KeyValuePair<FirewallRule,bool>> mRuleList;

        public CosClient()
        {
            mFirewallRuleList = new FirewallRuleList();
            mRuleList = mFirewallRuleList.getRuleList();
        }

        public void onConnect()
        {
            ICos cos = CosConnector.Connect();
            mCosServerSession = cos?.RegisterClient("DvcPrx firewall configurator");
            Dus.Assert(mCosServerSession != null, "Invalid Cos Session");

            mFirewallControl = mCosServerSession?.GetFirewallControl();
            Dus.Assert(mFirewallControl != null, "Issue in getting firewall control");

            // ConfigureFirewallRules runs last, after the session and firewall control fields have
            // been set.
            ConfigureFirewallRules();
        }

        public void onDisconnect()
        {
            mFirewallControl = null;
            // Requires onConnect to have set the session first, because this call has no
            // null-conditional.
            mCosServerSession.UnregisterClient();
            mFirewallRuleList = null;
        }
    }
}
