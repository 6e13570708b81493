// Stand-in for the control's interop assembly, which is generated from its type library (not here).
namespace TellTailXControl1
{
    public interface ITellTailXEvents
    {
        void OnSecondaryInstance();
        void OnMapFileFailure();
        void OnMutexFailure();
        void OnWriteUserString();
        void OnReadUserString();
    }
}
