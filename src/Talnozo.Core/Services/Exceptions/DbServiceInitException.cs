using Talnozo.Core.Contracts.Services;

namespace Talnozo.Core.Services;

public class DbServiceInitException : Exception {
    /// <summary>
    /// A Database Initialisation Exception
    /// </summary>
    /// <param name="state">THe state the exception represent</param>
    /// <param name="message">An optional message</param>
    public DbServiceInitException(DataServiceState state, string message = null) : base(message) {
        State = state;
    }

    /// <summary>
    /// The public setter means the reported state can be changed after the exception is thrown.
    /// </summary>
    public DataServiceState State { get; set; }
}
