/*
 * Hooks the firewall rule configurator into the Module lifecycle. Init creates the CosClient,
 * Connect has it open its Cos session and apply the rules, and Disconnect has it release them.
 * Each override calls its matching Confirm method to report that phase as done, and phases with no
 * work only confirm.
 */
using Ixvera.Proglibs.Dus;
using Ixvera.IFace.Pri2;
using Ixvera.IFace.Cosi;

namespace Ixvera.Dvcprx.firewallRules
{
    public class Pri2Starter : Module
    {       
        private CosClient mCosClient;

        protected override void Init()
        {           
            Dus.Trace1("Init dvcprx firewall rules");

            // Created in Init so that it exists before Connect and Disconnect use it. Its
            // constructor only builds the rule list.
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
