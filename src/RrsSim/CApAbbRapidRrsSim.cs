/*
 * ABB RAPID variant of the RRS simulation. Init creates the ABB RAPID command executor, cell
 * configuration handler and motion parameters handler after a reset, plain robots are wrapped as
 * the ABB RAPID robot that Robot casts back, and Start and SimulateLocation defer to the base.
 */
using TxEuOlpUtil.RrsSim;
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil;
using AbbRapid.Common;
using TxEuAbbRapidLib.RrsSim;

namespace AbbRapid.RrsSim
{
	public class CApAbbRapidRrsSim : CApAbbRapidLibRrsSim, IApAbbRapidSim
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

		public CApAbbRapidRrsSim()
		{
			m_engineServices = null;
			m_simulationRoot = null;
		}

		#endregion
		#region Functional Methods

		public override void Init(Tec.ITxObject simulationRoot,
								  Tec.TxRobotSimulationEngineServicesProvider engineServices)
		{
			base.Init(simulationRoot, engineServices);

			// All three helpers are rebuilt together only after a reset since the last start;
			// otherwise the existing ones stay. The motion handler is given m_rrsHandler as it
			// stands once base.Init has run.
			if (HasSimulationBeenResetSinceLastStart)
			{	m_commandExecutor = new CApAbbRapidCommandExecutor(this);
				m_cellConfigHandler = new CApAbbRapidCellConfigHandler(this);
				m_motionParamsHandler = new CApAbbRapidMotionParamsHandler(this, m_rrsHandler);
			}
		}

		public override void Start()
		{
			// The debug note is written before the base start runs.
			ReportDebugNote("AbbRapid Start");

			base.Start();
		}

		public override EnumOlpUtilSimulationStatus SimulateLocation(EnumOlpUtilBool bWaitReached)
		{
			return base.SimulateLocation(bWaitReached);
		}

		#endregion

		#region Command Execution Methods

		/// <summary>
		/// Only plain robots are wrapped, so Robot is null for any other kind of robot system.
		/// </summary>
		protected override void WrapRobotSystem(ref COlpUtilRobotSystem robotSystem)
		{
			if (robotSystem is COlpUtilRobot)
			{
				robotSystem = new CApAbbRapidRobot(robotSystem as COlpUtilRobot);
			}
		}

		protected override COlpUtilDefaultCommandExecutor CreateCommandExecutor()
		{
			return new CApAbbRapidCommandExecutor(this);
		}

		#endregion
	}
}
