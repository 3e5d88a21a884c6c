/*
 * Concrete move writer; all of its behavior comes from MoveWriterBase.
 */
namespace DataAccessComponent.DataManager.Writers
{
    public class MoveWriter : MoveWriterBase
    {
        public MoveWriter()  { }
    }
}
