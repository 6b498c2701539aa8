// Stand-in for Boo.Lang (not the real library, which no registry serves): the one runtime helper
// that the scripts converted from UnityScript call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>
        /// The string followed by the value's text.
        /// </summary>
        public static string op_Addition(string lhs, object rhs)
        {
            return lhs + rhs;
        }
    }
}
