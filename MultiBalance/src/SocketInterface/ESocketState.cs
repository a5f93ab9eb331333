namespace MultiBalance.SocketInterface
{
  /// <summary>
  /// State of one SocketStream request: not sent, sent and waiting, connection failed, reply received.
  /// </summary>
  public enum ESocketState
  {
    Idle,
    Waiting,
    ConnErr,
    Received
  }
}
