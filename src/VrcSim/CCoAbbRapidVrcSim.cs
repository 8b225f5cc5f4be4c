/*
 * Registers the VRC simulation under the same ABB RAPID controller name as the MOP and RRS entry
 * points and creates the ABB RAPID VRC application.
 */
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil.VrcSim;
using TxEuOlpUtil;
using System.Resources;
using DistOp = Tecnomatix.Engineering.DistOp;
using CellOp = Tecnomatix.Engineering.CellOp;
using AbbRapid.Common;

namespace AbbRapid.VrcSim
{
   [Tec.TxRobotSimulationControllerAttribute(CAbbRapidConst.C_STR_CONTROLLER_NAME, "ABB")]
   public class CCoAbbRapidVrcSim : CCoOlpUtilVrcSim
   {
      #region Construction

      public CCoAbbRapidVrcSim()
      {	m_app = new CApAbbRapidVrcSim();
      }
		#endregion
   }
}
