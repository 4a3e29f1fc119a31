namespace Microsoft.VisualStudio.Coverage
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    /// <summary>
    /// Class representing reverse P/Invoke to registratation function in profiler dll
    /// </summary>
    internal class Init_570361574b3fa04f3d4500902c821e9c 
    {
        
        /// <summary>
        /// Stays false until Register sees the required status; while false, every call to Register
        /// makes the native call again.
        /// </summary>
        public static bool m_Registered;
        /// <summary>
        /// Interop call
        /// </summary>
        [DllImport("VSCover90", EntryPoint="VSCoverRegisterAssembly", CharSet=CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity()]
        public static extern uint VSCoverRegisterAssembly(uint p0, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4, SizeConst=12)] uint[] p1, string p2);
        internal static readonly uint[] m_vscov = new uint[] { 0x00000002, 0x34053063, 0xb8408942, 0xbae3187b, 0x04081eec, 0xf7405132, 0xf52376e6, 0xccdde6de, 0x00000000, 0x00000000, 0x00000000, 0x00000000};
        
        public static void Register()
        {
            if(!m_Registered)
            {
                uint status = VSCoverRegisterAssembly(0, m_vscov, null);
                // ~status is zero only when every bit is set, so the flag becomes true only for a
                // status of 0xFFFFFFFF; a status of 0 leaves it false.
                m_Registered = ~status == 0;
                if(status != 0 )
                {// handle non-zero return values
                }
            }
        }
    }
}
