/*
 * Lets test code reach the static methods of ConsoleCalculator.Program from a separate assembly by
 * calling them through reflection. A static constructor resolves the target type once into the
 * shared m_privateType field. Each static wrapper then fills two parallel arrays, one of parameter
 * types and one of argument values, and hands them to InvokeStatic with the method name.
 * AttachShadow wraps an existing object using that same resolved type.
 */
namespace ConsoleCalculator {
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ConsoleCalculator.Program")]
    public class Program_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        /// <summary>
        /// Set once by the static constructor and shared by every wrapper and by AttachShadow, so
        /// all calls go to the same resolved type.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static Program_Accessor() {
            // The assembly name, version and type name must match the built calculator exactly, or
            // the type cannot be resolved when this class is first used.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("ConsoleCalculator, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ConsoleCalculator.Program");
        }
        public Program_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject target) : base(target) {
        }
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        public static Program_Accessor AttachShadow(object target) {
            // The target object is paired with the already resolved type, so later member lookups
            // on it go to ConsoleCalculator.Program.
            return new Program_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Main@1")]
        public static void Main(string[] args) {
            // The parameter type array chooses which overload is invoked, so it must list the
            // target's exact parameter types in order.
            System.Type[] parameterTypes = new System.Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(string[]);
            // The whole string array is stored as a single argument, matching Main's one string[]
            // parameter instead of being spread across several parameters.
            arguments[0] = args;
            m_privateType.InvokeStatic("Main", parameterTypes, arguments);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Add@2")]
        public static int Add(int p1, int p2) {
            System.Type[] parameterTypes = new System.Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(int);
            parameterTypes[1] = typeof(int);
            arguments[0] = p1;
            arguments[1] = p2;
            // InvokeStatic returns object, so the boxed result is cast back to int. For example,
            // Add(2, 3) sends the types {int, int} and the values {2, 3} to the method named Add.
            return (int)m_privateType.InvokeStatic("Add", parameterTypes, arguments);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Subtract@2")]
        public static int Subtract(int p1, int p2) {
            System.Type[] parameterTypes = new System.Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(int);
            parameterTypes[1] = typeof(int);
            arguments[0] = p1;
            arguments[1] = p2;
            return (int)m_privateType.InvokeStatic("Subtract", parameterTypes, arguments);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Multiply@2")]
        public static int Multiply(int p1, int p2) {
            System.Type[] parameterTypes = new System.Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(int);
            parameterTypes[1] = typeof(int);
            arguments[0] = p1;
            arguments[1] = p2;
            return (int)m_privateType.InvokeStatic("Multiply", parameterTypes, arguments);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Divide@2")]
        public static int Divide(int p1, int p2) {
            System.Type[] parameterTypes = new System.Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(int);
            parameterTypes[1] = typeof(int);
            arguments[0] = p1;
            arguments[1] = p2;
            return (int)m_privateType.InvokeStatic("Divide", parameterTypes, arguments);
        }
    }
}
