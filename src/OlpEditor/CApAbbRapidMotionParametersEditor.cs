/*
 * Motion parameters editor for ABB RAPID, built on the library editor; it narrows the edited
 * object and the robot system to their ABB RAPID types through casting properties.
 */
using TxEuOlpUtil;
using AbbRapid.Common;
using TxEuAbbRapidLib.OlpEditor;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.OlpEditor
{
	public class CApAbbRapidMotionParametersEditor : CApAbbRapidLibMotionParametersEditor
	{
		#region Properties

		/// <summary>
		/// Null when the edited object does not implement the ABB RAPID interface.
		/// </summary>
		private IApAbbRapidMotionParametrizableObjectWithCommands MotionObj
		{	get
			{	return m_motionObj as IApAbbRapidMotionParametrizableObjectWithCommands;
			}
		}

		private CApAbbRapidRobot Robot
		{
			get
			{	return m_app.RobotSystem as CApAbbRapidRobot;
			}
		}

		#endregion
		#region Construction

		public CApAbbRapidMotionParametersEditor(COlpUtilOperationEditor app)
			: base(app)
		{
		}

		#endregion
	}
}
