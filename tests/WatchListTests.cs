/*
 * Tests watch-list loading and lookups. Each test writes its own list file under a new temp
 * folder, points the shared settings path at it and reloads the static list before asserting.
 */
using ArrlQsoDayBonus;
using System.IO;
using Xunit;
using ZalleDor;

// Every test that touches the shared static list stays in this one class.
public class WatchListTests
{
    private static string Load(string text)
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string file = Path.Combine(folder, "ACLog", "WatchList.txt");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, text);
        // The settings folder sits beside ACLog, so these tests rely on the loader finding
        // ACLog/WatchList.txt from the settings folder's parent.
        MainWorker.userPathSettings = Path.Combine(folder, "AR-QSO-Party");
        WatchList.OpenWatchListFile();
        return file;
    }

    [Fact]
    public void LoadReadsOneRecordPerLine()
    {
        Load("W1AW,ARRL HQ\nK1ABC,Friend\n");
        Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
        Assert.Equal("K1ABC", WatchListRecords.WatchlistRecords[1].Call);
        Assert.Equal("Friend", WatchListRecords.WatchlistRecords[1].Description);
    }

    [Fact]
    public void SearchWatchListGivesDescription()
    {
        Load("W1AW,ARRL HQ\n");
        Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
        Assert.Equal("", WatchList.SearchWatchList("K1ABC"));
    }

    [Fact]
    public void SearchWatchListBoolSaysWhetherListed()
    {
        Load("W1AW,ARRL HQ\n");
        Assert.True(WatchList.SearchWatchListBool("W1AW"));
        Assert.False(WatchList.SearchWatchListBool("K1ABC"));
    }

    [Fact]
    public void LoadBranches()
    {
        // Load returns the file path, so it is deleted here and the list reopened to check that a
        // missing file leaves no records.
        File.Delete(Load("W1AW,ARRL HQ\n"));
        WatchList.OpenWatchListFile();
        Assert.Empty(WatchListRecords.WatchlistRecords);

        // The quoted description keeps its comma, and K1ABC is still found after the blank line.
        Load("W1AW,\"ARRL, Newington\"\n\nK1ABC,Friend\n");
        Assert.Equal("ARRL, Newington", WatchList.SearchWatchList("W1AW"));
        Assert.Equal("Friend", WatchList.SearchWatchList("K1ABC"));
    }
}
