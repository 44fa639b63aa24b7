/*
 * Gives read-only access to a user's UserInformation as a UserInfo.
 */
using ApplicationManager.Controls;

namespace ApplicationManager.Interface
{
    public interface ISystemUser
    {

        UserInfo UserInformation { get; }
    }
}
