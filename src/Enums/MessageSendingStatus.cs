namespace DorbeNor.Enova.Emails.Enums
{
  /// <summary>
  /// Sending state of a queued message; New is the value a fresh record holds.
  /// </summary>
  public enum MessageSendingStatus
  {
    New,
    Sent,
    Error
  }
}
