/*
 * Robotic parameters editor that pairs the ABB RAPID process and motion parameter editors,
 * creating both in its constructor so the base fields hold the ABB RAPID versions.
 */
using TxEuOlpUtil;

namespace AbbRapid.OlpEditor
{
	internal class CApAbbRapidRoboticParametersEditor : COlpUtilRoboticParametersEditor
	{
		#region Properties

		private CApAbbRapidProcessParametersEditor ProcessParametersEditor
		{
			get
			{
				return m_processParametersEditor as CApAbbRapidProcessParametersEditor;
			}
		}

		private CApAbbRapidMotionParametersEditor MotionParametersEditor
		{
			get
			{
				return m_motionParametersEditor as CApAbbRapidMotionParametersEditor;
			}
		}

		#endregion

		#region Construction

		public CApAbbRapidRoboticParametersEditor(COlpUtilOperationEditor app)
			:base(app)
		{
			// Runs after the base constructor and overwrites whatever sub-editors the base set,
			// which is what lets the typed properties above return non-null.
			m_processParametersEditor = new CApAbbRapidProcessParametersEditor(m_app);
			m_motionParametersEditor = new CApAbbRapidMotionParametersEditor(m_app);
		}
		#endregion
	}
}
