namespace C1.Win.C1Ssrs
{
	/// <summary>
	/// Log interface for diagnostic information, handed to <see cref="ReaderBase"/> by its caller.
	/// </summary>
	public interface IReaderLog
	{
	}
}
