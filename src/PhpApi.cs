/// <summary>
/// Runs the script's include entry in a console context built from the arguments, returns the
/// script's exit status, and disposes the context even when an exception escapes.
/// </summary>
abstract class Program
{
    static int Main(string[] args)
    {
        int processResult = 0;
        var ctx = Pchp.Core.Context.CreateConsole("program.php", args);
        try
        {
            a.program_php.Include(ctx, ctx.Globals, null, default(System.RuntimeTypeHandle));
        }
        catch (Pchp.Core.ScriptDiedException died)
        {
            processResult = died.ProcessStatus(ctx);
        }
        catch (System.Exception ex)
        {
            // Rethrows only when the context's handler returns false; otherwise the process
            // returns 0.
            if (!ctx.OnUnhandledException(ex))
                throw;
        }
        finally
        {
            ctx.Dispose();
        }

        return processResult;
    }
}
