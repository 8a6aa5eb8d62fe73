/*
 * Checks with xUnit what Debug2 sends to the engine's console and what getLog returns. The
 * constructor puts shared static state back before each test: it sets _active to false, clears the
 * log and sends console output to a fresh StringWriter. Tests then compare getLog with the
 * captured text.
 */
using System.IO;
using System.Reflection;
using DebugWrapper;
using Xunit;

public class Debug2Tests
{
    readonly StringWriter _console = new();

    public Debug2Tests()
    {
        // _active is private and static, so reflection resets it; if it were renamed, GetField
        // would return null and SetValue would throw.
        typeof(Debug2).GetField("_active", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        Debug2.Clear();
        System.Console.SetOut(_console);
    }

    [Fact]
    public void LogIsKeptOnlyAfterActivateLog()
    {
        Debug2.Log((object)null);
        Debug2.ActivateLog();
        Debug2.Log("s");
        Debug2.Log(2);
        Debug2.Log(3f);
        Debug2.Log((object)'c');
        // The leading marker comes from the constructor's Clear(). The null logged before
        // activation is missing here but still printed an empty console line.
        Assert.Equal("Clear()\ns\n2\n3\nc", Debug2.getLog());
        Assert.Equal("\ns\n2\n3\nc\n", _console.ToString());
    }

    [Fact]
    public void ClearLeavesMarkerAndKeepsLogging()
    {
        Debug2.ActivateLog();
        Debug2.Log("x");
        Debug2.Clear();
        Debug2.Log("y");
        Assert.Equal("Clear()\ny", Debug2.getLog());
    }

    [Fact]
    public void WarningsAndErrorsAreNotKept()
    {
        Debug2.ActivateLog();
        Debug2.LogWarning("w");
        Debug2.LogError("e");
        Assert.Equal("Clear()", Debug2.getLog());
        Assert.Equal("Warning: w\nError: e\n", _console.ToString());
    }

    [Fact]
    public void BreakPauses()
    {
        Debug2.Break();
        Assert.Equal("Paused\n", _console.ToString());
    }

    [Fact]
    public void DrawsReachTheEngine()
    {
        Debug2.DrawRay(new(1, 2, 3), new(1, 1, 1));
        Debug2.DrawRay(new(0, 0, 0), new(0, 0, 2), new(0, 0, 1));
        Debug2.DrawLine(new(0, 0, 0), new(5, 5, 5), new(1, 0, 0));
        // The first ray's end is start plus direction, (1,2,3)+(1,1,1) = (2,3,4). With no colour
        // given it draws in white.
        Assert.Matches("3 } V.*4 }.*r = 1, g = 1, b = 1 }\n.*0 } V.*2 }.*r = 0, g = 0, b = 1 }\n.*0 } V.*5 }.*r = 1, g = 0, b = 0", _console.ToString());
    }
}
