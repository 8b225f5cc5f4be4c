// Stand-in for the simulation host's OLP utility library (namespace TxEuOlpUtil). The host is
// not rebuilt: this holds just the members that the plug-in calls, enough to run a robotic
// operation's locations and commands through it.
using System.Collections.Generic;
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil.Common;

namespace TxEuOlpUtil
{
	public enum EnumOlpUtilSimulationStatus
	{
		e_OlpUtilSimulationStatus_Failure,
		e_OlpUtilSimulationStatus_Finish
	}

	public enum EnumOlpUtilBool
	{
		e_OlpUtilBool_False,
		e_OlpUtilBool_True
	}

	/// <summary>
	/// An application that works on a robot system.
	/// </summary>
	public class COlpUtilApplicationLayer
	{
		#region Members

		protected COlpUtilRobotSystem m_robotSystem;

		#endregion

		#region Properties

		public COlpUtilRobotSystem RobotSystem
		{	get { return m_robotSystem; }
		}

		#endregion
	}

	public class COlpUtilOperationEditor : COlpUtilApplicationLayer
	{
	}

	/// <summary>
	/// A robot system; a controller's subclass wraps the objects it hands out.
	/// </summary>
	public class COlpUtilRobotSystem
	{
		#region OLP Wrappers

		public virtual void WrapLocation(ref COlpUtilLocation loc)
		{
		}

		public virtual void WrapLocationList(ref COlpUtilLocationList locList)
		{
		}

		public virtual void WrapRoboticOperation(ref COlpUtilRoboticOperation robOp)
		{
		}

		#endregion
	}

	public class COlpUtilRobot : COlpUtilRobotSystem
	{
		#region Construction

		public COlpUtilRobot()
		{
		}

		public COlpUtilRobot(COlpUtilRobot robot)
		{
		}

		#endregion
	}

	/// <summary>
	/// One OLP command of a location.
	/// </summary>
	public class COlpUtilRoboticCommand
	{
		#region Members

		protected COlpUtilApplicationLayer m_app;
		private string m_text;

		#endregion

		#region Construction

		public COlpUtilRoboticCommand(string command, COlpUtilApplicationLayer app)
		{	m_text = command;
			m_app = app;
		}

		public COlpUtilRoboticCommand(COlpUtilRoboticCommand command)
			: this(command.m_text, command.m_app)
		{
		}

		#endregion

		#region Properties

		public string Text
		{	get { return m_text; }
		}

		#endregion
	}

	/// <summary>
	/// A robot location of the simulated operation.
	/// </summary>
	public class COlpUtilLocation
	{
		#region Members

		private Tec.ITxRoboticLocationOperation m_location;
		private COlpUtilApplicationLayer m_app;

		#endregion

		#region Construction

		public COlpUtilLocation(Tec.ITxRoboticLocationOperation loc, COlpUtilApplicationLayer app)
		{	m_location = loc;
			m_app = app;
		}

		public COlpUtilLocation(COlpUtilLocation loc)
			: this(loc.m_location, loc.m_app)
		{
		}

		#endregion

		#region Properties

		public string Name
		{	get { return m_location.Name; }
		}

		/// <summary>
		/// A command for each of the location's OLP commands, in order.
		/// </summary>
		public List<COlpUtilRoboticCommand> Commands
		{	get
			{	List<COlpUtilRoboticCommand> commands = new List<COlpUtilRoboticCommand>();
				foreach (string command in m_location.OlpCommands)
				{	commands.Add(new COlpUtilRoboticCommand(command, m_app));
				}

				return commands;
			}
		}

		/// <summary>
		/// Null: these locations have no frame of their own.
		/// </summary>
		protected virtual COlpUtilWorkToolOrFrame ReframeForCoords
		{	get { return null; }
		}

		#endregion

		#region Functional Methods

		public COlpUtilRobotSystem GetRobot()
		{	return m_app.RobotSystem;
		}

		#endregion
	}

	public class COlpUtilLocationList : List<COlpUtilLocation>
	{
		#region Construction

		public COlpUtilLocationList(Tec.TxObjectList locList, COlpUtilApplicationLayer app)
		{	foreach (Tec.ITxObject loc in locList)
			{	Add(new COlpUtilLocation(loc as Tec.ITxRoboticLocationOperation, app));
			}
		}

		public COlpUtilLocationList(COlpUtilLocationList locList)
			: base(locList)
		{
		}

		#endregion
	}

	public class COlpUtilRoboticOperation
	{
		#region Members

		private COlpUtilLocationList m_locations;

		#endregion

		#region Construction

		public COlpUtilRoboticOperation(Tec.TxRoboticOperation op, COlpUtilApplicationLayer app)
		{	m_locations = new COlpUtilLocationList(op.Locations, app);
		}

		public COlpUtilRoboticOperation(COlpUtilRoboticOperation op)
		{	m_locations = op.m_locations;
		}

		#endregion

		#region Properties

		public COlpUtilLocationList Locations
		{	get { return m_locations; }
			set { m_locations = value; }
		}

		#endregion
	}

	public class COlpUtilProcessParametersEditor
	{
		#region Members

		protected COlpUtilOperationEditor m_app;
		protected object m_motionObj;

		#endregion

		#region Construction

		public COlpUtilProcessParametersEditor(COlpUtilOperationEditor app)
		{	m_app = app;
		}

		#endregion
	}

	public class COlpUtilMotionParametersEditor
	{
		#region Members

		protected COlpUtilOperationEditor m_app;
		protected object m_motionObj;

		#endregion

		#region Construction

		public COlpUtilMotionParametersEditor(COlpUtilOperationEditor app)
		{	m_app = app;
		}

		#endregion
	}

	public class COlpUtilRoboticParametersEditor
	{
		#region Members

		protected COlpUtilOperationEditor m_app;
		protected COlpUtilProcessParametersEditor m_processParametersEditor;
		protected COlpUtilMotionParametersEditor m_motionParametersEditor;

		#endregion

		#region Construction

		public COlpUtilRoboticParametersEditor(COlpUtilOperationEditor app)
		{	m_app = app;
			m_processParametersEditor = new COlpUtilProcessParametersEditor(app);
			m_motionParametersEditor = new COlpUtilMotionParametersEditor(app);
		}

		#endregion
	}

	/// <summary>
	/// Runs a command by reporting it to the simulation engine.
	/// </summary>
	public class COlpUtilDefaultCommandExecutor
	{
		#region Members

		protected COlpUtilMopSim m_sim;
		protected COlpUtilRoboticParametersEditor m_roboticParametersEditor;

		#endregion

		#region Construction

		public COlpUtilDefaultCommandExecutor(COlpUtilMopSim sim)
		{	m_sim = sim;
			m_roboticParametersEditor = new COlpUtilRoboticParametersEditor(sim);
		}

		#endregion

		#region Functional Methods

		public virtual EnumOlpUtilSimulationStatus Simulate(COlpUtilLocation loc, COlpUtilRoboticCommand command)
		{	m_sim.ReportDebugNote(loc.Name + ": " + command.Text);

			return EnumOlpUtilSimulationStatus.e_OlpUtilSimulationStatus_Finish;
		}

		#endregion
	}

	/// <summary>
	/// The link to the vendor's RRS controller module, a device that is not rebuilt: what is sent
	/// to it is reported to the simulation engine.
	/// </summary>
	public class COlpUtilRrsHandler
	{
		#region Members

		private COlpUtilMopSim m_sim;

		#endregion

		#region Construction

		public COlpUtilRrsHandler(COlpUtilMopSim sim)
		{	m_sim = sim;
		}

		#endregion

		#region Functional Methods

		public void Send(string message)
		{	m_sim.ReportDebugNote("RRS " + message);
		}

		#endregion
	}

	/// <summary>
	/// The simulation of one robotic operation, a location at a time.
	/// </summary>
	public class COlpUtilMopSim : COlpUtilOperationEditor
	{
		#region Members

		protected Tec.ITxObject m_simulationRoot;
		protected Tec.TxRobotSimulationEngineServicesProvider m_engineServices;
		protected COlpUtilDefaultCommandExecutor m_commandExecutor;
		private COlpUtilRoboticOperation m_operation;
		private int m_locationIndex;
		private bool m_resetSinceLastStart = true;

		#endregion

		#region Properties

		protected bool HasSimulationBeenResetSinceLastStart
		{	get { return m_resetSinceLastStart; }
		}

		/// <summary>
		/// The location that the next SimulateLocation reaches; null past the last one.
		/// </summary>
		protected COlpUtilLocation CurrentLocation
		{	get
			{	if (m_locationIndex < m_operation.Locations.Count)
				{	return m_operation.Locations[m_locationIndex];
				}

				return null;
			}
		}

		#endregion

		#region Functional Methods

		public virtual void Init(Tec.ITxObject simulationRoot,
								 Tec.TxRobotSimulationEngineServicesProvider engineServices)
		{	m_simulationRoot = simulationRoot;
			m_engineServices = engineServices;

			COlpUtilRobotSystem robotSystem = new COlpUtilRobot();
			WrapRobotSystem(ref robotSystem);
			m_robotSystem = robotSystem;

			COlpUtilRoboticOperation operation = new COlpUtilRoboticOperation(simulationRoot as Tec.TxRoboticOperation, this);
			m_robotSystem.WrapRoboticOperation(ref operation);
			COlpUtilLocationList locations = operation.Locations;
			m_robotSystem.WrapLocationList(ref locations);
			for (int i = 0; i < locations.Count; i++)
			{	COlpUtilLocation location = locations[i];
				m_robotSystem.WrapLocation(ref location);
				locations[i] = location;
			}
			operation.Locations = locations;
			m_operation = operation;
			m_locationIndex = 0;

			if (m_commandExecutor == null)
			{	m_commandExecutor = CreateCommandExecutor();
			}
		}

		public virtual void Start()
		{	m_resetSinceLastStart = false;
		}

		public void Reset()
		{	m_resetSinceLastStart = true;
		}

		/// <summary>
		/// Runs the current location's commands in order and moves on to the next location.
		/// </summary>
		public virtual EnumOlpUtilSimulationStatus SimulateLocation(EnumOlpUtilBool bWaitReached)
		{	COlpUtilLocation location = CurrentLocation;
			m_locationIndex++;

			foreach (COlpUtilRoboticCommand command in location.Commands)
			{	if (m_commandExecutor.Simulate(location, command) == EnumOlpUtilSimulationStatus.e_OlpUtilSimulationStatus_Failure)
				{	return EnumOlpUtilSimulationStatus.e_OlpUtilSimulationStatus_Failure;
				}
			}

			return EnumOlpUtilSimulationStatus.e_OlpUtilSimulationStatus_Finish;
		}

		public void ReportDebugNote(string note)
		{	m_engineServices.Messages.Add(note);
		}

		protected virtual void WrapRobotSystem(ref COlpUtilRobotSystem robotSystem)
		{
		}

		protected virtual COlpUtilDefaultCommandExecutor CreateCommandExecutor()
		{	return new COlpUtilDefaultCommandExecutor(this);
		}

		#endregion
	}
}

namespace TxEuOlpUtil.Common
{
	public class COlpUtilWorkToolOrFrame
	{
	}
}

namespace TxEuOlpUtil.MopSim
{
	/// <summary>
	/// The object that the host creates; it hands each call on to its application.
	/// </summary>
	public class CCoOlpUtilMopSim
	{
		#region Members

		protected COlpUtilMopSim m_app;

		#endregion

		#region Functional Methods

		public void Init(Tec.ITxObject simulationRoot, Tec.TxRobotSimulationEngineServicesProvider engineServices)
		{	m_app.Init(simulationRoot, engineServices);
		}

		public void Start()
		{	m_app.Start();
		}

		public void Reset()
		{	m_app.Reset();
		}

		public EnumOlpUtilSimulationStatus SimulateLocation()
		{	return m_app.SimulateLocation(EnumOlpUtilBool.e_OlpUtilBool_True);
		}

		#endregion
	}
}

namespace TxEuOlpUtil.RrsSim
{
	public class COlpUtilRrsSim : COlpUtilMopSim
	{
		#region Members

		protected COlpUtilRrsHandler m_rrsHandler;

		#endregion

		#region Functional Methods

		public override void Init(Tec.ITxObject simulationRoot,
								  Tec.TxRobotSimulationEngineServicesProvider engineServices)
		{	if (HasSimulationBeenResetSinceLastStart)
			{	m_rrsHandler = new COlpUtilRrsHandler(this);
			}

			base.Init(simulationRoot, engineServices);
		}

		#endregion
	}

	public class CCoOlpUtilRrsSim : TxEuOlpUtil.MopSim.CCoOlpUtilMopSim
	{
	}
}

namespace TxEuOlpUtil.VrcSim
{
	/// <summary>
	/// Simulation through the vendor's virtual controller, a device that is not rebuilt: it runs
	/// as the default mode does.
	/// </summary>
	public class COlpUtilVrcSim : COlpUtilMopSim
	{
	}

	public class CCoOlpUtilVrcSim : TxEuOlpUtil.MopSim.CCoOlpUtilMopSim
	{
	}
}
