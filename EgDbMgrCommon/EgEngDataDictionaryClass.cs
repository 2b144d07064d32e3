/*
 * Names the kinds of project the engineering data belongs to; UnixLib.ComputeWellLocByAreaBlkExt takes one to
 * know which lease block tables to read (offshore Gulf of Mexico: GULF_MEXICO_LBI/_LBV).
 */
namespace EgDbMgrCommon
{
    public class EgEngDataDictionaryClass
    {
        public enum eProjectType { OffShoreGulfOfMexico = 0 }
    }
}
