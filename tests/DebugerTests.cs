/*
 * Checks Debuger's console output at each level: plain text, the Warning and Error prefixes,
 * silence while logging is off, and a trace after the message when one call or all calls request
 * it.
 */
using System;
using System.IO;
using Xunit;

public class DebugerTests
{
    private static string Capture(Action log, bool enable = true, bool allTraces = false)
    {
        // Both static flags are set on every capture so that no test inherits settings left by an
        // earlier one.
        Debuger.EnableLog = enable;
        Debuger.EnbaleLogStackTracse = allTraces;
        var output = new StringWriter();
        Console.SetOut(output);
        log();
        // Trailing newlines are trimmed so that one message compares as bare text and silence
        // compares as an empty string.
        return output.ToString().TrimEnd();
    }

    [Fact]
    public void WritesEachLevelWithOrWithoutContext()
    {
        var context = new UnityEngine.Object();
        Assert.Equal("a", Capture(() => Debuger.Log("a")));
        Assert.Equal("a", Capture(() => Debuger.Log("a", context)));
        Assert.Equal("Warning: a", Capture(() => Debuger.LogWarning("a")));
        Assert.Equal("Warning: a", Capture(() => Debuger.LogWarning("a", context)));
        Assert.Equal("Error: a", Capture(() => Debuger.LogError("a")));
        Assert.Equal("Error: a", Capture(() => Debuger.LogError("a", context)));
    }

    [Fact]
    public void DropsEveryCallWhileOff()
    {
        Assert.Equal("", Capture(() =>
        {
            Debuger.Log("a", true);
            Debuger.LogWarning("a", true);
            Debuger.LogError("a", true);
        }, enable: false));
    }

    [Fact]
    public void AppendsStackTraceOnRequestOrForAll()
    {
        // The pattern expects the message, a newline, then a frame naming Debuger.cs with a line
        // number.
        Assert.Matches("^a\n.*Debuger.cs:line", Capture(() => Debuger.Log("a", true)));
        Assert.Matches("^Warning: a\n.*Debuger.cs:line", Capture(() => Debuger.LogWarning("a", false), allTraces: true));
        Assert.Matches("^Error: a\n.*Debuger.cs:line", Capture(() => Debuger.LogError("a", null, true)));
    }
}
