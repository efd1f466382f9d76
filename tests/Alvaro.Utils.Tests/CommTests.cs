/*
 * Exercises the UDP and FTP communication classes over real loopback sockets and a real server
 * process. The UDP test pairs two endpoints, each sending to the other's local port. It checks a
 * blocking send and receive first, then an asynchronous send whose reply comes back through the
 * receive event. The FTP test starts a python FTP server on a free port in a temporary folder and
 * waits until that port accepts connections. It then downloads a text file and a binary file, and
 * expects a missing file to raise a WebException.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Alvaro.Comm.Net;
using Comm;
using Xunit;

public class CommTests
{
    [Fact]
    public void UdpCommSendsAndReceivesOnLoopback()
    {
        int portA = FreePort(), portB = FreePort();
        // Crossed ports: a sends to portB, where b listens, and b sends to portA, where a listens.
        var a = new UDPComm(IPAddress.Loopback, portB) { LocalPort = portA };
        var b = new UDPComm(IPAddress.Loopback, portA) { LocalPort = portB };
        a.Start();
        b.Start();

        a.SendData(new byte[] { 1, 2, 3 });
        // ReceiveData runs after SendData returns, so the test relies on the datagram waiting in
        // b's socket until it is read.
        Assert.Equal(new byte[] { 1, 2, 3 }, b.ReceiveData());

        // async: b answers whatever it gets; a's receive event sees the answer after its send event
        var received = new ManualResetEvent(false);
        byte[] got = null;
        bool sent = false;
        // Both handlers are attached before AsyncSendData, so neither event can be missed.
        a.OnSendEvent += (s, e) => sent = true;
        a.OnReceivedEvent += (s, e) => { got = e.Data; received.Set(); };
        a.AsyncSendData(new byte[] { 9 });
        byte[] req = b.ReceiveData();
        // b answers with the first byte plus one, so the 9 sent comes back as 10.
        b.SendData(new byte[] { (byte)(req[0] + 1) });
        // The 3 s bound makes a lost datagram fail the test instead of hanging it.
        Assert.True(received.WaitOne(3000));
        Assert.True(sent);
        Assert.Equal(new byte[] { 10 }, got);
        a.Close();
        b.Close();
    }

    [Fact]
    public void FtpCommGetFileDownloadsFromLocalServer()
    {
        string root = Path.Combine(Path.GetTempPath(), "ftp" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "srv", "sub"));
        File.WriteAllText(Path.Combine(root, "srv", "a.txt"), "first file");
        // A NUL byte, a 255 byte and a CR LF pair would not survive a transfer that rewrote text
        // or line endings.
        File.WriteAllBytes(Path.Combine(root, "srv", "sub", "b.bin"), new byte[] { 0, 255, 13, 10 });
        int port = FreePort();
        // The server serves only the srv folder, so /a.txt and /sub/b.bin name the files written
        // above; -u and -P set the login the client uses.
        var server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
            $"-m pyftpdlib -i 127.0.0.1 -p {port} -d {Path.Combine(root, "srv")} -u tester -P secret")
        { UseShellExecute = false, RedirectStandardError = true });
        try
        {
            WaitForPort(port);
            var ftp = new FtpComm(new FtpCommConfigure { Host = "127.0.0.1", Port = port, User = "tester", Password = "secret" });
            ftp.GetFile("/a.txt", Path.Combine(root, "a.txt"));
            ftp.GetFile("/sub/b.bin", Path.Combine(root, "b.bin"));
            Assert.Equal("first file", File.ReadAllText(Path.Combine(root, "a.txt")));
            Assert.Equal(new byte[] { 0, 255, 13, 10 }, File.ReadAllBytes(Path.Combine(root, "b.bin")));
            Assert.ThrowsAny<WebException>(() => ftp.GetFile("/missing.txt", Path.Combine(root, "c.txt")));
        }
        finally
        {
            // Kill sits in finally so the server process does not outlive a failed assertion.
            server.Kill();
        }
    }

    static int FreePort()
    {
        // Port 0 lets the OS choose a free port; the listener is released at once, so the port is
        // free at that moment but not reserved.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    static void WaitForPort(int port)
    {
        // Up to 100 tries, 100 ms apart, gives the server at least 10 s to start.
        for (int i = 0; i < 100; i++)
        {
            try { using (new TcpClient("127.0.0.1", port)) return; }
            catch (SocketException) { Thread.Sleep(100); }
        }
        throw new TimeoutException("FTP server did not start");
    }
}
