// Stand-in for the simulation host's shared library for this controller (namespace
// TxEuAbbRapidLib). The host is not rebuilt: this holds just the members that the plug-in calls.
using System.Text.RegularExpressions;
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuOlpUtil.RrsSim;
using TxEuOlpUtil.VrcSim;
using TxEuAbbRapidLib.Common;

namespace TxEuAbbRapidLib.Common
{
	public class CAbbRapidLibConst
	{
		#region Constants

		/// <summary>
		/// A comment line of the robot language: its first non-blank character is '!'.
		/// </summary>
		public static readonly Regex C_REGEX_ABB_COMMENT = new Regex(@"^\s*!");

		#endregion
	}

	public interface IApAbbRapidMotionParametrizableObjectWithCommands
	{
	}

	public class CApAbbRapidLibCellConfigHandler
	{
		#region Members

		protected COlpUtilApplicationLayer m_app;

		#endregion

		#region Construction

		public CApAbbRapidLibCellConfigHandler(COlpUtilApplicationLayer app)
		{	m_app = app;
		}

		#endregion
	}

	public class CApAbbRapidLibLocation : COlpUtilLocation
	{
		#region Construction

		public CApAbbRapidLibLocation(COlpUtilLocation loc)
			: base(loc)
		{
		}

		public CApAbbRapidLibLocation(Tec.ITxRoboticLocationOperation loc, COlpUtilApplicationLayer app)
			: base(loc, app)
		{
		}

		#endregion
	}

	public class CApAbbRapidLibLocationList : COlpUtilLocationList
	{
		#region Construction

		public CApAbbRapidLibLocationList(Tec.TxObjectList locList, COlpUtilApplicationLayer app)
			: base(locList, app)
		{
		}

		public CApAbbRapidLibLocationList(COlpUtilLocationList locList)
			: base(locList)
		{
		}

		#endregion
	}

	public class CApAbbRapidLibRobot : COlpUtilRobot
	{
		#region Construction

		public CApAbbRapidLibRobot(COlpUtilRobot robot)
			: base(robot)
		{
		}

		#endregion
	}

	public class CApAbbRapidLibRoboticCommand : COlpUtilRoboticCommand
	{
		#region Construction

		public CApAbbRapidLibRoboticCommand(COlpUtilRoboticCommand command)
			: base(command)
		{
		}

		public CApAbbRapidLibRoboticCommand(string command, COlpUtilApplicationLayer app)
			: base(command, app)
		{
		}

		#endregion
	}

	public class CApAbbRapidLibRoboticOperation : COlpUtilRoboticOperation
	{
		#region Construction

		public CApAbbRapidLibRoboticOperation(COlpUtilRoboticOperation op)
			: base(op)
		{
		}

		#endregion
	}
}

namespace TxEuAbbRapidLib.Sim
{
	public interface IApAbbRapidLibSim
	{
	}
}

namespace TxEuAbbRapidLib.OlpEditor
{
	public class CApAbbRapidLibProcessParametersEditor : COlpUtilProcessParametersEditor
	{
		#region Construction

		public CApAbbRapidLibProcessParametersEditor(COlpUtilOperationEditor app)
			: base(app)
		{
		}

		#endregion
	}

	public class CApAbbRapidLibMotionParametersEditor : COlpUtilMotionParametersEditor
	{
		#region Construction

		public CApAbbRapidLibMotionParametersEditor(COlpUtilOperationEditor app)
			: base(app)
		{
		}

		#endregion
	}
}

namespace TxEuAbbRapidLib.MopSim
{
	public class CApAbbRapidLibMopSim : COlpUtilMopSim
	{
	}
}

namespace TxEuAbbRapidLib.VrcSim
{
	public class CApAbbRapidLibVrcSim : COlpUtilVrcSim
	{
	}
}

namespace TxEuAbbRapidLib.RrsSim
{
	public class CApAbbRapidLibCommandExecutor : COlpUtilDefaultCommandExecutor
	{
		#region Construction

		public CApAbbRapidLibCommandExecutor(COlpUtilMopSim sim)
			: base(sim)
		{
		}

		#endregion
	}

	/// <summary>
	/// Sends each location's motion parameters to the RRS controller module.
	/// </summary>
	public class CApAbbRapidLibMotionParamsHandler
	{
		#region Members

		private COlpUtilRrsHandler m_rrsHandler;
		private CApAbbRapidLibLocation m_currentLocation;

		#endregion

		#region Construction

		public CApAbbRapidLibMotionParamsHandler(CApAbbRapidLibRrsSim app, COlpUtilRrsHandler rrsHandler)
		{	m_rrsHandler = rrsHandler;
		}

		#endregion

		#region Functional Methods

		public void Init(CApAbbRapidLibLocation currentLocation)
		{	m_currentLocation = currentLocation;
		}

		public virtual void SetDefaultRrsMotionParams()
		{	m_rrsHandler.Send("default motion parameters");
		}

		public virtual void SetRrsMotionParams()
		{	m_rrsHandler.Send("motion parameters of " + m_currentLocation.Name);
		}

		#endregion
	}

	public class CApAbbRapidLibRrsSim : COlpUtilRrsSim
	{
		#region Members

		protected CApAbbRapidLibCellConfigHandler m_cellConfigHandler;
		protected CApAbbRapidLibMotionParamsHandler m_motionParamsHandler;

		#endregion

		#region Functional Methods

		public override void Start()
		{	m_motionParamsHandler.SetDefaultRrsMotionParams();

			base.Start();
		}

		public override EnumOlpUtilSimulationStatus SimulateLocation(EnumOlpUtilBool bWaitReached)
		{	m_motionParamsHandler.Init(CurrentLocation as CApAbbRapidLibLocation);
			m_motionParamsHandler.SetRrsMotionParams();

			return base.SimulateLocation(bWaitReached);
		}

		#endregion
	}
}
