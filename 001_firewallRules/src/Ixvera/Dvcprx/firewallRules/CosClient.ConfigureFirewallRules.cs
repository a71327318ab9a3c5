using System.Collections.Generic;
using Ixvera.IFace.Cosi;

namespace Ixvera.Dvcprx.firewallRules
{
    public partial class CosClient
    {
        /// <summary>
        /// Sets each rule of mRuleList on the firewall control with its flag, in the list's order.
        /// Without a firewall control this throws, so Connect is not confirmed.
        /// </summary>
        private void ConfigureFirewallRules()
        {
            foreach (KeyValuePair<FirewallRule, bool> rule in mRuleList)
            {
                mFirewallControl.SetRule(rule.Key, rule.Value);
            }
        }
    }
}
