/*
 * Unit tests for the utility library: the tab-separated name/value table, the keyed one-shot
 * timer, the line graph bitmap, IP address checks, Base64, the log writer, the ping monitor and
 * XML round trips. Each test that needs a file gets its own name from TempFile. The threaded tests
 * wait on a ManualResetEvent with a time bound. The one exception is the repeating-monitor check,
 * which sleeps for a fixed time and then counts events.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Alvaro.Utils;
using Alvaro.Utils.Encode;
using Alvaro.Utils.Graphs;
using Alvaro.Utils.InputCheck;
using Alvaro.Utils.IO;
using Alvaro.Utils.Lists;
using Alvaro.Utils.Logs;
using Alvaro.Utils.Supervised;
using Alvaro.Utils.TimerCtrl;
using Xunit;

public class UtilsTests
{
    /// <summary>
    /// The GUID in N format (32 hex digits, no dashes) gives a fresh name on each call; the files
    /// are not deleted afterwards.
    /// </summary>
    static string TempFile() => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    [Fact]
    public void ListTableLoadsColumnSavesAndMerges()
    {
        string path = TempFile();
        // The # line is not counted as an entry. Column 2 picks the second value field, so KEY_B
        // reads 4, not 3.
        File.WriteAllText(path, "# comment\nKEY_A\t1\t2\nKEY_B\t3\t4\n");
        var table = new ListTable();
        table.LoadFile(path, 2);
        Assert.Equal(2, table.Count);
        Assert.Equal("4", table.GetValue("KEY_B"));

        var user = new ListTable();
        user.Add("KEY_B", "9");
        user.Add("KEY_X", "7");
        // The merge only overwrites names the table already holds: KEY_B takes 9, and KEY_X is not
        // added.
        table.MergeListTable(user);
        Assert.Equal("9", table.GetValue("KEY_B"));
        Assert.Null(table.GetValue("KEY_X"));

        table.SaveToFile(path);
        // The saved form is one tab-separated name and value per line, without the comment line.
        // CR LF is folded to LF so the check holds with either line ending.
        Assert.Equal("KEY_A\t2\nKEY_B\t9\n", File.ReadAllText(path).Replace("\r\n", "\n"));

        // An empty value is saved as the name alone, and loads back under that name.
        table.ChangeValue("KEY_A", "");
        table.SaveToFile(path);
        table.LoadFile(path);
        Assert.Equal("", table.GetValue("KEY_A"));
    }

    [Fact]
    public void TimerCtrlOneShotCanBeReArmedFromItsOwnEvent()
    {
        var timer = new TimerCtrl(typeof(UtilsTests));
        int count = 0;
        var done = new ManualResetEvent(false);
        timer.TimeoutE += (s, e) =>
        {
            // The handler re-adds its own key from inside the event. count goes 1 and 2 (re-armed
            // each time), and at 3 it sets done, so three firings show the key is free again while
            // its own event runs.
            if (++count < 3) timer.Add(e.Key, 20);
            else done.Set();
        };
        timer.Add(0, 20);
        Assert.True(done.WaitOne(3000));
        Assert.Equal(3, count);

        // Reset drops a waiting timer, so its key can be added again and fires.
        timer.Add(1, 60000);
        // Key 1 is cancelled long before its 60 s expiry, and the later Add of the same key is
        // expected to be accepted and to fire.
        timer.Reset(1);
        done.Reset();
        timer.TimeoutE += (s, e) => { if (e.Key.Equals(1)) done.Set(); };
        timer.Add(1, 20);
        Assert.True(done.WaitOne(3000));
    }

    [Fact]
    public void LineGraphMapDrawsAxesAndDataLine()
    {
        var graph = new LineGraphMap { MapSize = new Size(120, 120), XMax = 100, YMax = 100 };
        graph.data.Add(new GraphData(0, 50));
        graph.data.Add(new GraphData(100, 50));
        using (Bitmap bmp = graph.GetBitmap())
        {
            // 1.2 px a unit: the data line (y = 50) runs 60 px from the X axis (y = 0)
            int axisRow = -1, lineRow = -1;
            // Column 64 is scanned top to bottom. The last black row is taken as the X axis and
            // the last red row as the data line; Math.Abs makes the distance hold whichever way up
            // the graph is drawn.
            for (int row = 0; row < 120; row++)
            {
                int argb = bmp.GetPixel(64, row).ToArgb();
                if (argb == Color.Black.ToArgb()) axisRow = row;
                if (argb == Color.Red.ToArgb()) lineRow = row;
            }
            Assert.Equal(60, Math.Abs(lineRow - axisRow));
        }

        // Ranges below zero map onto the bitmap too: a line at y = -50 of -100..100 is drawn.
        graph = new LineGraphMap { MapSize = new Size(120, 120), XMin = -50, XMax = 50, YMin = -100, YMax = 100 };
        graph.data.Add(new GraphData(-50, -50));
        graph.data.Add(new GraphData(50, -50));
        using (Bitmap bmp = graph.GetBitmap())
        {
            // Any red pixel in column 100, which lies inside the plotted X range, shows that the
            // line at y = -50 fell inside the bitmap.
            Assert.Contains(Color.Red.ToArgb(), Enumerable.Range(0, 120).Select(row => bmp.GetPixel(100, row).ToArgb()));
        }
        // One point alone draws no line.
        graph.data.RemoveAt(1);
        // A single point must still render; the bitmap is only created and disposed, not
        // inspected.
        graph.GetBitmap().Dispose();
    }

    [Fact]
    public void CheckAddressSortsAddresses()
    {
        Assert.True(CheckAddress.IsIPAddress("192.168.0.10"));
        // The first address has only three parts and the second has 300 in one part, which is
        // beyond a byte, so both are refused.
        Assert.False(CheckAddress.IsIPAddress("192.168.0"));
        Assert.False(CheckAddress.IsIPAddress("192.168.0.300"));
        // 239.x lies in the 224–239 multicast block; 10.x does not.
        Assert.True(CheckAddress.IsMulticastAddr(IPAddress.Parse("239.1.2.3")));
        Assert.False(CheckAddress.IsMulticastAddr(IPAddress.Parse("10.1.2.3")));
        Assert.True(CheckAddress.IsBroadcsatOrNetworkAddr(IPAddress.Parse("10.1.2.255")));
        Assert.False(CheckAddress.IsBroadcsatOrNetworkAddr(IPAddress.Parse("10.1.2.3")));
    }

    [Fact]
    public void Base64EncRoundTripsUtf8()
    {
        var enc = new Base64Enc(Base64CodeConfigure.CODE_UTF8);
        // ä takes two bytes in UTF-8, so the five characters make six bytes, a multiple of three,
        // which encode to eight characters with no padding.
        Assert.Equal("cGFzc8Ok", enc.Encode("passä"));
        Assert.Equal("passä", enc.Decode("cGFzc8Ok"));
    }

    [Fact]
    public void LoggerAppendsTaggedLines()
    {
        string path = TempFile();
        var log = new Logger(path);
        // The flags are passed as int. Each line is expected to end with the flag name in brackets
        // and then the message, after whatever prefix Write adds.
        log.Write((int)Logger.Flags.NORMAL, "started");
        log.Write((int)Logger.Flags.ERROR, "failed");
        log.Release();
        string[] lines = File.ReadAllLines(path);
        Assert.EndsWith("[NORMAL] started", lines[0]);
        Assert.EndsWith("[ERROR] failed", lines[1]);
    }

    [Fact]
    public void SupervisedCtrlReportsLoopbackReachable()
    {
        // A 1 s interval with sendOnce: a single probe whose success reports the address as text.
        var ctrl = new SupervisedCtrl(new SupervisedCtrlConfigure { sendInterval = 1, sendOnce = true });
        var ok = new ManualResetEvent(false);
        string ip = null;
        ctrl.ConnectionSuccess += (s, e) => { ip = e.SuccessIPAddress; ok.Set(); };
        ctrl.Start(IPAddress.Loopback);
        Assert.True(ok.WaitOne(5000));
        Assert.Equal("127.0.0.1", ip);
        ctrl.Stop();

        // Stop() from the event handler ends a repeating monitor.
        ctrl = new SupervisedCtrl(new SupervisedCtrlConfigure { sendInterval = 1, sendOnce = false });
        int events = 0;
        // Stop is called through the sender from inside the handler. Interlocked keeps the count
        // exact if the event comes from another thread, and after 4.5 s, room for several 1 s
        // intervals, exactly one event must have been counted.
        ctrl.ConnectionSuccess += (s, e) => { Interlocked.Increment(ref events); ((SupervisedCtrl)s).Stop(); };
        ctrl.Start(IPAddress.Loopback);
        Thread.Sleep(4500);
        Assert.Equal(1, events);

        // A ping that throws (Mono's raw IPv4 ping refuses ::1) counts as failed, not as a crash.
        ctrl = new SupervisedCtrl(new SupervisedCtrlConfigure { sendInterval = 1, sendOnce = true, retryCount = 1 });
        ok.Reset();
        ctrl.ConnectionFailed += (s, e) => ok.Set();
        // Either outcome sets ok; the check is only that the monitor reports a result at all.
        ctrl.ConnectionSuccess += (s, e) => ok.Set();
        ctrl.Start(IPAddress.IPv6Loopback);
        Assert.True(ok.WaitOne(5000));
        ctrl.Stop();
    }

    public class Sample
    {
        public string Name;
        public int Value;
    }

    [Fact]
    public void XmlFileIORoundTrips()
    {
        string path = TempFile();
        // Sample is a public nested type with public fields, and its type is passed to both the
        // save and the load.
        XmlFileIO.SerializeSaveXmlToFile(path, typeof(Sample), new Sample { Name = "n", Value = 3 });
        var back = (Sample)XmlFileIO.DeserializeXmlFromFile(path, typeof(Sample));
        Assert.Equal("n", back.Name);
        Assert.Equal(3, back.Value);
    }
}
