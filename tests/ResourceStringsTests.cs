/*
 * Checks that known names return their text and absent names return an empty string.
 */
using EDUIRes;
using Xunit;

public class ResourceStringsTests
{
    [Fact]
    public void LoadStringReadsEDUIStrings()
    {
        Assert.Equal("Cancel", ResourceStrings.LoadString("Cancel"));
        Assert.Equal("", ResourceStrings.LoadString("NoSuchName"));
    }

    [Fact]
    public void LoadEDUIDBStringReadsEDUIDB()
    {
        Assert.Equal("Record saved.", ResourceStrings.LoadEDUIDBString("RecordSaved"));
        // A name that LoadString knows still yields empty here, so the two lookups don't share
        // entries.
        Assert.Equal("", ResourceStrings.LoadEDUIDBString("Cancel"));
    }
}
