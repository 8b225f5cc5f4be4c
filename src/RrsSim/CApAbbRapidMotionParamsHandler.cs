/*
 * Motion parameters handler for the ABB RAPID RRS simulation, built with the simulation and its
 * RRS handler and keeping the base handling of default and current motion parameters.
 */
using AbbRapid.Common;
using TxEuAbbRapidLib.Common;
using TxEuAbbRapidLib.RrsSim;
using TxEuOlpUtil;

namespace AbbRapid.RrsSim
{
	public class CApAbbRapidMotionParamsHandler : CApAbbRapidLibMotionParamsHandler
	{
		private const double C_EPSILON_DOUBLE = 0.001;

		public CApAbbRapidMotionParamsHandler(CApAbbRapidRrsSim app, COlpUtilRrsHandler rrsHandler)
			: base(app, rrsHandler)
		{
		}

		public void Init(CApAbbRapidLocation currentLocation)
		{
			// Casting to the library base type makes the call pick the base Init overload instead
			// of calling this one again.
			Init(currentLocation as CApAbbRapidLibLocation);
		}

		public override void SetDefaultRrsMotionParams()
		{	base.SetDefaultRrsMotionParams();
		}

		public override void SetRrsMotionParams()
		{	base.SetRrsMotionParams();
		}
	}
}
