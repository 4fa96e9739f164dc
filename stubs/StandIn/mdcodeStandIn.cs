// Stand-in for the component's hash (mdcodeClass): the MD5 of the UTF-8 text, in lower-case hex,
// from the framework.
namespace BelreTia.StandIn
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public class mdcodeStandIn : _mdcode
    {
        public string hash(string what)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(what))).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
