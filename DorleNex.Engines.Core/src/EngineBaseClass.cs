/*
 * Declares an IEngine implementation whose public parameterless constructor does nothing.
 */
using DorleNex.Engines.Core.Interfaces;

namespace DorleNex.Engines.Core
{
    public class EngineBaseClass : IEngine 
    {
        public EngineBaseClass()
        {
           
        }
    }
}
