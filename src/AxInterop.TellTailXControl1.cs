namespace AxTellTailXControl1
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Security.Permissions;

    /// <summary>
    /// COM sees this sink only through ITellTailXEvents, since no class interface is generated for
    /// it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTellTailXEventMulticaster : TellTailXControl1.ITellTailXEvents
    {
        private AxTellTailX parent;
        /// <summary>
        /// Every event forwards to parent, so it must not be null.
        /// </summary>
        public AxTellTailXEventMulticaster(AxTellTailX parent) {
            this.parent = parent;
        }
        public virtual void OnSecondaryInstance() {
            System.EventArgs e = new System.EventArgs();
            // The wrapper, not this sink, is passed as sender, and the other handlers follow the
            // same pattern.
            parent.RaiseOnOnSecondaryInstance(parent, e);
        }
        
        public virtual void OnMapFileFailure() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMapFileFailure(parent, e);
        }
        
        public virtual void OnMutexFailure() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMutexFailure(parent, e);
        }
        
        public virtual void OnWriteUserString() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnWriteUserString(parent, e);
        }
        
        public virtual void OnReadUserString() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnReadUserString(parent, e);
        }
    }
}
