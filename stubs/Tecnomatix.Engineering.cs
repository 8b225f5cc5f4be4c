// Stand-in for the robot simulation host's API (namespace Tecnomatix.Engineering). The host is
// not rebuilt: this holds just the members that the plug-in and its example call.
using System;
using System.Collections.Generic;

namespace Tecnomatix.Engineering
{
	/// <summary>
	/// An object of the host's study.
	/// </summary>
	public interface ITxObject
	{
		#region Properties

		string Name { get; }

		#endregion
	}

	/// <summary>
	/// A robot location with the OLP commands it holds.
	/// </summary>
	public interface ITxRoboticLocationOperation : ITxObject
	{
		#region Properties

		/// <summary>
		/// The location's commands, in order.
		/// </summary>
		List<string> OlpCommands { get; }

		#endregion
	}

	public class TxObjectList : List<ITxObject>
	{
	}

	/// <summary>
	/// A robotic operation, the root of a simulation.
	/// </summary>
	public class TxRoboticOperation : ITxObject
	{
		#region Members

		private string m_name;
		private TxObjectList m_locations = new TxObjectList();

		#endregion

		#region Construction

		public TxRoboticOperation(string name)
		{	m_name = name;
		}

		#endregion

		#region Properties

		public string Name
		{	get { return m_name; }
		}

		public TxObjectList Locations
		{	get { return m_locations; }
		}

		#endregion
	}

	public class TxRoboticLocationOperation : ITxRoboticLocationOperation
	{
		#region Members

		private string m_name;
		private List<string> m_olpCommands = new List<string>();

		#endregion

		#region Construction

		public TxRoboticLocationOperation(string name)
		{	m_name = name;
		}

		#endregion

		#region Properties

		public string Name
		{	get { return m_name; }
		}

		public List<string> OlpCommands
		{	get { return m_olpCommands; }
		}

		#endregion
	}

	/// <summary>
	/// What the host's simulation engine offers a controller; here it keeps what it is told.
	/// </summary>
	public class TxRobotSimulationEngineServicesProvider
	{
		#region Members

		private List<string> m_messages = new List<string>();

		#endregion

		#region Properties

		/// <summary>
		/// What the controller reported, in order.
		/// </summary>
		public List<string> Messages
		{	get { return m_messages; }
		}

		#endregion
	}

	/// <summary>
	/// Marks a class that the host creates for the named controller.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class TxRobotSimulationControllerAttribute : Attribute
	{
		#region Members

		private string m_controllerName;
		private string m_vendor;

		#endregion

		#region Construction

		public TxRobotSimulationControllerAttribute(string controllerName, string vendor)
		{	m_controllerName = controllerName;
			m_vendor = vendor;
		}

		#endregion

		#region Properties

		public string ControllerName
		{	get { return m_controllerName; }
		}

		public string Vendor
		{	get { return m_vendor; }
		}

		#endregion
	}
}

namespace Tecnomatix.Engineering.DistOp
{
	/// <summary>
	/// Placeholder: the plug-in only aliases this namespace.
	/// </summary>
	internal class CDistOpPlaceholder
	{
	}
}

namespace Tecnomatix.Engineering.CellOp
{
	/// <summary>
	/// Placeholder: the plug-in only aliases this namespace.
	/// </summary>
	internal class CCellOpPlaceholder
	{
	}
}
