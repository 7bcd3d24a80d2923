/*
 * Runs the timing exercise's entry point with the console redirected, then checks the Timing
 * stopwatch wrapper and the CollectionBase-based Collection directly.
 */
using System;
using System.Collections;
using System.IO;
using Xunit;
using 第一章_Collections_类_泛型类和Timing类概述_练习三;

public class TimingProgramTests
{
    [Fact]
    public void Main_prints_the_array_type_and_length_then_four_times()
    {
        var output = new StringWriter();
        // Gives the console one empty input line, so any line the run reads returns at once.
        Console.SetIn(new StringReader(Environment.NewLine));
        Console.SetOut(output);
        // Collection only locates the assembly; its entry point is invoked through reflection with
        // an empty args array.
        typeof(Collection).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });

        // Blank lines are dropped, so five lines must remain: the type line and then four positive
        // timings.
        var lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(5, lines.Length);
        Assert.Equal("The array type is: System.Int32[] 5", lines[0]);
        for (int i = 1; i < 5; i++)
        {
            Assert.True(double.Parse(lines[i]) > 0, lines[i]);
        }
    }

    [Fact]
    public void Timing_measures_the_work_between_start_and_stop_and_Reset_clears_it()
    {
        var t = new Timing();
        t.StartTime();
        var end = DateTime.UtcNow.AddMilliseconds(50);
        // Busy-waits at least 50 ms of wall-clock time, so the stopwatch cannot record less.
        while (DateTime.UtcNow < end) { }
        t.StopTime();
        Assert.True(t.Elapsed.TotalMilliseconds >= 50, t.Elapsed.ToString());

        t.Reset();
        Assert.Equal(TimeSpan.Zero, t.Elapsed);
    }

    [Fact]
    public void Collection_keeps_the_ints_added_in_order()
    {
        IList list = new Collection();
        list.Add(3);
        list.Add(1);
        list.Add(2);
        Assert.Equal(new object[] { 3, 1, 2 }, list);
    }
}
