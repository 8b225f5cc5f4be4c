/*
 * Cell configuration handler adding no behaviour of its own; its constructor only hands the
 * application layer to the base.
 */
using TxEuOlpUtil;

using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CApAbbRapidCellConfigHandler : CApAbbRapidLibCellConfigHandler
	{
		#region Construction

		public CApAbbRapidCellConfigHandler(COlpUtilApplicationLayer app)
			:base(app)
		{
		}
		#endregion
	}
}
