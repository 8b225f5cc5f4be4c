/*
 * Controller entry point that registers the MOP simulation under the shared ABB RAPID controller
 * name and creates the ABB RAPID MOP simulation application behind it.
 */
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil.MopSim;
using TxEuOlpUtil;
using System.Resources;
using DistOp = Tecnomatix.Engineering.DistOp;
using CellOp = Tecnomatix.Engineering.CellOp;
using AbbRapid.MopSim;
using AbbRapid.Common;

namespace AbbRapid.MopSim
{
	[Tec.TxRobotSimulationControllerAttribute(CAbbRapidConst.C_STR_CONTROLLER_NAME, "ABB")]
	public class CCoAbbRapidMopSim : CCoOlpUtilMopSim
	{
		#region Construction

		public CCoAbbRapidMopSim()
		{	m_app = new CApAbbRapidMopSim();
		}

		#endregion
	}
}
