/*
 * Wraps a list of locations so the ABB RAPID editors can treat it as an object with commands. It
 * is built either from an engineering object list plus the application layer or from an existing
 * utility list.
 */
using AbbRapid.Common;
using Tec = Tecnomatix.Engineering;
using TxEuOlpUtil;
using TxEuAbbRapidLib.Common;

namespace AbbRapid.Common
{
   public class CApAbbRapidLocationList : CApAbbRapidLibLocationList,
                                          IApAbbRapidMotionParametrizableObjectWithCommands
   {
      #region Construction

      public CApAbbRapidLocationList(Tec.TxObjectList locList, COlpUtilApplicationLayer app)
         :base(locList, app)
      {
      }

      public CApAbbRapidLocationList(COlpUtilLocationList locList)
         : base(locList)
      {
      }

      #endregion
   }
}
