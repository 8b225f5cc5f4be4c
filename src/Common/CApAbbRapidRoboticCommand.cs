/*
 * ABB RAPID robotic command, built either by wrapping an existing utility command or from command
 * text plus the application layer.
 */
using System;
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil;
using AbbRapid.Common;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
   public class CApAbbRapidRoboticCommand : CApAbbRapidLibRoboticCommand
   {
      #region Properties

      /// <summary>
      /// Null unless the application's robot system was wrapped as the ABB RAPID robot, since the
      /// cast uses as.
      /// </summary>
      private CApAbbRapidRobot Robot
      {	get { return m_app.RobotSystem as CApAbbRapidRobot; }
      }

      #endregion

      #region Construction

      public CApAbbRapidRoboticCommand(COlpUtilRoboticCommand command)
         : base(command)
      {
      }
      
      public CApAbbRapidRoboticCommand(String command, COlpUtilApplicationLayer app)
         : base(command, app)
      {
      }

      #endregion
   }
}
