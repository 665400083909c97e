namespace FileSystemUI
{
	// ReSharper disable once InconsistentNaming
	// ReSharper disable once ArrangeModifiersOrder
	static internal class VersionConstants
	{
		/// <summary>
		/// Const values compile into callers, so rebuild every user after edits.
		/// </summary>
		public const string CurrYear = "2019";
		public const string CurrVersion = "4.0.1";
	}
}
