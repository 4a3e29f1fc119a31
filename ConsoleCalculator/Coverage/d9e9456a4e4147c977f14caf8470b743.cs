/*
 * Registers the assembly with a native library by passing the m_vscov table to
 * VSCoverRegisterAssembly, using m_Registered so that a successful registration is not repeated.
 */
namespace Microsoft.VisualStudio.Coverage
{
    using System.Runtime.InteropServices;
    using System.Security;

    internal class Init_d9e9456a4e4147c977f14caf8470b743
    {
        public static bool m_Registered;
        internal static readonly uint[] m_vscov;

        [DllImport("VSCover90", CharSet=CharSet.Auto, EntryPoint="VSCoverRegisterAssembly")]
        [SuppressUnmanagedCodeSecurity]
        public static extern uint VSCoverRegisterAssembly(uint p0, uint[] p1, string p2);

        public static void Register()
        {
            if (!m_Registered)
            {
                uint status = VSCoverRegisterAssembly(0, m_vscov, null);
                // A status of uint.MaxValue counts as failure and leaves m_Registered false, so a
                // later Register call tries again.
                m_Registered = uint.MaxValue != status;
            }
        }
    }
}
