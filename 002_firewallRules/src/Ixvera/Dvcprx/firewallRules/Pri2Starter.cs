/*
 * Runs the firewall configurator through the lifecycle phases that the Module base class calls.
 * Init creates the CosClient, Connect has it connect and apply rules, and Disconnect has it
 * unregister. The other phases only confirm, and each override calls its Confirm method after its
 * own work.
 */
using Ixvera.IFace.Pri2;
using Ixvera.Proglibs.Dus;

namespace Ixvera.Dvcprx.firewallRules
{
    public class Pri2Starter : Module
    {
        private CosClient mCosClient;
        protected override void Init()
        {
            Dus.Trace1("Init dvcprx firewall rules");
            // Created in Init so it exists before Connect and Disconnect use it.
            mCosClient = new CosClient();
            ConfirmInit();
        }
        protected override void InfraRegister()
        {
            ConfirmInfraRegister();
        }
        protected override void Register()
        {
            Dus.Trace1("Register dvcprx firewall rules");
            ConfirmRegister();
        }
        protected override void Connect()
        {
            Dus.Trace1("Connect dvcprx firewall rules");
            // Rules are applied before ConfirmConnect, so the phase is reported complete only
            // after onConnect returns.
            mCosClient.onConnect();
            ConfirmConnect();
        }
        protected override void Start()
        {
            ConfirmStart();
        }
        protected override void Stop()
        {
            ConfirmStop();
        }
        protected override void InfraStop()
        {
            ConfirmInfraStop();
        }
        protected override void Disconnect()
        {
            Dus.Trace1("Disconnect dvcprx firewall rules");
            mCosClient.onDisconnect();
            ConfirmDisconnect();
        }
        protected override void Terminate()
        {
            ConfirmTerminate();
        }
    }
}
