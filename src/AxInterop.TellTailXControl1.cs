/*
 * Hosts an ActiveX control in Windows Forms and turns its COM event callbacks into .NET events.
 * AxTellTailX passes the control's class id to AxHost. When AxHost asks for an event sink, it
 * connects a multicaster to the control's ITellTailXEvents connection point. Each callback on the
 * multicaster calls the matching internal raise method on the host, which fires the public event
 * with the host as sender.
 */
namespace AxTellTailXControl1
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class AxTellTailX : AxHost
    {
        private ConnectionPointCookie cookie;
        public AxTellTailX() : base("4f0b7c2e-9d3a-4b61-a8e5-2c7d1f6e9b30") { }
        public event System.EventHandler OnSecondaryInstance, OnMapFileFailure, OnMutexFailure, OnWriteUserString, OnReadUserString;
        protected override void CreateSink() {
            // The cookie is kept so that DetachSink can disconnect this same connection.
            cookie = new ConnectionPointCookie(GetOcx(), new AxTellTailXEventMulticaster(this), typeof(TellTailXControl1.ITellTailXEvents));
        }
        protected override void DetachSink() { cookie.Disconnect(); }
        /// <summary>
        /// The null-conditional invoke makes a callback with no subscribers a no-op.
        /// </summary>
        internal void RaiseOnOnSecondaryInstance(object sender, System.EventArgs e) { OnSecondaryInstance?.Invoke(sender, e); }
        internal void RaiseOnOnMapFileFailure(object sender, System.EventArgs e) { OnMapFileFailure?.Invoke(sender, e); }
        internal void RaiseOnOnMutexFailure(object sender, System.EventArgs e) { OnMutexFailure?.Invoke(sender, e); }
        internal void RaiseOnOnWriteUserString(object sender, System.EventArgs e) { OnWriteUserString?.Invoke(sender, e); }
        internal void RaiseOnOnReadUserString(object sender, System.EventArgs e) { OnReadUserString?.Invoke(sender, e); }
    }
    
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented ITellTailXEvents interface to COM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTellTailXEventMulticaster : TellTailXControl1.ITellTailXEvents
    {
        private AxTellTailX parent;
        public AxTellTailXEventMulticaster(AxTellTailX parent) {
            this.parent = parent;
        }
        public virtual void OnSecondaryInstance() {
            // The COM callbacks carry no arguments, so each handler gets a new empty EventArgs.
            System.EventArgs e = new System.EventArgs();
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
