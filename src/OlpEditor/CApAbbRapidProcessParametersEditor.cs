/*
 * Process parameters editor for ABB RAPID, built on the library editor and adding a cast view of
 * the edited object.
 */
using TxEuOlpUtil;
using TxEuAbbRapidLib.OlpEditor;
using AbbRapid.Common;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.OlpEditor
{
	public class CApAbbRapidProcessParametersEditor : CApAbbRapidLibProcessParametersEditor
	{
		#region Properties
		
		/// <summary>
		/// Null for any edited object that does not implement the ABB RAPID interface.
		/// </summary>
		private IApAbbRapidMotionParametrizableObjectWithCommands MotionObj
		{
			get
			{
				return m_motionObj as IApAbbRapidMotionParametrizableObjectWithCommands;
			}
		}

		#endregion

		#region Construction

		public CApAbbRapidProcessParametersEditor(COlpUtilOperationEditor app)
			:base(app)
		{
		}

		#endregion
	}
}
