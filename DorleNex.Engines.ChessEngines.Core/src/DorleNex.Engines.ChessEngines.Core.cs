/*
 * Defines a chess engine type deriving from EngineBaseClass with no added members.
 */
using DorleNex.Engines.Core;

namespace DorleNex.Engines.ChessEngines.Core
{
    public class ChessEngineBaseClass : EngineBaseClass
    {
        /// <summary>
        /// The empty body leaves all setup to the base class's parameterless constructor.
        /// </summary>
        public ChessEngineBaseClass()
        {
            
        }
    }
}
