/*
 * Robot wrapper that swaps generic location, location list and robotic operation objects for their
 * ABB RAPID subclasses, so code further on can cast them to the ABB types.
 */
using TxEuOlpUtil;
using AbbRapid.Common;
using Tec = Tecnomatix.Engineering;
using Tecnomatix.Engineering;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
   public class CApAbbRapidRobot : CApAbbRapidLibRobot
   {
      #region Construction

      public CApAbbRapidRobot(COlpUtilRobot robot)
         : base(robot)
      {
      }

      #endregion
      #region OLP Wrappers

      /// <summary>
      /// A location that is already wrapped is kept as it is, so calling this twice does not nest
      /// one wrapper inside another.
      /// </summary>
      public override void WrapLocation(ref COlpUtilLocation loc)
      {	if (loc is CApAbbRapidLocation)
         {	return;
         }

         loc = new CApAbbRapidLocation(loc);
      }

      /// <summary>
      /// Unlike locations, lists are wrapped again on each call without a type check.
      /// </summary>
      public override void WrapLocationList(ref COlpUtilLocationList locList)
      {	locList = new CApAbbRapidLocationList(locList);
      }

      public override void WrapRoboticOperation(ref COlpUtilRoboticOperation robOp)
      {
         robOp = new CApAbbRapidRoboticOperation(robOp);
      }

      #endregion
   }
}
