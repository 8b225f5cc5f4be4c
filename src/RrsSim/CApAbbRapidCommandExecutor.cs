/*
 * Executes robotic commands during simulation. Comment lines finish at once, ABB RAPID commands
 * are tried next, and anything reported as Failure falls through to the base executor. The
 * constructor also installs the ABB RAPID robotic parameters editor for use by the base.
 */
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil;
using AbbRapid.Common;
using AbbRapid.MopSim;
using TxEuAbbRapidLib.RrsSim;
using TxEuAbbRapidLib.Common;
using AbbRapid.OlpEditor;

namespace AbbRapid.RrsSim
{
	public class CApAbbRapidCommandExecutor : CApAbbRapidLibCommandExecutor
	{
		#region Properties

		private IApAbbRapidSim App
		{
			get
			{
				return m_sim as IApAbbRapidSim;
			}
		}

		#endregion
		#region Construction

		public CApAbbRapidCommandExecutor(COlpUtilMopSim app)
			: base(app)
		{
			m_roboticParametersEditor = new CApAbbRapidRoboticParametersEditor(app);
		}

		#endregion

		#region Functional Methods	

		public override EnumOlpUtilSimulationStatus Simulate(COlpUtilLocation loc, COlpUtilRoboticCommand command)
		{
			if (CommandShouldBeIgnored(command))
			{
				return EnumOlpUtilSimulationStatus.e_OlpUtilSimulationStatus_Finish;
			}

			// Failure here means the text is not an ABB command rather than a simulation error;
			// any other status is returned as it is.
			EnumOlpUtilSimulationStatus status = SimulateAbbRapidCommand(loc, command);

			if (status != EnumOlpUtilSimulationStatus.e_OlpUtilSimulationStatus_Failure)
			{	return status;
			}

			// Otherwise, this is not an ABB command - pass to base
			return base.Simulate(loc, command);
		}

		/// <summary>
		/// Returns Failure for every command, so each non-comment command goes on to the base
		/// executor.
		/// </summary>
		private EnumOlpUtilSimulationStatus SimulateAbbRapidCommand(COlpUtilLocation loc, COlpUtilRoboticCommand command)
		{
			return EnumOlpUtilSimulationStatus.e_OlpUtilSimulationStatus_Failure;
		}

		/// <summary>
		/// Matches the command text against the library's comment pattern; a match makes Simulate
		/// return Finish and nothing else runs.
		/// </summary>
		private bool CommandShouldBeIgnored(COlpUtilRoboticCommand command)
		{	return CAbbRapidLibConst.C_REGEX_ABB_COMMENT.IsMatch(command.Text);
		}

		#endregion

		#region Command Simulation Methods
		#endregion
	}
}
