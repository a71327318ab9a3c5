/*
 * Builds a fixed set of firewall rules, each paired with a bool flag. It returns a new list on
 * every call, so a caller can change its copy without affecting later calls. Rule names resolve
 * through the static import of FirewallRule, so each entry is a member of that type.
 */
using System.Collections.Generic;
using Ixvera.IFace.Cosi;
using static Ixvera.IFace.Cosi.FirewallRule;

namespace Ixvera.Dvcprx.firewallRules
{
    public class FirewallRuleList
    {
  
        /// <summary>
        /// Returns 18 pairs, 7 flagged true and 11 false. They come back in the order written in
        /// the initializer.
        /// </summary>
        public List<KeyValuePair<FirewallRule, bool>> getRuleList()
        {
         // The class keeps no state, so repeated calls give equal but separate lists.
         return new List<KeyValuePair<FirewallRule, bool>>(){

            new KeyValuePair<FirewallRule, bool>(MFunc_FWSetLogLevel, false),

            new KeyValuePair<FirewallRule, bool>(Oem_FWStartPrintFlowDriver, true),

            new KeyValuePair<FirewallRule, bool>(Oem_FWStopPrintFlowDriver, true),

            new KeyValuePair<FirewallRule, bool>(Oem_FWStartPrintFlowScan_V2, true),

            new KeyValuePair<FirewallRule, bool>(MFunc_FWIsPrintFlowDriverRunning, false), 

            new KeyValuePair<FirewallRule, bool>(Oem_FWSendImageData, false), 

            new KeyValuePair<FirewallRule, bool>(Oem_FWSendImageData_V2, false), 

            new KeyValuePair<FirewallRule, bool>(MFunc_FWGetImpositionData_V2, false), 

            new KeyValuePair<FirewallRule, bool>(MFunc_FWReceiveStreamingImageData, false),

            new KeyValuePair<FirewallRule, bool>(Oem_FWGetImageData, true),

            new KeyValuePair<FirewallRule, bool>(MFunc_FWRemoteSheetCreated, false),

            new KeyValuePair<FirewallRule, bool>(Oem_FWRemoteSheetMove, true),

            new KeyValuePair<FirewallRule, bool>(Oem_FWSendErrorInformation, false),

            new KeyValuePair<FirewallRule, bool>(Oem_FWRecieveMessageFromLes_V2, true),

            new KeyValuePair<FirewallRule, bool>(Oem_FWReceiveMessageFromLes, false),
            
            new KeyValuePair<FirewallRule, bool>(MFunc_FWSetLesLogLevel, false), 

            new KeyValuePair<FirewallRule, bool>(MFunc_FWActionReceived, false),

            new KeyValuePair<FirewallRule, bool>(Oem_FWMonitorServerMode, true)
        };
    }

    }
}
