// Stand-in for the PeachPie runtime (package Peachpie.Runtime), which no registry here serves:
// only the members that src/ uses.
namespace Pchp.Core
{
    public sealed class ScriptAttribute : System.Attribute
    {
        public ScriptAttribute(string path, long lastWriteTime)
        {
        }
    }

    public sealed class PhpArray
    {
    }

    public readonly struct PhpValue
    {
        readonly long value;

        PhpValue(long value)
        {
            this.value = value;
        }

        public static implicit operator PhpValue(long value) => new PhpValue(value);
    }

    public class Context : System.IDisposable
    {
        readonly System.IO.TextWriter output;
        readonly System.Collections.Generic.HashSet<System.Type> included = new();
        readonly System.Collections.Generic.Dictionary<string, Reflection.RoutineInfo> functions = new();

        Context(System.IO.TextWriter output)
        {
            this.output = output;
        }

        /// <summary>
        /// This stub ignores mainScript and args and only wraps the console output, whereas
        /// PeachPie's console context makes them available to the script as its command-line
        /// arguments.
        /// </summary>
        public static Context CreateConsole(string mainScript, params string[] args) => new Context(System.Console.Out);

        public PhpArray Globals { get; } = new PhpArray();

        public void OnInclude<TScript>() => included.Add(typeof(TScript));

        public void DeclareFunction(Reflection.RoutineInfo routine) => functions.Add(routine.Name, routine);

        public void Echo(string value) => output.Write(value);

        public bool OnUnhandledException(System.Exception exception) => false;

        public void Dispose() => output.Flush();
    }

    public class ScriptDiedException : System.Exception
    {
        readonly int status;

        public ScriptDiedException(int status)
        {
            this.status = status;
        }

        public int ProcessStatus(Context ctx) => status;
    }
}

namespace Pchp.Core.Reflection
{
    public sealed class RoutineInfo
    {
        readonly System.RuntimeMethodHandle handle;

        RoutineInfo(string name, System.RuntimeMethodHandle handle)
        {
            Name = name;
            this.handle = handle;
        }

        public string Name { get; }

        public static RoutineInfo CreateUserRoutine(string name, System.RuntimeMethodHandle handle, params System.RuntimeMethodHandle[] overloads) => new RoutineInfo(name, handle);
    }
}
