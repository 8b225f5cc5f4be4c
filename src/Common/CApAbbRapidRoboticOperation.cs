/*
 * Wraps a robotic operation so it carries the ABB RAPID library behaviour and can be handed to the
 * editors as an object with commands.
 */
using TxEuOlpUtil;
using AbbRapid.Common;
using Tec = Tecnomatix.Engineering;
using Tecnomatix.Engineering;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
   public class CApAbbRapidRoboticOperation : CApAbbRapidLibRoboticOperation,
                                              IApAbbRapidMotionParametrizableObjectWithCommands
   {
      #region Construction

      public CApAbbRapidRoboticOperation(COlpUtilRoboticOperation op) : base(op)
      {
      }

      #endregion
   }
}
