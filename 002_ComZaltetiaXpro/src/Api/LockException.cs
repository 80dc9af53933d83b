using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {
  /// <summary>
  /// Raised when a locked item blocks an operation. It carries the lock ticket so the caller can
  /// inspect the lock.
  /// </summary>
  [ComVisible(true)]
  public class LockException : Exception {
    private readonly LockTicket lockTicket;

    /// <summary>
    /// Standard Constructor to initialize LockException with a
    /// message text and the lockTicket
    /// </summary>
    public LockException(string msg, LockTicket lockTicket)
      : base(msg) {
      // Stored as given. A null ticket is accepted here and is returned unchanged by
      // GetLockTicket.
      this.lockTicket = lockTicket;
    }

    /// <returns> lockTicket that is deposited by exception </returns>
    [ComVisible(true)]
    public LockTicket GetLockTicket() {
      return lockTicket;
    }
  }
}
