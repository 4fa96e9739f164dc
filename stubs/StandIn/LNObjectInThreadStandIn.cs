// Stand-in for the component's object-in-thread script runner (LNObjectInThreadClass): it runs no
// script. RunScript raises OnObjectEvent with the id of the first added control whose name the
// script holds, and the script; with no such control it raises onError with a description.
namespace BelreTia.StandIn
{
    using System.Collections.Generic;

    public class LNObjectInThreadStandIn : EventSource<__LNObjectInThread>, _LNObjectInThread
    {
        private readonly Dictionary<string, string> controls = new Dictionary<string, string>();

        // A gap of the interface: virtual, or Mono finds it unimplemented.
        public virtual void _VtblGap7_482()
        {
        }

        public void AddControl(string IDString, string Name)
        {
            controls[Name] = IDString;
        }

        public void RunScript(string Script)
        {
            foreach (KeyValuePair<string, string> control in controls)
            {
                if (Script.Contains(control.Key))
                {
                    Raise(sink => sink.OnObjectEvent(control.Value, Script));
                    return;
                }
            }
            Raise(sink => sink.onError("No added control is named in the script: " + Script));
        }

        public void ReleaseAll()
        {
            controls.Clear();
        }
    }
}
