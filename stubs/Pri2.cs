// Stand-in for the Pri2 module framework: the Module base that the Pri2 host steps through its stages.
using Ixvera.Proglibs.Dus;

namespace Ixvera.IFace.Pri2
{
    public enum Stage { Init, InfraRegister, Register, Connect, Start, Stop, InfraStop, Disconnect, Terminate }

    public abstract class Module
    {
        private Stage? mConfirmed;

        /// <summary>
        /// Runs one stage as the host does; true when the module confirmed it. A stage that throws is not confirmed.
        /// </summary>
        public bool Enter(Stage stage)
        {
            mConfirmed = null;
            Action step = stage switch
            {
                Stage.Init => Init,
                Stage.InfraRegister => InfraRegister,
                Stage.Register => Register,
                Stage.Connect => Connect,
                Stage.Start => Start,
                Stage.Stop => Stop,
                Stage.InfraStop => InfraStop,
                Stage.Disconnect => Disconnect,
                _ => Terminate,
            };
            try
            {
                step();
            }
            catch (Exception e)
            {
                Dus.Trace1($"{stage} failed: {e.Message}");
            }
            return mConfirmed == stage;
        }

        protected abstract void Init();
        protected abstract void InfraRegister();
        protected abstract void Register();
        protected abstract void Connect();
        protected abstract void Start();
        protected abstract void Stop();
        protected abstract void InfraStop();
        protected abstract void Disconnect();
        protected abstract void Terminate();

        protected void ConfirmInit() => mConfirmed = Stage.Init;
        protected void ConfirmInfraRegister() => mConfirmed = Stage.InfraRegister;
        protected void ConfirmRegister() => mConfirmed = Stage.Register;
        protected void ConfirmConnect() => mConfirmed = Stage.Connect;
        protected void ConfirmStart() => mConfirmed = Stage.Start;
        protected void ConfirmStop() => mConfirmed = Stage.Stop;
        protected void ConfirmInfraStop() => mConfirmed = Stage.InfraStop;
        protected void ConfirmDisconnect() => mConfirmed = Stage.Disconnect;
        protected void ConfirmTerminate() => mConfirmed = Stage.Terminate;
    }
}
