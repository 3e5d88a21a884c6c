/*
 * Adds nothing of its own; callers reach the inherited static factory methods through this class.
 */
namespace DataAccessComponent.DataManager.Writers {
    public class ClubPlayerWriter : ClubPlayerWriterBase
    {			
	} 
}
