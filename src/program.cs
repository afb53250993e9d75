/*
 * Sets up a script whose include writes a fixed greeting. Include notifies the context, declares
 * the main routine, echoes the greeting and returns 1, and IncludeValue forwards to it.
 */
namespace a
{
    [Pchp.Core.ScriptAttribute("program.php", 637351582359576435L)]
    public abstract class program_php
    {
        public static long Include(Pchp.Core.Context @__ctx, Pchp.Core.PhpArray @__locals, object @this, System.RuntimeTypeHandle @__self)
        {
            @__ctx.OnInclude<program_php>();
            @__ctx.DeclareFunction(MainRoutine);
            WriteGreeting(@__ctx);
            return 1L;
        }

        #region main

        /// <summary>
        /// If WriteGreeting is renamed or its parameters change, GetMethod returns null and static
        /// initialization of this class throws.
        /// </summary>
        internal static readonly Pchp.Core.Reflection.RoutineInfo MainRoutine = Pchp.Core.Reflection.RoutineInfo.CreateUserRoutine("main", typeof(program_php).GetMethod("WriteGreeting", new System.Type[]{typeof(Pchp.Core.Context)}).MethodHandle, System.Array.Empty<System.RuntimeMethodHandle>());

        public static void WriteGreeting(Pchp.Core.Context @__ctx)
        {
            @__ctx.Echo("PeachPieExample says \"Hello .NET World!\"");
        }
        #endregion

        /// <summary>
        /// Returns Include's result of 1, converted to a PhpValue.
        /// </summary>
        public static Pchp.Core.PhpValue IncludeValue(Pchp.Core.Context @__ctx, Pchp.Core.PhpArray @__locals, object @this, System.RuntimeTypeHandle @__self) => Include(@__ctx, @__locals, @this, @__self);
    }
}
