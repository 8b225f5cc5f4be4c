using TxEuOlpUtil.Common;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CAbbRapidUtils
	{
		/// <summary>
		/// Levels 0 to 4 are cached, so level 4 gives 12 spaces.
		/// </summary>
		private const int C_MAX_INDENT_LEVEL = 5;
		private const string C_STR_INDENT = "   ";	// 3 spaces

		private static System.Collections.Specialized.StringCollection m_strIndent;

		static CAbbRapidUtils()
		{	m_strIndent = new System.Collections.Specialized.StringCollection();
			// We create this array in advance since building up the string iteratively
			// like this is pretty slow (this is done for every command)
			string str = "";

			// Entry i holds i indents, with entry 0 empty, so the cache is indexed by level.
			for (int iIndentLevel = 0; iIndentLevel < C_MAX_INDENT_LEVEL; iIndentLevel++)
			{	m_strIndent.Add(str);
				str += C_STR_INDENT;
			}
		}
	}
}
