/*
 * Read-only update, delete, read-only and hidden flags for permission checks.
 */
namespace ApplicationManager.Interface
{
    public interface ISecurity
    {

        bool Update{get;}
        bool Delete{get;}
        bool ReadOnly{get;}
        bool Hidden{get;}
    }
}
