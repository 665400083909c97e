namespace SNAGITLib
{
	/// <summary>
	/// The host's progress display for an output; the host implements it.
	/// </summary>
	public interface ISnagitStatusReporterOutput
	{
		void StartOutputProgress(bool bShowProgress, bool bCanCancel);

		/// <summary>
		/// Whole percent, 0 to 100.
		/// </summary>
		void ReportOutputProgress(int percent);

		/// <summary>
		/// Ends the progress; outputUrl is where the output went, empty on failure.
		/// </summary>
		void FinishOutputProgress(bool success, ref string outputUrl);
	}

	/// <summary>
	/// Lets an output finish after the host's call returns; the host implements it.
	/// </summary>
	public interface ISnagItAsyncOutput
	{
		void StartAsyncOutput();

		void FinishAsyncOutput(bool success);
	}
}
