/*
 * Supplies the fixed table of firewall rules, each paired with a boolean flag. CosClient takes
 * this table once in its constructor and keeps it for configuring the firewall after it connects.
 */
using System.Collections.Generic;
using Ixvera.IFace.Cosi;
namespace Ixvera.Dvcprx.firewallRules
{
    public class FirewallRuleList
    {
        /// <summary>
        /// Builds a new list on every call, so a caller that changes its copy leaves later calls
        /// unchanged. It holds eighteen entries in initializer order: ten flagged true and eight
        /// flagged false.
        /// </summary>
        public List<KeyValuePair<FirewallRule, bool>> getRuleList()
        { 
          // A list of pairs rather than a dictionary keeps this order and would accept a repeated
          // rule, though each rule appears once here. Every Wan entry and every
          // client-session-send entry is false, including the web-route Wan rule and the new-port
          // HTTPS send rule. The viewer, PDF, session-open, websocket and web-route HTML entries
          // are true.
          return new List<KeyValuePair<FirewallRule, bool>>
           {
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleAllowTeamcenterToReceiveFromClient,true),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleAllowWanHtml,false),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleAllowWanHtmlOutgoing,false),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleAllowWanHtml443,false),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleClientSessionSendTcp,false),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleAllowViewPDF,true),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleAllowViewer,true),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleOpenSession,true),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleHttpsClientSessionSend,false),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleHttpClientSessionSend,false),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleHttpsClientSessionSendNewPort,false),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleWebRouteAllowHtml,true),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleWebRouteWanHtml,false),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleWebRouteOpenSession,true),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleAllowHTTPSFollowingHttpsRules,true),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleWebRouteAllowHtml_useSpecified,true),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleWebRouteAllowHtml_useSpecifiedtoNewPort,true),
                new KeyValuePair<FirewallRule, bool>(FirewallRule.eFirewallRuleAllowDPRXWebsockets,true)
          };

        }

    }
}
