/*
 * Sends a request over TCP asynchronously and reports the outcome through ReadyState, which a
 * caller polls. It is Idle after construction and Waiting after BeginRequest, then Received with
 * RespBuffer filled, or ConnErr on a socket error. BeginRequest opens a fresh socket,
 * connectCallback sends the first queued request and starts one receive, and receiveCallback
 * copies what that single read delivered. The callbacks may run on threads other than the
 * caller's.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace MultiBalance.SocketInterface
{
  public class SocketStream
  {
    /// <summary>
    /// Caps a reply at 128 bytes, because only one read is taken.
    /// </summary>
    private const int BufferSize = 128;
    private byte[] instr;
    private IPEndPoint remoteEP;
    private Socket client;
    public List<byte[]> lstInstr = new List<byte[]>();
    private byte[] buffer = new byte[BufferSize];
    private int id;
    private ESocketState readyState;
    private byte[] respBuffer;

    public ESocketState ReadyState
    {
      get => readyState;
      set => readyState = value;
    }

    public byte[] RespBuffer
    {
      get => respBuffer;
      set => respBuffer = value;
    }

    public SocketStream(string ip, int port, byte[] instr)
    {
      ReadyState = ESocketState.Idle;
      // IPAddress.Parse throws for a malformed address before anything is queued.
      remoteEP = new IPEndPoint(IPAddress.Parse(ip), port);
      lstInstr.Add(instr);
    }

    /// <summary>
    /// This overload queues the request in lstInstr too, and also stores instr and id.
    /// </summary>
    public SocketStream(string ip, int port, byte[] instr, int id)
    {
      ReadyState = ESocketState.Idle;
      remoteEP = new IPEndPoint(IPAddress.Parse(ip), port);
      lstInstr.Add(instr);
      this.instr = instr;
      this.id = id;
    }

    public void BeginRequest()
    {
      ReadyState = ESocketState.Waiting;
      client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
      client.BeginConnect(remoteEP, new AsyncCallback(connectCallback), instr);
    }

    private void connectCallback(IAsyncResult ar)
    {
      try
      {
        // EndConnect comes first so a failed connect surfaces here as a SocketException.
        client.EndConnect(ar);
        if (!client.Connected)
        {
          return;
        }

        client.Send(lstInstr[0]);
        // The last request is kept, so repeated BeginRequest calls resend it; with two queued, the
        // first call sends and drops entry 0 and later calls send entry 1.
        if (lstInstr.Count > 1) lstInstr.RemoveAt(0);
        // There is a single receive with no loop, so bytes after the first read are not collected.
        client.BeginReceive(buffer, 0, BufferSize, SocketFlags.None, new AsyncCallback(receiveCallback), null);
      }
      catch (SocketException)
      {
        // Any failure to connect or send (refused, unreachable, timed out) sets ConnErr.
        ReadyState = ESocketState.ConnErr;
        Close();
      }
      catch (Exception)
      {
        ReadyState = ESocketState.ConnErr;
        Close();
      }
    }

    private void receiveCallback(IAsyncResult ar)
    {
      try
      {
        if (!client.Connected)
        {
          return;
        }

        int iBytes = client.EndReceive(ar);
        // A zero-byte read means the peer closed with no reply: that is a failed request.
        if (iBytes > 0)
        {
          // Trims the copy to the bytes read, so a 20-byte reply gives a 20-byte RespBuffer while
          // the 128-byte buffer is reused.
          RespBuffer = new byte[iBytes];
          Array.Copy(buffer, RespBuffer, iBytes);
          // The socket stays open on success; the caller closes it with Close.
          ReadyState = ESocketState.Received;
        }
        else
        {
          ReadyState = ESocketState.ConnErr;
          Close();
        }
      }
      catch (SocketException)
      {
        ReadyState = ESocketState.ConnErr;
        Close();
      }
    }

    public void Close()
    {
      // The empty catch lets Close run on an unconnected, already closed or not yet created socket
      // without throwing.
      try
      {
        client.Shutdown(SocketShutdown.Both);
        client.Close();
      }
      catch (Exception)
      {
      }
    }

    private void WriteLog(string sType)
    {
      const string sPath = "mbSockErr.log";
      // Prefixes the entry with a timestamp that has five fractional-second digits and appends it
      // to mbSockErr.log in the working directory.
      var builder = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffff ") + sType);
      if (!File.Exists(sPath))
      {
        using (var sw = File.CreateText(sPath))
          sw.WriteLine(builder.ToString());
      }
      else
      {
        using (var sw = File.AppendText(sPath))
          sw.WriteLine(builder.ToString());
      }
    }
  }
}
