using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
	public class CAbbRapidConst : CAbbRapidLibConst
	{
		#region ABB Rapid-specific Constants

		/// <summary>
		/// The name the controller attributes register every simulation mode under.
		/// </summary>
		public const string C_STR_CONTROLLER_NAME = "Abb-Rapid";

		#endregion
	}
}
