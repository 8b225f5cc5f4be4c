/*
 * Wraps a robotic location for the ABB RAPID motion and process parameter editors, which read it
 * through the interface for objects with commands. It can be built from an existing utility
 * location or from a location operation plus the application layer.
 */
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuOlpUtil.Common;
using AbbRapid.Common;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
   public class CApAbbRapidLocation : CApAbbRapidLibLocation,
                                      IApAbbRapidMotionParametrizableObjectWithCommands
   {
      #region Constants

      /// <summary>
      /// Standard .NET numeric format keeping one decimal place, so 12.34 formats as "12.3".
      /// </summary>
      private const string C_STR_EXTERNALS_VALUES_PRECISION = "f1";
      #endregion

      #region Construction

      public CApAbbRapidLocation(COlpUtilLocation loc)
         : base(loc)
      {
      }

      public CApAbbRapidLocation(Tec.ITxRoboticLocationOperation loc, COlpUtilApplicationLayer app)
         : base(loc, app)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// Passes straight through, so the coordinate reframe is whatever the base class picks.
      /// </summary>
      protected override COlpUtilWorkToolOrFrame ReframeForCoords
      {
         get
         {
            return base.ReframeForCoords;
         }
      }

      /// <summary>
      /// Null when the owning robot is not the ABB RAPID robot wrapper, because the cast uses as.
      /// </summary>
      private CApAbbRapidRobot Robot
      {
         get
         {
            return GetRobot() as CApAbbRapidRobot;
         }
      }
      #endregion
   }
}
