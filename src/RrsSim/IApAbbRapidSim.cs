/*
 * Shared contract through which the MOP and RRS simulations expose the ABB RAPID robot.
 */
using AbbRapid.Common;
using TxEuAbbRapidLib.Sim;

namespace AbbRapid.RrsSim
{
	public interface IApAbbRapidSim : IApAbbRapidLibSim
	{
		#region Properties

		CApAbbRapidRobot Robot { get; }

		#endregion
	}
}
