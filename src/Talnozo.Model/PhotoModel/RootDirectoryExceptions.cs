namespace Talnozo.Model.PhotoModel;

/// <summary>
/// A photo file is outside the root directory of its shooting
/// </summary>
public class NotInRootDirectoryException : Exception
{
    /// <summary>
    /// The file is dereferenced for the message, so it must not be null. An unset root directory
    /// prints as empty.
    /// </summary>
    public NotInRootDirectoryException(Shooting shooting, FileInfo file)
        : base($"{file.FullName} is not in the shooting root directory {shooting.RootDirectory?.FullName}")
    {
        Shooting = shooting;
        File = file;
    }

    public Shooting Shooting { get; }
    public FileInfo File { get; }
}

/// <summary>
/// The shooting root directory is not set or does not exist
/// </summary>
public class InvalidRootDirectoryException : Exception
{
    public InvalidRootDirectoryException() : base("Shooting root directory is not set or does not exist") { }
}
