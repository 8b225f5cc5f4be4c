/*
 * Registers the RRS simulation under the shared ABB RAPID controller name and creates the ABB
 * RAPID RRS application.
 */
using TxEuOlpUtil.RrsSim;
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil;
using AbbRapid.Common;

namespace AbbRapid.RrsSim
{
	[Tec.TxRobotSimulationControllerAttribute(CAbbRapidConst.C_STR_CONTROLLER_NAME, "ABB")]
	public class CCoAbbRapidRrsSim : CCoOlpUtilRrsSim
	{
		#region Construction

		public CCoAbbRapidRrsSim()
		{	m_app = new CApAbbRapidRrsSim();
		}

		#endregion
	}
}
