/*
 * Calls every routine of the global-namespace types in the assembly that holds Client, provided
 * the type has the public static loop-count fields. Each call must finish within five seconds and
 * must write something to the console. Console output is sent to a StringWriter for the whole
 * scan, and the old writer is put back in the finally block. For each type, both counts are set to
 * 3 before its routines run and to 1000 afterwards, so the loops in those routines run only a few
 * times. Any call that does not finish in time is collected by name and reported at the end, so
 * the rest of the scan still runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;

public class PaddingTests
{
    [Fact]
    public async Task EveryPaddingRoutineLogsAndReturns()
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        List<string> stuck = new List<string>();
        int routines = 0;
        try
        {
            foreach (Type type in typeof(Client).Assembly.GetTypes())
            {
                FieldInfo whileCount = type.GetField("whileLoopCycleCount", BindingFlags.Public | BindingFlags.Static);
                // Only types in the global namespace that declare whileLoopCycleCount are called.
                if (type.Namespace != null || whileCount == null)
                {
                    continue;
                }
                whileCount.SetValue(null, 3);
                type.GetField("forLoopCycleCount").SetValue(null, 3);
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    // Skips methods that take parameters and special-name members such as property
                    // accessors, because they are called with no arguments.
                    if (method.GetParameters().Length > 0 || method.IsSpecialName)
                    {
                        continue;
                    }
                    routines++;
                    // The log length is recorded before the call, so that only output from this
                    // call counts.
                    int before = log.GetStringBuilder().Length;
                    Task call = Task.Run(() => method.Invoke(null, null));
                    // WhenAny ends with whichever comes first, the call or a five-second delay. A
                    // call that is still running is named in stuck and left running, and the scan
                    // moves on.
                    if (await Task.WhenAny(call, Task.Delay(TimeSpan.FromSeconds(5))) != call)
                    {
                        stuck.Add(type.Name + "." + method.Name);
                    }
                    else
                    {
                        Assert.True(log.GetStringBuilder().Length > before, type.Name + "." + method.Name + " logged nothing");
                    }
                }
                whileCount.SetValue(null, 1000);
                type.GetField("forLoopCycleCount").SetValue(null, 1000);
            }
        }
        finally
        {
            Console.SetOut(console);
        }
        // Requires more than 150 routines to have been called, so that a scan that found nothing,
        // or far too little, cannot pass.
        Assert.True(routines > 150);
        Assert.Empty(stuck);
    }
}
