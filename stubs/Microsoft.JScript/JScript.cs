// Stand-in for Microsoft.JScript.dll, the JScript .NET engine, which Mono lacks:
// only the members that this program calls, with the evaluation handed to Jint.

#region Using directives

using System;
using System.Data;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using Jint.Runtime;
using Jint.Runtime.Interop;
using Microsoft.JScript.Vsa;

#endregion

namespace Microsoft.JScript
{
    public class JScriptException : ApplicationException
    {
        public JScriptException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class Eval
    {
        /// <summary>
        /// Runs the code and returns the value of its last statement.
        /// </summary>
        public static object JScriptEvaluate(object source, VsaEngine engine)
        {
            try
            {
                JsValue value = engine.Engine.Execute(Convert.ToString(source)).GetCompletionValue();

                if (value.IsUndefined() || value.IsNull())
                    return null;
                if (value.IsString() || value.IsNumber() || value.IsBoolean())
                    return value.ToObject();
                return TypeConverter.ToString(value);
            }
            catch (JavaScriptException ex)
            {
                throw new JScriptException(TypeConverter.ToString(ex.Error), ex);
            }
            catch (Exception ex)
            {
                throw new JScriptException(ex.GetBaseException().Message, ex);
            }
        }
    }
}

namespace Microsoft.JScript.Vsa
{
    public class VsaEngine
    {
        internal readonly Engine Engine = new Engine(options => options.AllowClr(typeof(DataTable).Assembly));

        /// <summary>
        /// An engine whose script reaches only the given namespaces under System, which the real
        /// engine leaves to code access security, lacking in Mono.
        /// </summary>
        public static VsaEngine CreateEngine(params string[] namespaces)
        {
            VsaEngine vsaEngine = new VsaEngine();
            ObjectInstance system = vsaEngine.Engine.Object.Construct(Arguments.Empty);

            foreach (string name in namespaces)
                system.FastAddProperty(name.Substring("System.".Length), new NamespaceReference(vsaEngine.Engine, name), false, false, false);
            vsaEngine.Engine.Global.RemoveOwnProperty("importNamespace");
            vsaEngine.Engine.Global.RemoveOwnProperty("System");
            vsaEngine.Engine.Global.FastAddProperty("System", system, false, false, false);
            return vsaEngine;
        }
    }
}
