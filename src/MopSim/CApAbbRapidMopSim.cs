/*
 * ABB RAPID variant of the MOP simulation. It wraps plain robots as the ABB RAPID robot, which the
 * Robot property casts back, and supplies the ABB RAPID command executor both from the factory
 * method and from Init.
 */
using TxEuOlpUtil;
using AbbRapid.Common;
using Tec = Tecnomatix.Engineering;
using TxEuAbbRapidLib.MopSim;
using TxEuOlpUtil.MopSim;
using TxEuAbbRapidLib.Common;
using AbbRapid.RrsSim;

namespace AbbRapid.MopSim
{
	public class CApAbbRapidMopSim : CApAbbRapidLibMopSim, IApAbbRapidSim
	{
		#region Properties

		public CApAbbRapidRobot Robot
		{
			get
			{
				return m_robotSystem as CApAbbRapidRobot;
			}
		}

		#endregion

		#region Construction
		#endregion

		#region Functional Methods

		public override void Init(Tec.ITxObject simulationRoot,
								  Tec.TxRobotSimulationEngineServicesProvider engineServices)
		{
			base.Init(simulationRoot, engineServices);

			// The executor is replaced only after a reset since the last start; otherwise the
			// executor already held is kept.
			if (HasSimulationBeenResetSinceLastStart)
			{	m_commandExecutor = new CApAbbRapidCommandExecutor(this);
			}
		}

		/// <summary>
		/// Only plain robots are wrapped; any other kind of robot system passes through unchanged,
		/// leaving Robot null.
		/// </summary>
		protected override void WrapRobotSystem(ref COlpUtilRobotSystem robotSystem)
		{	if (robotSystem is COlpUtilRobot)
			{	robotSystem = new CApAbbRapidRobot(robotSystem as COlpUtilRobot);
			}
		}

		protected override COlpUtilDefaultCommandExecutor CreateCommandExecutor()
		{	return new CApAbbRapidCommandExecutor(this);
		}

		#endregion
	}
}
