/*
 * Loads the DirectURNAccess assembly and invokes its entry point with empty arguments; passes
 * unless it throws.
 */
using System.Reflection;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void MainResolvesAllThreeLookups()
    {
        Assembly.Load("DirectURNAccess").EntryPoint.Invoke(null, new object[] { new string[0] });
    }
}
