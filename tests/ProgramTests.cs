/*
 * Each case runs its steps in order and matches the regular expression against the last step's
 * report only.
 */
using System.Linq;
using Xunit;

public class ProgramTests
{
    [Theory]
    [InlineData("^velocity 4 ", "1", "3 space")]
    [InlineData(@"pipes \(2\.49, -?(0\.\d\d|1\.00)\) \(5\.92, \S+\)$", "245")]
    [InlineData(@"pipes \(-0\.77, \S+\) \(2\.66, \S+\)$", "481")]
    [InlineData("score 2 ", "pass", "125", "pass", "1", "pass", "1")]
    [InlineData("score 0 ", "125", "pass")]
    [InlineData(@"True pipes \(5\.89, \S+\)$", "125", "hit", "240")]
    [InlineData(@"score 0 game over True pipes \(5\.86, \S+\)$", "125", "pass", "1", "hit", "restart", "1", "125", "hit")]
    public void PlaysTheSteps(string pattern, params string[] steps)
    {
        // Program's scene is static and shared by all cases, so each case begins with a restart.
        Program.Step("restart");
        Assert.Matches(pattern, steps.Select(Program.Step).ToList().Last());
    }
}
