/*
 * VRC simulation variant whose only change is wrapping plain robots as the ABB RAPID robot; other
 * kinds of robot system pass unchanged.
 */
using TxEuOlpUtil;
using AbbRapid.Common;
using Tec = Tecnomatix.Engineering;
using TxEuAbbRapidLib.VrcSim;
using TxEuOlpUtil.VrcSim;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.VrcSim
{
	public class CApAbbRapidVrcSim : CApAbbRapidLibVrcSim
	{
		#region Functional Methods

		protected override void WrapRobotSystem(ref COlpUtilRobotSystem robotSystem)
		{	if (robotSystem is COlpUtilRobot)
			{	robotSystem = new CApAbbRapidRobot(robotSystem as COlpUtilRobot);
			}
		}

		#endregion
	}
}
