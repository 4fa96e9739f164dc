// Stand-in for the component's licence manager (LNRegManagerClass). It always refuses: no key
// registers or checks as OK, RightRegNumber reads false whatever is set, the product is a trial,
// and GoBuy and GoBuyIfExpired buy nothing. Register raises OnRegNumber; the other properties
// keep what is set.
namespace BelreTia.StandIn
{
    public class LNRegManagerStandIn : EventSource<__LNRegManager>, _LNRegManager, LNRegManager___v7
    {
        // A gap of the interface: virtual, or Mono finds it unimplemented.
        public virtual void _VtblGap7_499()
        {
        }

        public string Explain { get; set; }

        public bool Register(string RegKey)
        {
            Raise(sink => sink.OnRegNumber());
            return false;
        }

        public bool RightRegNumber
        {
            get { return false; }
            set { }
        }

        public string RegNumber { get; set; }

        public string RegistryKey { get; set; }

        public string FullNameOfProduct { get; set; }

        public int trialDays { get; set; }

        public string BadKeysURL { get; set; }

        public int UpdateBK { get; set; }

        public object isKeyOK(string str)
        {
            return false;
        }

        public string GOOrderURL { get; set; }

        public void GoBuyIfExpired()
        {
        }

        public void GoBuy()
        {
        }

        public bool AskKey()
        {
            return false;
        }

        public string ProductID { get; set; }

        public bool IsThisTrial()
        {
            return true;
        }

        public int NumberStarts { get; set; }

        public string canBeIncluded { get; set; }

        public bool ErrorRaised { get; set; }
    }
}
