/*
 * xUnit tests that run the controller plug-in's classes against the stub host and check what they
 * register, wrap and report. Most tests drive a controller the way the host does: Init, then
 * Start, then SimulateLocation once per location. Each result is read from the engine services'
 * Messages list, where the stub executor writes "location: text", the RRS handler writes "RRS ..."
 * and the plug-in adds its own notes. A few tests build an application or robot directly to check
 * one class alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuOlpUtil.MopSim;
using TxEuOlpUtil.RrsSim;
using TxEuOlpUtil.VrcSim;
using TxEuAbbRapidLib.Common;
using AbbRapid.Common;
using AbbRapid.MopSim;
using AbbRapid.RrsSim;
using AbbRapid.VrcSim;

namespace AbbRapid.Tests
{
	public class CAbbRapidControllerTests
	{
		#region Helpers

		/// <summary>
		/// Every shown path in the stubs returns Finish, so each simulation step here is expected
		/// to succeed.
		/// </summary>
		private const EnumOlpUtilSimulationStatus C_FINISH = EnumOlpUtilSimulationStatus.e_OlpUtilSimulationStatus_Finish;

		/// <summary>
		/// Two locations: p10 holds a comment line and a command, p20 a command.
		/// </summary>
		private static Tec.TxRoboticOperation CreateOperation()
		{	Tec.TxRoboticLocationOperation p10 = new Tec.TxRoboticLocationOperation("p10");
			// This comment line is expected to be filtered out: later tests see only p10's MoveL
			// line in the messages.
			p10.OlpCommands.Add("! approach");
			p10.OlpCommands.Add("MoveL p10, v100, z10, tool0;");
			Tec.TxRoboticLocationOperation p20 = new Tec.TxRoboticLocationOperation("p20");
			p20.OlpCommands.Add("MoveJ p20, v200, fine, tool0;");

			Tec.TxRoboticOperation operation = new Tec.TxRoboticOperation("op");
			operation.Locations.Add(p10);
			operation.Locations.Add(p20);
			return operation;
		}

		/// <summary>
		/// Exposes the protected m_commandExecutor so a test can compare executor instances across
		/// Init calls.
		/// </summary>
		private class CTestMopSimApp : CApAbbRapidMopSim
		{
			public COlpUtilDefaultCommandExecutor CommandExecutor
			{	get { return m_commandExecutor; }
			}
		}

		private class CTestMopSim : CCoAbbRapidMopSim
		{
			/// <summary>
			/// Runs after the base constructor, so whatever app the base set is replaced and every
			/// forwarded call reaches this CTestMopSimApp.
			/// </summary>
			public CTestMopSim()
			{	m_app = new CTestMopSimApp();
			}

			public CTestMopSimApp App
			{	get { return m_app as CTestMopSimApp; }
			}
		}

		private class CTestVrcSim : CCoAbbRapidVrcSim
		{
			/// <summary>
			/// Exposes the m_app that the base class holds, so its RobotSystem can be checked after
			/// Init.
			/// </summary>
			public COlpUtilMopSim App
			{	get { return m_app; }
			}
		}

		#endregion

		#region Jobs

		/// <summary>
		/// Scans the plug-in assembly for types marked with controller name "Abb-Rapid" and vendor
		/// "ABB". Program's controller lookup depends on each match deriving directly from one host
		/// mode class.
		/// </summary>
		[Fact]
		public void RegistersOneControllerForEachSimulationMode()
		{	List<Type> controllers = typeof(CAbbRapidConst).Assembly.GetTypes()
				.Where(type => type.GetCustomAttributes(typeof(Tec.TxRobotSimulationControllerAttribute), false)
					.Cast<Tec.TxRobotSimulationControllerAttribute>()
					.Any(attribute => attribute.ControllerName == "Abb-Rapid" && attribute.Vendor == "ABB"))
				.ToList();

			// Three matches, one per mode, and each mode's host class must be the direct base of
			// exactly one of them.
			Assert.Equal(3, controllers.Count);
			foreach (Type hostClass in new Type[] { typeof(CCoOlpUtilMopSim), typeof(CCoOlpUtilRrsSim), typeof(CCoOlpUtilVrcSim) })
			{	Assert.Single(controllers, type => type.BaseType == hostClass);
			}
		}

		[Fact]
		public void DefaultModeRunsCommandsThroughItsExecutorAndRenewsItOnlyAfterReset()
		{	Tec.TxRoboticOperation operation = CreateOperation();
			Tec.TxRobotSimulationEngineServicesProvider services = new Tec.TxRobotSimulationEngineServicesProvider();
			CTestMopSim controller = new CTestMopSim();

			controller.Init(operation, services);
			Assert.IsType<CApAbbRapidRobot>(controller.App.Robot);
			COlpUtilDefaultCommandExecutor executor = controller.App.CommandExecutor;
			Assert.IsType<CApAbbRapidCommandExecutor>(executor);
			controller.Start();
			Assert.Equal(C_FINISH, controller.SimulateLocation());
			// Only one message appears, so the "! approach" command never reached the stub
			// executor.
			Assert.Equal(new string[] { "p10: MoveL p10, v100, z10, tool0;" }, services.Messages);

			// The base Init keeps any executor that is not null, so a second Init without Reset
			// must reuse the same one.
			controller.Init(operation, services);
			Assert.Same(executor, controller.App.CommandExecutor);

			controller.Reset();
			controller.Init(operation, services);
			// A fresh executor after Reset cannot come from the base Init alone, because it only
			// creates one when the field is null.
			Assert.NotSame(executor, controller.App.CommandExecutor);
			Assert.IsType<CApAbbRapidCommandExecutor>(controller.App.CommandExecutor);
		}

		[Fact]
		public void RrsModeSendsMotionParametersBeforeEachLocationsCommands()
		{	Tec.TxRobotSimulationEngineServicesProvider services = new Tec.TxRobotSimulationEngineServicesProvider();
			CCoAbbRapidRrsSim controller = new CCoAbbRapidRrsSim();

			controller.Init(CreateOperation(), services);
			controller.Start();
			Assert.Equal(C_FINISH, controller.SimulateLocation());
			Assert.Equal(C_FINISH, controller.SimulateLocation());

			// The plug-in reports "AbbRapid Start" before the library's Start sends the default
			// parameters. Each location's parameters are then sent before its commands run. The
			// library casts CurrentLocation to its own location type, so the locations must
			// already have been wrapped or reading the name would fail.
			Assert.Equal(new string[]
				{	"AbbRapid Start",
					"RRS default motion parameters",
					"RRS motion parameters of p10",
					"p10: MoveL p10, v100, z10, tool0;",
					"RRS motion parameters of p20",
					"p20: MoveJ p20, v200, fine, tool0;"
				}, services.Messages);
		}

		[Fact]
		public void VrcModeWrapsTheRobot()
		{	CTestVrcSim controller = new CTestVrcSim();

			controller.Init(CreateOperation(), new Tec.TxRobotSimulationEngineServicesProvider());

			// After Init the robot system is no longer the default COlpUtilRobot but the plug-in's
			// robot.
			Assert.IsType<CApAbbRapidRobot>(controller.App.RobotSystem);
		}

		/// <summary>
		/// A '!' as the first non-blank character, even after indentation, marks a comment that is
		/// kept from the library executor. A '!' later in the line still passes through. All three
		/// cases return Finish.
		/// </summary>
		[Theory]
		[InlineData("! approach", false)]
		[InlineData("   !approach", false)]
		[InlineData("TPWrite \"!\";", true)]
		public void OnlyCommentLinesAreKeptFromTheLibraryExecutor(string text, bool reachesLibrary)
		{	Tec.TxRobotSimulationEngineServicesProvider services = new Tec.TxRobotSimulationEngineServicesProvider();
			CApAbbRapidMopSim app = new CApAbbRapidMopSim();
			// Init with an empty operation only sets up the engine services, which ReportDebugNote
			// needs to record the message.
			app.Init(new Tec.TxRoboticOperation("op"), services);
			COlpUtilLocation location = new COlpUtilLocation(new Tec.TxRoboticLocationOperation("p10"), app);

			Assert.Equal(C_FINISH, new CApAbbRapidCommandExecutor(app).Simulate(location, new COlpUtilRoboticCommand(text, app)));
			Assert.Equal(reachesLibrary, services.Messages.Contains("p10: " + text));
		}

		[Fact]
		public void CommandWithoutTextIsRefused()
		{	CApAbbRapidMopSim app = new CApAbbRapidMopSim();
			// The app is never initialised, so the test expects ArgumentNullException for a null
			// command text and checks nothing else.
			COlpUtilLocation location = new COlpUtilLocation(new Tec.TxRoboticLocationOperation("p10"), app);

			Assert.Throws<ArgumentNullException>(() => new CApAbbRapidCommandExecutor(app).Simulate(location, new COlpUtilRoboticCommand(null, app)));
		}

		[Fact]
		public void RobotWrapsLocationsListsAndOperationsAsControllerObjects()
		{	CApAbbRapidRobot robot = new CApAbbRapidRobot(new COlpUtilRobot());
			// A null app is enough here, because these constructors only store it.
			COlpUtilLocation location = new COlpUtilLocation(new Tec.TxRoboticLocationOperation("p10"), null);
			COlpUtilLocationList locationList = new COlpUtilLocationList(new Tec.TxObjectList(), null);
			COlpUtilRoboticOperation operation = new COlpUtilRoboticOperation(new Tec.TxRoboticOperation("op"), null);

			robot.WrapLocation(ref location);
			COlpUtilLocation wrappedLocation = location;
			robot.WrapLocation(ref location);
			robot.WrapLocationList(ref locationList);
			COlpUtilLocationList wrappedList = locationList;
			robot.WrapLocationList(ref locationList);
			robot.WrapRoboticOperation(ref operation);

			Assert.IsType<CApAbbRapidLocation>(location);
			// Wrapping an already wrapped location gives back the same object. A list, checked
			// next, is wrapped into a new object each time.
			Assert.Same(wrappedLocation, location);
			Assert.IsType<CApAbbRapidLocationList>(locationList);
			Assert.NotSame(wrappedList, locationList);
			Assert.IsType<CApAbbRapidRoboticOperation>(operation);
			// All three wrapped types must also implement the library's motion-parameter
			// interface.
			Assert.All(new object[] { location, locationList, operation },
				obj => Assert.IsAssignableFrom<IApAbbRapidMotionParametrizableObjectWithCommands>(obj));
		}

		#endregion
	}
}
