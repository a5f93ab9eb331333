/*
 * Checks SocketStream against a TcpListener on a free loopback port. In the first test a server
 * thread answers with "OK:" plus the bytes it read, and ReadyState is polled until it is Received.
 * In the second test the port is released before the request, so the request ends in ConnErr
 * instead.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MultiBalance.SocketInterface;
using Xunit;

namespace MultiBalance.Tests
{
  public class SocketStreamTests
  {
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void RequestToListenerEndsReceivedWithReply(bool withId)
    {
      // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
      var listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      int port = ((IPEndPoint)listener.LocalEndpoint).Port;
      var server = new Thread(() =>
      {
        using (var c = listener.AcceptTcpClient())
        {
          var s = c.GetStream();
          var buf = new byte[128];
          int n = s.Read(buf, 0, buf.Length);
          var reply = Encoding.ASCII.GetBytes("OK:" + Encoding.ASCII.GetString(buf, 0, n));
          s.Write(reply, 0, reply.Length);
          // The connection stays open for 200 ms after the reply is written.
          Thread.Sleep(200);
        }
      });
      server.Start();

      // Both constructors, with and without the extra 7, must give the same reply.
      var ss = withId ? new SocketStream("127.0.0.1", port, Encoding.ASCII.GetBytes("W?"), 7) : new SocketStream("127.0.0.1", port, Encoding.ASCII.GetBytes("W?"));
      ss.BeginRequest();
      // Polls at most 100 times, 20 ms apart, which gives about two seconds.
      for (int i = 0; i < 100 && ss.ReadyState != ESocketState.Received; i++)
        Thread.Sleep(20);
      ss.Close();
      server.Join();
      listener.Stop();

      Assert.Equal(ESocketState.Received, ss.ReadyState);
      Assert.Equal("OK:W?", Encoding.ASCII.GetString(ss.RespBuffer));
    }

    [Fact]
    public void RefusedConnectionEndsConnErr()
    {
      var listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      int port = ((IPEndPoint)listener.LocalEndpoint).Port;
      // Stopping the listener frees the port, so connecting to it is refused.
      listener.Stop();

      var ss = new SocketStream("127.0.0.1", port, Encoding.ASCII.GetBytes("?"));
      ss.BeginRequest();
      // Waiting ends as soon as ReadyState leaves Waiting, whatever state it reaches.
      for (int i = 0; i < 100 && ss.ReadyState == ESocketState.Waiting; i++)
        Thread.Sleep(20);

      Assert.Equal(ESocketState.ConnErr, ss.ReadyState);
    }
  }
}
