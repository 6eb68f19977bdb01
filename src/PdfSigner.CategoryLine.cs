internal sealed partial class PdfSigner
{
	private sealed partial class SingleFileState
	{
		/// <summary>True when the Category.txt line's first comma field names the current file.</summary>
		public bool MatchesCategoryLine(string line)
		{
			return CategoryLineNames(line, CurrentFile);
		}
	}

	private sealed partial class DirectoryFileState
	{
		public bool MatchesCategoryLine(string line)
		{
			return CategoryLineNames(line, CurrentFile);
		}
	}

	private static bool CategoryLineNames(string line, string file)
	{
		return string.Equals(line.Split(',')[0].Trim(), System.IO.Path.GetFileName(file), System.StringComparison.OrdinalIgnoreCase);
	}
}
