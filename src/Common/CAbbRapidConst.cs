using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CAbbRapidConst : CAbbRapidLibConst
	{
		#region ABB Rapid-specific Constants

		/// <summary>
		/// Must match the name used in the controller attributes.
		/// </summary>
		public const string C_STR_CONTROLLER_NAME = "Abb-Rapid";

		#endregion
	}
}
