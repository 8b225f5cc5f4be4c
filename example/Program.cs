// Does the simulation host's part, which is not rebuilt: reads an operation file, finds the
// controller of the mode as the host does, and runs the operation through it.
using System;
using System.Collections.Generic;
using System.IO;
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil.MopSim;
using TxEuOlpUtil.RrsSim;
using TxEuOlpUtil.VrcSim;
using AbbRapid.Common;

namespace AbbRapid.Example
{
	internal class CProgram
	{
		#region Constants

		/// <summary>
		/// The host class of each simulation mode.
		/// </summary>
		private static readonly Dictionary<string, Type> C_MODE_HOST_CLASSES = new Dictionary<string, Type>
		{
			{ "mop", typeof(CCoOlpUtilMopSim) },
			{ "rrs", typeof(CCoOlpUtilRrsSim) },
			{ "vrc", typeof(CCoOlpUtilVrcSim) }
		};

		#endregion

		#region Functional Methods

		/// <summary>
		/// Arguments: the mode (mop, rrs or vrc) and the operation file.
		/// </summary>
		private static void Main(string[] args)
		{	Tec.TxRoboticOperation operation = ReadOperation(args[1]);
			Type hostClass = C_MODE_HOST_CLASSES[args[0]];

			foreach (Type type in typeof(CAbbRapidConst).Assembly.GetTypes())
			{	Tec.TxRobotSimulationControllerAttribute attribute = Attribute.GetCustomAttribute(type,
					typeof(Tec.TxRobotSimulationControllerAttribute)) as Tec.TxRobotSimulationControllerAttribute;
				if (attribute != null && attribute.ControllerName == CAbbRapidConst.C_STR_CONTROLLER_NAME && type.BaseType == hostClass)
				{	Console.WriteLine(type.Name + " (" + attribute.ControllerName + ", " + attribute.Vendor + ")");
					Run(Activator.CreateInstance(type) as CCoOlpUtilMopSim, operation);
				}
			}
		}

		private static void Run(CCoOlpUtilMopSim controller, Tec.TxRoboticOperation operation)
		{	Tec.TxRobotSimulationEngineServicesProvider services = new Tec.TxRobotSimulationEngineServicesProvider();

			controller.Init(operation, services);
			controller.Start();
			foreach (Tec.ITxObject location in operation.Locations)
			{	Console.WriteLine(location.Name + ": " + controller.SimulateLocation());
			}

			foreach (string message in services.Messages)
			{	Console.WriteLine(message);
			}
		}

		/// <summary>
		/// A line starting in the first column names a location; an indented line is an OLP command
		/// of the location above it.
		/// </summary>
		private static Tec.TxRoboticOperation ReadOperation(string path)
		{	Tec.TxRoboticOperation operation = new Tec.TxRoboticOperation(Path.GetFileNameWithoutExtension(path));
			Tec.TxRoboticLocationOperation location = null;

			foreach (string line in File.ReadAllLines(path))
			{	if (line.Trim().Length == 0)
				{	continue;
				}

				if (char.IsWhiteSpace(line[0]))
				{	location.OlpCommands.Add(line.Trim());
				}
				else
				{	location = new Tec.TxRoboticLocationOperation(line.Trim());
					operation.Locations.Add(location);
				}
			}

			return operation;
		}

		#endregion
	}
}
