/*
 * Uses xUnit facts to check how Test moves StudentTestPapers between its waiting queue
 * SubmitTestPapersPile and its taken pile OutTestPapersPile, comparing each pile's Describe values
 * from front to back.
 */
using System.Linq;
using Xunit;
using 第一章_Collections_类_泛型类和Timing类概述_练习一;

public class TestPapersTests
{
    /// <summary>
    /// Builds one paper; name and number are the key that Examine and SendBack look up, and
    /// Describe tells apart papers that share a key.
    /// </summary>
    static StudentTestPapers Paper(string name, int number, string describe)
    {
        return new StudentTestPapers { Name = name, Serial_Numeber = number, Describe = describe };
    }

    /// <summary>
    /// Lists the Describe values from front to back, so the tests can check the queue's order and
    /// not only its contents.
    /// </summary>
    static string[] Describes(System.Collections.Generic.Queue<StudentTestPapers> pile)
    {
        return pile.Select(p => p.Describe).ToArray();
    }

    [Fact]
    public void Add_puts_the_paper_at_the_back_of_the_waiting_queue()
    {
        var test = new Test();
        test.SubmitTestPaper(Paper("Ann", 1, "a"));
        Assert.True(test.SubmitTestPaper(Paper("Bob", 2, "b")));
        Assert.Equal(new[] { "a", "b" }, Describes(test.SubmitTestPapersPile));
    }

    [Fact]
    public void Show_takes_only_the_first_match_and_no_match_changes_nothing()
    {
        var test = new Test();
        test.SubmitTestPaper(Paper("Ann", 1, "a"));
        test.SubmitTestPaper(Paper("Bob", 2, "b1"));
        test.SubmitTestPaper(Paper("Cid", 3, "c"));
        test.SubmitTestPaper(Paper("Bob", 2, "b2"));

        // Two papers share the key Bob, 2; only b1, the one nearest the front, is taken, and the
        // others keep their relative order a, c, b2.
        Assert.Equal("b1", test.Examine("Bob", 2).Describe);
        Assert.Equal(new[] { "a", "c", "b2" }, Describes(test.SubmitTestPapersPile));
        Assert.Equal(new[] { "b1" }, Describes(test.OutTestPapersPile));

        // With no match, Examine returns a paper whose Name is null rather than a null reference,
        // and neither pile changes.
        Assert.Null(test.Examine("Bob", 9).Name);
        Assert.Equal(new[] { "a", "c", "b2" }, Describes(test.SubmitTestPapersPile));
        Assert.Equal(new[] { "b1" }, Describes(test.OutTestPapersPile));
    }

    [Fact]
    public void SendBack_moves_the_taken_paper_to_the_back_of_the_waiting_queue()
    {
        var test = new Test();
        test.SubmitTestPaper(Paper("Ann", 1, "a"));
        test.SubmitTestPaper(Paper("Bob", 2, "b"));
        test.Examine("Ann", 1);

        // SendBack takes Ann's paper out of the taken pile and queues it behind the still-waiting
        // b.
        Assert.Equal("a", test.SendBack("Ann", 1).Describe);
        Assert.Equal(new[] { "b", "a" }, Describes(test.SubmitTestPapersPile));
        Assert.Empty(test.OutTestPapersPile);
    }

    [Fact]
    public void Quit_puts_every_taken_paper_behind_the_waiting_ones_in_order()
    {
        var test = new Test();
        test.SubmitTestPaper(Paper("Ann", 1, "a"));
        test.SubmitTestPaper(Paper("Bob", 2, "b"));
        test.SubmitTestPaper(Paper("Cid", 3, "c"));
        test.Examine("Ann", 1);
        test.Examine("Cid", 3);

        // The taken papers a and c go behind the waiting b in the order they were taken.
        Assert.True(test.Quit());
        Assert.Equal(new[] { "b", "a", "c" }, Describes(test.SubmitTestPapersPile));
        Assert.Empty(test.OutTestPapersPile);
    }
}
