/*
 * xUnit tests of InputChecker; xUnit builds a fresh instance, hence a fresh checker, for each
 * test.
 */
using System.Windows.Forms;
using _InputChecker;
using Xunit;

public class InputCheckerTests
{
    InputChecker checker = new InputChecker();

    void Type(params Keys[] keys)
    {
        foreach (Keys key in keys)
            checker.AddInputKey(key);
    }

    [Fact]
    public void ReportsEachTypedSequenceOnce()
    {
        checker.AddCheckKeys(new[] { Keys.Up, Keys.Up, Keys.Down, Keys.Down });
        checker.AddCheckKeys(new[] { Keys.A, Keys.B });

        Type(Keys.Up, Keys.Up, Keys.Down, Keys.Down);
        Assert.False(checker.Check(1));
        Assert.True(checker.Check(0));
        // A second Check without new typing is false, so a reported match is not reported again.
        Assert.False(checker.Check(0));

        Type(Keys.A, Keys.B);
        Assert.True(checker.Check(1));

        Type(Keys.Up, Keys.Up, Keys.Down, Keys.Down);
        Assert.True(checker.Check(0));
    }

    [Fact]
    public void IgnoresKeysBeforeAnySequenceIsAdded()
    {
        Type(Keys.A);
        checker.AddCheckKeys(new[] { Keys.A });
        // The A typed before any sequence existed does not count toward the later sequence.
        Assert.False(checker.Check(0));
    }
}
