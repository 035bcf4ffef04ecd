/*
 * Checks that SetData swaps in the given Results and Logs lists and moves LastUpdate forward, but
 * leaves the insert counter and ListIds unchanged.
 */
using System.Collections.Generic;
using System.Threading;
using Obsalin;
using Xunit;

public class AppSessionTests
{
    [Fact]
    public void SetDataSwapsInListsAndStampsUpdateOnly()
    {
        var session = new AppSession("AB12", "Shop A", new AppSettings()) { JmlInsert = 3 };
        session.ListIds.Add("x");
        var before = session.LastUpdate;
        var results = new List<Lead>();
        var logs = new List<Log>();
        // The pause gives the clock time to move, so the new LastUpdate is strictly greater than
        // before.
        Thread.Sleep(20);

        session.SetData(results, logs);

        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.True(session.LastUpdate > before);
        Assert.Equal(3, session.JmlInsert);
        Assert.Equal(new[] { "x" }, session.ListIds);
    }
}
