// Stand-in for the component's promotion manager (LNPromManagerClass): Go answers how many times
// it has been called, GoWith answers the string it is given.
namespace BelreTia.StandIn
{
    public class LNPromManagerStandIn : _LNPromManager
    {
        private int calls;

        // A gap of the interface: virtual, or Mono finds it unimplemented.
        public virtual void _VtblGap7_482()
        {
        }

        public object Go()
        {
            return ++calls;
        }

        public object GoWith(string str)
        {
            return str;
        }
    }
}
